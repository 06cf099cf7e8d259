/*
 * Wraps a native EC class instance so .NET code can create it, cast to it, query it and subclass
 * it. Each wrapper holds a handle to its native object and, when it owns that object, deletes it
 * on Dispose. Static calls such as createObject, cast and desc go straight to native entry points,
 * and any exception the native side records is rethrown after the result is wrapped. For
 * subclassing, SwigDirectorConnect checks by reflection which virtual methods a subclass overrides
 * and hands the native object one delegate per override. Native code then calls back through the
 * private SwigDirectorMethod adapters, which convert native pointers to wrappers and back.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

public class OdDgUseSIUnitSystemDefaultsClassInstance : OdDgECClassInstance {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUseSIUnitSystemDefaultsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUseSIUnitSystemDefaultsClassInstance obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the object. The flag is cleared before the delete, so a
        // repeated Dispose finds it false and skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUseSIUnitSystemDefaultsClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls on this wrapper
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class always gets its turn, whether or not a native object was still attached
      // here.
      base.Dispose(disposing);
    }
  }

  public static OdDgUseSIUnitSystemDefaultsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast receives the source object's pointer, or zero for a null argument, and
    // returns the pointer as this type.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    // Wrapping happens before the pending-exception check, so a native error still throws even
    // though a wrapper was already built.
    OdDgUseSIUnitSystemDefaultsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseSIUnitSystemDefaultsClassInstance> (cPtr, true, true);
    // Native calls cannot throw across the boundary. They record a pending exception instead, and
    // it is rethrown here on the managed side.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor shared by all instances of this type, not one tied to an
    // object, so it needs no instance handle.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass declares its own isA, the explicit native entry point is called, and
    // the plain virtual entry point is used otherwise. Without this switch, a native virtual call
    // could come back into the managed override.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_isASwigExplicitOdDgUseSIUnitSystemDefaultsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on the queryX signature that takes an OdRxClass. A null
    // protocolClass reaches native code as a zero pointer.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_queryXSwigExplicitOdDgUseSIUnitSystemDefaultsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgUseSIUnitSystemDefaultsClassInstance createObject() {
    // Creates a new native instance and wraps it with the same flags cast uses.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_createObject();
    OdDgUseSIUnitSystemDefaultsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseSIUnitSystemDefaultsClassInstance> (cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned reference wrapper is built with true as its ownership flag.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Reads the class name for a raw native pointer without building a wrapper first.
    string ret = TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides. The others stay null and are passed
  /// as null, presumably so native code keeps its own behaviour for them. The delegates are stored
  /// in fields so the garbage collector keeps them alive while native code holds their function
  /// pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each have two overloads.
    // They are told apart only by their type arrays: for example, overriding just
    // getPropertyInstance(string) matches swigMethodTypes15 and creates swigDelegate15, while
    // swigDelegate14 stays null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_20(SwigDirectorMethodisEqualTo);
    // Registers all twenty-one delegate slots in the order 0 to 20. The native side relies on that
    // position to know which callback each one is.
    TG_Db_GlobalsPINVOKE.OdDgUseSIUnitSystemDefaultsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types. A matching
  /// method must exist, because its DeclaringType is read without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases, so the result is true only
    // when the method is declared in a type derived from this one. Example: a class B :
    // OdDgUseSIUnitSystemDefaultsClassInstance overriding isA gives DeclaringType B, so the result
    // is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUseSIUnitSystemDefaultsClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the virtual queryX so the managed override
    // runs, and returns the raw pointer of the result. A null result becomes a zero pointer
    // through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // A null clone result reaches native code as a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // No managed exception may escape into native code. Each one is caught and handed to the
    // native side as an error instead.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // An exception outside the Od types reaches native code only as its ToString text, so its
      // type is lost.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string is marshalled as a UTF-16 wide string, the same as in the matching delegate
  /// declaration.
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
  /// Plain value results need no conversion, so the adapter returns the override's result directly.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// setLocalIndex returns nothing, so after an error is reported to native code, the callback
  /// simply returns.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Because this callback must return a value, each catch rethrows after reporting the error to
  /// native code. Without the rethrow the method would not compile, since every path has to return
  /// or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    IntPtr swig_result;
    try {
      // The native side receives only the raw pointer of the returned reference. A null result
      // gives zero.
      swig_result = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      return swig_result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The schema id crosses the boundary as a 64-bit unsigned value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with false as the ownership flag, so disposing the temporary
  /// wrapper does not delete the attribute the native caller passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance. It uses the same report-then-rethrow pattern as
  /// getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    IntPtr swig_result;
    try {
      swig_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      return swig_result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload. It receives the property name marshalled from a UTF-16 wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    IntPtr swig_result;
    try {
      swig_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      return swig_result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Like addPropertyInstance, the argument wrapper does not own the native property instance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index and the non-owning wrapper are passed straight to the two-argument overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. The index form follows, and the two are told apart only by parameter type.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the queryX and copyFrom arguments, this wrapper is requested with true as its first
    // flag.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance> (pObj, true, false));
  }

  /// <summary>
  /// Each delegate matches one SwigDirectorMethod adapter, and its number matches its swigDelegate
  /// field and swigMethodTypes array. The native connect call depends on these signatures.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_2();
  public delegate void SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results and parameters in these delegates are marked LPWStr so the function pointers
  /// marshal strings as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_6();
  public delegate int SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_7();
  public delegate void SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_10();
  public delegate ulong SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_11();
  public delegate uint SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_12();
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Handle to this class's native object. It is zeroed by Dispose and passed to every instance
  /// call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The callback delegate fields stay null unless SwigDirectorConnect finds an override for the
  /// matching method.
  /// </summary>
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUseSIUnitSystemDefaultsClassInstance_20 swigDelegate20;
  /// <summary>
  /// Parameter type lists used for reflection lookups. An empty array matches only a parameterless
  /// overload. swigMethodTypes13 and swigMethodTypes16 hold the same single type but belong to
  /// different method names.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private object locker = new object();
}
}
