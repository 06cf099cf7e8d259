/*
 * Wraps a native class-instance object for managed code and lets a managed subclass override its
 * virtual methods. Static entry points (cast, desc, createObject, getDefaultClassReference,
 * getRealClassName) and the isA/queryX overrides each call a native function through
 * TG_Db_GlobalsPINVOKE, then rethrow any pending native exception. SwigDirectorConnect uses
 * reflection to find which virtual methods a subclass overrides. It hands the native object one
 * delegate per overridden method, so native calls reach the managed override through the private
 * SwigDirectorMethod* adapters. The swigMethodTypes arrays give the exact parameter lists that the
 * reflection lookup matches.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// The inherited base keeps its own pointer, and this class adds a second HandleRef for its own
/// native calls, so both are cleared on Dispose.
/// </summary>
public class OdDgAnyClassClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer passed to the constructor, not the upcast one given to the base. A HandleRef
  /// keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer that the native upcast function returns. cMemoryOwn decides
  /// whether Dispose deletes the native object: with false, Dispose only clears the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAnyClassClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgAnyClassClassInstance obj) {
    // A null wrapper becomes a HandleRef to IntPtr.Zero, so native functions receive a null
    // pointer rather than the call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance makes concurrent Dispose calls run one at a time, so the native delete
  /// can run at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete. A later Dispose that finds the handle
        // still set then skips deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAnyClassClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposes its own upcast pointer in every case, including when this class's handle
      // was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj reaches the native cast as a zero pointer. The result is wrapped by the shared
  /// GetRXObject helper.
  /// </summary>
  public static new OdDgAnyClassClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgAnyClassClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAnyClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native-side failure is recorded as pending instead of unwinding through the P/Invoke
    // boundary. It is retrieved and thrown here, so the caller never receives the half-built
    // result.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor of this type, whereas isA
  /// asks a live object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Reflection runs on every call. If a subclass declares its own isA, the entry named
    // SwigExplicit is used; otherwise the plain native isA is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_isASwigExplicitOdDgAnyClassClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, keyed on the one-parameter queryX signature in swigMethodTypes0.
  /// protocolClass may be null and is then passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_queryXSwigExplicitOdDgAnyClassClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it; the pending-exception check runs before the wrapper
  /// is returned.
  /// </summary>
  public static OdDgAnyClassClassInstance createObject() {
    OdDgAnyClassClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAnyClassClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Passes true as the ownership flag, so disposing the returned reference deletes the native
    // object it wraps.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be used before any managed wrapper for
  /// that object exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type's signature matches one director adapter below. Numbers 0 to 20 line up
  /// with swigDelegateN and swigMethodTypesN, and native strings cross as UTF-16 through LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_2();
  public delegate void SwigDelegateOdDgAnyClassClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyClassClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyClassClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyClassClassInstance_6();
  public delegate int SwigDelegateOdDgAnyClassClassInstance_7();
  public delegate void SwigDelegateOdDgAnyClassClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_10();
  public delegate ulong SwigDelegateOdDgAnyClassClassInstance_11();
  public delegate uint SwigDelegateOdDgAnyClassClassInstance_12();
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgAnyClassClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAnyClassClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Kept as fields because native code holds function pointers made from these delegates. A
  /// delegate that is only a local could be garbage-collected while native code still calls it.
  /// </summary>
  private SwigDelegateOdDgAnyClassClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAnyClassClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAnyClassClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAnyClassClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAnyClassClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAnyClassClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAnyClassClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAnyClassClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAnyClassClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAnyClassClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAnyClassClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAnyClassClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAnyClassClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAnyClassClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAnyClassClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAnyClassClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAnyClassClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAnyClassClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAnyClassClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAnyClassClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAnyClassClassInstance_20 swigDelegate20;
  private object locker = new object();
  
  /// <summary>
  /// For each virtual method, a delegate is created only when a subclass overrides it. Slots for
  /// methods that are not overridden stay null, and all 21 slots are passed to the native connect
  /// in a fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAnyClassClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAnyClassClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAnyClassClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAnyClassClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAnyClassClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAnyClassClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAnyClassClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAnyClassClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAnyClassClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAnyClassClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAnyClassClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAnyClassClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAnyClassClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAnyClassClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAnyClassClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // Overloads share a name, so the parameter array decides the slot. getPropertyInstance(uint)
    // fills slot 14, and getPropertyInstance(string) fills slot 15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAnyClassClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAnyClassClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAnyClassClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAnyClassClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAnyClassClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAnyClassClassInstance_20(SwigDirectorMethodisEqualTo);
    // The argument order must match the numbering of the delegate types, because the native side
    // receives the delegates by position.
    TG_Db_GlobalsPINVOKE.OdDgAnyClassClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }
  
  /// <summary>
  /// Searches public and non-public instance methods with the exact parameter types given, starting
  /// from the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. If class Foo derives from this class and
    // overrides getName, the found method is declared on Foo and the result is true; without the
    // override, the declaring type is this class or an ancestor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAnyClassClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the managed queryX, which may be overridden,
    // and returns the raw handle of the result, or zero if it is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // copyFrom returns nothing, so each exception is handed to native code through the
    // TG_Db_Globals helpers instead of escaping into the native caller.
    try {    
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions not matched above are passed on only as their ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// The managed string is returned to native code as a UTF-16 pointer through the LPWStr
  /// marshalling on both this method and its delegate type.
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
  /// Plain value passthroughs like this one, and isDefault, getECSchemaId and
  /// getPropertyInstanceCount below, have no try/catch.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom. A void adapter needs no return value after a catch.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
}

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body runs as an immediately invoked Func so that try/catch can sit inside an expression
    // that must yield an IntPtr.
    return (new Func<IntPtr>(() => {   
      try {    
        HandleRef r = OdDgECClassReference.getCPtr(getECClassReference());
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // Rethrowing after notifying native code means no catch path falls through without a
        // value, which C# requires of the lambda.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
}))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with the ownership flag false. Going by this class's own
  /// Dispose, the wrapper then leaves the native object undeleted, and the native caller keeps it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up by position. The managed override's result is converted to a raw handle, and a null
  /// result gives zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new Func<IntPtr>(() => {   
      try {    
        HandleRef r = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
}))();
  }

  /// <summary>
  /// Looks up by name. The LPWStr attribute receives the native UTF-16 name as a managed string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new Func<IntPtr>(() => {   
      try {    
        HandleRef r = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
}))();
  }

  /// <summary>
  /// As with addPropertyInstance, the incoming property instance is wrapped without taking
  /// ownership before the managed setter is called.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index overload passes uIndex through unchanged, along with a non-owning wrapper for the
  /// property instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name; the uint overload below deletes by index and fills delegate slot 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The native object is wrapped as OdDgECCustomClassInstance, the parameter type listed for
    // isEqualTo in swigMethodTypes20.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The reflection lookups use these exact parameter types; an override with any other signature
  /// does not match and keeps the native behaviour.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
