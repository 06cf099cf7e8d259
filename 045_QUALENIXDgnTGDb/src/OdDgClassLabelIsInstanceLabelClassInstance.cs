/*
 * Wraps a native class-instance object in a managed type derived from OdDgECClassInstance. It
 * keeps the native pointer in a HandleRef and forwards calls through TG_Db_GlobalsPINVOKE entry
 * points. Static members (cast, createObject, desc, getDefaultClassReference) get native pointers,
 * wrap them, and rethrow any exception the native call left pending. isA and queryX choose a
 * native entry point based on whether reflection finds a managed subclass override.
 * SwigDirectorConnect hands native code delegates that route callbacks into the private
 * SwigDirectorMethod adapters, which turn raw pointers into wrappers and results back into
 * handles. Dispose releases the native pointer under a lock.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using global::System.ComponentModel;
  using global::System.Collections.Generic;
  using global::QUALENIX.Kernel.TD_RootIntegrated;
  
  public class OdDgClassLabelIsInstanceLabelClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer for this wrapper. HandleRef keeps the managed object reachable while a native
    /// call is using the pointer. Dispose resets it to IntPtr.Zero, so later Dispose calls skip the
    /// release step.
    /// </summary>
    private HandleRef swigCPtr;
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDgClassLabelIsInstanceLabelClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDgClassLabelIsInstanceLabelClassInstance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    private object locker = new object();

    /// <summary>
    /// The body runs inside a lock on this instance, so two threads disposing at once cannot both
    /// reach the delete. swigCMemOwn is cleared before the delete call, so an owned pointer is
    /// deleted at most once. A wrapper that doesn't own its pointer only forgets it. base.Dispose
    /// runs on every call, even when the handle is already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgClassLabelIsInstanceLabelClassInstance(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Asks native code to convert pObj to this type and wraps the result. A null pObj is sent as a
    /// zero handle. Any error raised natively during the conversion is rethrown here as a managed
    /// exception before a wrapper is returned.
    /// </summary>
    public static OdDgClassLabelIsInstanceLabelClassInstance cast(OdRxObject pObj) {
      OdDgClassLabelIsInstanceLabelClassInstance ret = Helpers.GetRXObject<OdDgClassLabelIsInstanceLabelClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class descriptor. It passes false as GetRXObject's second argument,
    /// while cast and createObject pass true.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a managed subclass overrides isA, the explicit entry point is called so the native
    /// implementation runs instead of dispatching back to that override. Otherwise the ordinary
    /// virtual entry point is used. The check uses swigMethodTypes1, so only a parameterless isA
    /// counts.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_isASwigExplicitOdDgClassLabelIsInstanceLabelClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_isA(swigCPtr), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same dispatch choice as isA, keyed on swigMethodTypes0 (one OdRxClass parameter).
    /// protocolClass is converted with OdRxClass.getCPtr before either entry point is called.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_queryXSwigExplicitOdDgClassLabelIsInstanceLabelClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance and wraps it, passing the same true, true flags to GetRXObject
    /// that cast uses.
    /// </summary>
    public static OdDgClassLabelIsInstanceLabelClassInstance createObject() {
      OdDgClassLabelIsInstanceLabelClassInstance ret = Helpers.GetRXObject<OdDgClassLabelIsInstanceLabelClassInstance>(TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the result with the OdDgECClassReference constructor directly rather than through
    /// Helpers.GetRXObject, passing true as the second argument.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper, so a derived wrapper can ask for the native class
    /// name behind any pointer it holds.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// A delegate is created only when reflection finds an override declared below this class; the
    /// others stay null. All twenty-one fields are then passed to native code in a fixed order.
    /// That order, the delegate numbering and the swigMethodTypes index must stay aligned. Keeping
    /// the delegates in fields lets them live as long as this wrapper, so the garbage collector
    /// doesn't reclaim them while native code holds their function pointers.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // The two getPropertyInstance overloads differ only in their parameter arrays: uint index
      // for swigMethodTypes14 and string name for swigMethodTypes15. Swapping those arrays would
      // attach an override to the wrong delegate.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_20(SwigDirectorMethodisEqualTo);
      TG_Db_GlobalsPINVOKE.OdDgClassLabelIsInstanceLabelClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
    }
    
    /// <summary>
    /// Looks up the method by name and exact parameter types on the runtime type, including
    /// non-public instance members. It returns true only when the declaring type is a strict
    /// subclass. For a plain instance of this class, GetType() is this class, and IsSubclassOf
    /// returns false for a type compared with itself. So every check is false and the native
    /// implementations are used.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgClassLabelIsInstanceLabelClassInstance));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// Native callback for queryX. It wraps the incoming pointer with GetRXObject(false, false),
    /// calls the managed override, and returns the raw handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the OdRxClass the managed isA reports.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Returns the handle of the object the managed clone produces. Its dispatch check uses
    /// swigMethodTypes2, which is empty.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Exceptions thrown by the managed override are caught and passed to TG_Db_Globals.
    /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError. Any other exception
    /// is reduced to its ToString text for throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

    /// <summary>
    /// The LPWStr return attribute marshals the string back to native code as a null-terminated
    /// UTF-16 wide string.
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
    /// The int result is passed back unchanged. Its counterpart setLocalIndex takes an int,
    /// matching swigMethodTypes8.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Uses the same exception routing as copyFrom. With a void return, nothing has to follow the
    /// handlers.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// This callback must return a value, so each handler rethrows after notifying TG_Db_Globals.
    /// That way every path ends in a return or a throw, as C# requires of a non-void method.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      IntPtr ret = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
}

    /// <summary>
    /// The ulong schema id is returned as is, with no wrapping or conversion.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// The incoming pointer is wrapped with false as the second constructor argument, the slot this
    /// class's own constructor names cMemoryOwn.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Returns the raw handle of the property instance at uIndex, using the same
    /// notify-then-rethrow handling as getECClassReference.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
}

    /// <summary>
    /// strPropertyName arrives from native code as a UTF-16 string through LPWStr parameter
    /// marshaling, and is looked up by name instead of by index.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
}

    /// <summary>
    /// Wraps the native property instance with false as the second argument, then reports the
    /// managed override's bool result.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Index-based overload. It is matched through swigMethodTypes17 {uint,
    /// OdDgECPropertyInstance}, so the argument order here must stay index first.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Name-based delete, selected through swigMethodTypes18 (string). The index-based form below
    /// uses swigMethodTypes19 (uint).
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// Wraps pObj as OdDgECCustomClassInstance. It passes true as GetRXObject's second argument,
    /// while the other pointer-taking callbacks pass false.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Callback signatures numbered to match the swigDelegate fields and swigMethodTypes arrays.
    /// Object parameters and results cross as IntPtr and are wrapped or unwrapped by the adapters
    /// above.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_2();
    public delegate void SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_3(IntPtr pSource);
    /// <summary>
    /// This return marshaling attribute, like the ones on delegates 5 and 6, matches the attribute
    /// on the adapter it binds to, so both sides agree on the UTF-16 string form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_4();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_5();
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_6();
    public delegate int SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_7();
    public delegate void SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_10();
    public delegate ulong SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_11();
    public delegate uint SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_12();
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_14(uint uIndex);
    public delegate IntPtr SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_20(IntPtr pObj);
    
  
    /// <summary>
    /// Set only by SwigDirectorConnect, and only for methods a subclass overrides. Each delegate
    /// stays referenced for the wrapper's lifetime.
    /// </summary>
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgClassLabelIsInstanceLabelClassInstance_20 swigDelegate20;
    
    /// <summary>
    /// Exact parameter lists that SwigDerivedClassHasMethod uses to pick one overload. An empty
    /// array matches only a parameterless method. Index n pairs with delegate n: for example,
    /// swigMethodTypes17 {uint, OdDgECPropertyInstance} selects setPropertyInstance(uint,
    /// OdDgECPropertyInstance) for swigDelegate17.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{  };
    private static Type[] swigMethodTypes3 = new Type[]{typeof(OdRxObject)};
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{  };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
    private static Type[] swigMethodTypes9 = new Type[]{  };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{  };
    private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
    private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
  }
  
}
