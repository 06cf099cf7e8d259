/*
 * Wraps a native EC class instance object so managed code can call it, and lets managed subclasses
 * override its virtual methods so native code calls back into them. Public methods forward to
 * native entry points through the wrapped handle, then rethrow any native error recorded during
 * the call. For callbacks, reflection checks which of 21 virtual methods a subclass overrides, and
 * a matching delegate is built for each. All delegates are handed to native code in one connect
 * call. The delegate fields, the parameter-type arrays and the delegate types share one index,
 * which must stay aligned across all three.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgMembersIndependentClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object; Dispose resets it to zero. Each delegate field keeps its callback
  /// reachable, so the garbage collector cannot reclaim it while native code may still hold the
  /// function pointer.
  /// </summary>
  private HandleRef swigCPtr;private SwigDelegateOdDgMembersIndependentClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgMembersIndependentClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgMembersIndependentClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgMembersIndependentClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgMembersIndependentClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgMembersIndependentClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgMembersIndependentClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgMembersIndependentClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgMembersIndependentClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgMembersIndependentClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgMembersIndependentClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgMembersIndependentClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgMembersIndependentClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgMembersIndependentClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgMembersIndependentClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgMembersIndependentClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgMembersIndependentClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgMembersIndependentClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgMembersIndependentClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgMembersIndependentClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgMembersIndependentClassInstance_20 swigDelegate20;
  private object locker = new object ();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgMembersIndependentClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgMembersIndependentClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Taking the lock on the instance keeps two concurrent Dispose calls from both seeing a live
    // handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before deleting, so any later Dispose cannot delete the
          // same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgMembersIndependentClassInstance(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the memory, so the wrapper never
        // again points at the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code does the type check on the given object; the result is wrapped as this class.
  /// </summary>
  public static OdDgMembersIndependentClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgMembersIndependentClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMembersIndependentClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the boundary; they are stored as pending and rethrown
    // here, after the result is built.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type; it needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs this class's own native
    // implementation. A subclass calling base.isA therefore cannot be routed back into its own
    // override through the callback, which would recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_isASwigExplicitOdDgMembersIndependentClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same choice as isA: the explicit native entry point when a subclass overrides
    // queryX, and the virtual one otherwise.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_queryXSwigExplicitOdDgMembersIndependentClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance and wraps it. Like cast, it passes true as the first flag, while
  /// desc, isA and queryX pass false.
  /// </summary>
  public static OdDgMembersIndependentClassInstance createObject() {
    OdDgMembersIndependentClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgMembersIndependentClassInstance>(TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The result is wrapped with true as the second constructor argument. The property-instance
    // wrappers built in the callbacks below pass false.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version with new, since static methods cannot be overridden; it asks native
  /// code for the class name of the object at the pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private new void SwigDirectorConnect() {
    // Each check passes the parameter types with the same index as the delegate. That keeps
    // overloads such as the two getPropertyInstance forms apart.
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgMembersIndependentClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgMembersIndependentClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgMembersIndependentClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgMembersIndependentClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgMembersIndependentClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgMembersIndependentClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgMembersIndependentClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgMembersIndependentClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgMembersIndependentClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgMembersIndependentClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgMembersIndependentClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgMembersIndependentClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgMembersIndependentClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgMembersIndependentClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgMembersIndependentClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgMembersIndependentClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgMembersIndependentClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgMembersIndependentClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgMembersIndependentClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgMembersIndependentClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgMembersIndependentClassInstance_20(SwigDirectorMethodisEqualTo);
    // The arguments must be passed in the order 0 to 20. A method the subclass does not override
    // leaves its field null, and null is what goes in that position.
    TG_Db_GlobalsPINVOKE.OdDgMembersIndependentClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup finds the most-derived declaration of the method that matches exactly these
    // parameter types, whether public or not.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Returns true only if that declaration is in a class derived from this one. For a plain
    // instance of this class, the declaring type is this class or a base, and IsSubclassOf returns
    // false for both.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgMembersIndependentClassInstance));
  }

  /// <summary>
  /// Each callback works the same way: it wraps the raw native arguments, calls the virtual method
  /// so the subclass override runs, and returns raw handles or values to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // The class descriptor returned by the override goes back to native code as a bare pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A void callback cannot return an error, so each exception is converted into a native error.
    // Specific error types are tried first, and any other exception is passed on as its string
    // form.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (global::System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
}

  /// <summary>
  /// Strings go back to native code as null-terminated UTF-16 wide strings, and the delegate
  /// declarations match this.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Plain value results such as ints, bools and ulongs are returned without conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same conversion of exceptions to native errors as copyFrom, for the index setter.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
    } catch (global::System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
    }
}

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // Returns the handle of the managed result, so native code receives the pointer held by the
    // wrapper the override returned.
    try {      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      // The throw after the native-error call gives every catch path an exit, which C# requires of
      // a method that must return a value.
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (global::System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
}

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native argument is wrapped with false as the second argument, the same as in both
  /// setPropertyInstance callbacks.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Overload selected by index; its reflection types are in array 14.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (global::System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
}

  /// <summary>
  /// Overload selected by name; the name arrives from native code as a wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TG_Db_Globals.throw_native_OdError(__ex);
      throw __ex;
    } catch (global::System.Exception __ex) {
      TG_Db_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
}

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index and the wrapped property instance are passed to the override in the same order
  /// native code supplies them.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. The index form below is a separate callback with its own slot, 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The argument is wrapped as a custom class instance rather than as this class, matching the
    // parameter type in array 20. Its flags are true and false, unlike the false and false used
    // for queryX and copyFrom.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Callback signatures in slot order. Each one mirrors the managed method's parameters, with
  /// every wrapper object replaced by a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_2();
  public delegate void SwigDelegateOdDgMembersIndependentClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The wide-string marshalling on these three delegates must match the attribute on the callback
  /// methods they wrap.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMembersIndependentClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMembersIndependentClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgMembersIndependentClassInstance_6();
  public delegate int SwigDelegateOdDgMembersIndependentClassInstance_7();
  public delegate void SwigDelegateOdDgMembersIndependentClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_10();
  public delegate ulong SwigDelegateOdDgMembersIndependentClassInstance_11();
  public delegate uint SwigDelegateOdDgMembersIndependentClassInstance_12();
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_14(uint uIndex);
  /// <summary>
  /// A string parameter on a delegate is marshalled as a wide string here too, and likewise in slot
  /// 18.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgMembersIndependentClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgMembersIndependentClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Parameter-type lists for the reflection lookup; array N goes with delegate N and callback slot
  /// N. An empty array matches only a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <summary>
  /// Lists int rather than uint, so only a setLocalIndex(int) override is detected.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Order matters: index first, then the property instance, the same as the override's signature.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// The last slot, 20, uses the custom class instance type.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}
}
