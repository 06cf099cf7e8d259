/*
 * Wraps a native change-management class instance so .NET code can read and write its supported
 * flag, create and cast instances, and fetch its class descriptor and default class reference.
 * Each call goes through TG_Db_GlobalsPINVOKE and then rethrows any exception the native side left
 * pending. The object keeps its own handle to the native instance alongside the upcast handle held
 * by OdDgECClassInstance, and Dispose deletes the native instance only while this wrapper owns it.
 * For managed subclasses, a director layer maps native virtual calls back into .NET. Reflection
 * decides which methods a subclass overrides, a delegate is bound for each of those, and all
 * delegates are registered with the native object in one connect call; each callback turns raw
 * pointers into wrappers, runs the managed method and hands a raw handle or value back, passing
 * .NET exceptions on to native code.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance, so the name, index and property-instance members that the
/// director callbacks below call are inherited from that base or a type above it.
/// </summary>
public class OdDgChangeManagementClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object as this type sees it; the base class is given the upcast pointer
  /// instead, so the two can differ. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn is handed to the base and read back through
  /// swigCMemOwn in Dispose to decide whether this wrapper deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgChangeManagementClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as passed, before the upcast, paired with this wrapper so the wrapper
    // stays reachable while a native call is using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// failing on a null reference; after Dispose the stored handle is itself zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgChangeManagementClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two concurrent calls cannot both delete the native
  /// instance. The ownership flag is cleared before the native delete, so a repeated call finds a
  /// zero handle and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgChangeManagementClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached whether or not a native object was released here, so the base class's cleanup runs
      // on every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result; a null pObj travels as a
  /// zero pointer through getCPtr. Like every native call in this class, it checks
  /// SWIGPendingException afterwards so an error raised inside the native call surfaces here as a
  /// .NET exception.
  /// </summary>
  public static new OdDgChangeManagementClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgChangeManagementClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgChangeManagementClassInstance>(TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base desc rather than overriding it: the descriptor
  /// returned depends on the declared type used to call it, while isA depends on the runtime
  /// object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the explicit native entry point, which
  /// runs the native class's own implementation; ordinary virtual dispatch would route back through
  /// the director into the subclass override. Without an override the ordinary native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_isASwigExplicitOdDgChangeManagementClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the name queryX and the single OdRxClass
  /// parameter in swigMethodTypes0; a null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_queryXSwigExplicitOdDgChangeManagementClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same GetRXObject flags that cast uses.
  /// </summary>
  public static new OdDgChangeManagementClassInstance createObject() {
    OdDgChangeManagementClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgChangeManagementClassInstance>(TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag from the native object; a subclass override of this method is reached from
  /// native code only through the getSupportedFlag director callback.
  /// </summary>
  public virtual bool getSupportedFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_getSupportedFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes bValue to the native setter; a native error is rethrown here once the call returns.
  /// </summary>
  public virtual void setSupportedFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_setSupportedFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the OdDgECClassReference wrapper directly with true as its ownership flag, unlike the
  /// non-owning property wrappers the callbacks create.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, and hides the base class's static helper of the
  /// same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the native-to-managed callbacks, numbered to match swigDelegateN and
  /// swigMethodTypesN; objects cross the boundary as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_2();
  public delegate void SwigDelegateOdDgChangeManagementClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated wide strings, here for the
  /// getName, getClassName and getSchemaName callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgChangeManagementClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgChangeManagementClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgChangeManagementClassInstance_6();
  public delegate int SwigDelegateOdDgChangeManagementClassInstance_7();
  public delegate void SwigDelegateOdDgChangeManagementClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_10();
  public delegate ulong SwigDelegateOdDgChangeManagementClassInstance_11();
  public delegate uint SwigDelegateOdDgChangeManagementClassInstance_12();
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Overloads get separate delegates: getPropertyInstance by index (14) and by name (15),
  /// setPropertyInstance (16, 17) and deletePropertyInstance (18, 19).
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgChangeManagementClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgChangeManagementClassInstance_21();
  public delegate void SwigDelegateOdDgChangeManagementClassInstance_22(bool bValue);

  /// <summary>
  /// Held in fields so each delegate stays reachable as long as this object does; native code keeps
  /// only function pointers, which the garbage collector does not track. A field stays null when
  /// the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgChangeManagementClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgChangeManagementClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgChangeManagementClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgChangeManagementClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgChangeManagementClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgChangeManagementClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgChangeManagementClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgChangeManagementClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgChangeManagementClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgChangeManagementClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgChangeManagementClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgChangeManagementClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgChangeManagementClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgChangeManagementClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgChangeManagementClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgChangeManagementClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgChangeManagementClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgChangeManagementClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgChangeManagementClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgChangeManagementClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgChangeManagementClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgChangeManagementClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgChangeManagementClassInstance_22 swigDelegate22;

  /// <summary>
  /// Checks each virtual member against the runtime type and binds a delegate only for those a
  /// subclass overrides, then hands all 23 slots, nulls included, to the native object in one call.
  /// For example, a subclass overriding only getSupportedFlag fills swigDelegate21 and leaves the
  /// other 22 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgChangeManagementClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgChangeManagementClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgChangeManagementClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgChangeManagementClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgChangeManagementClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgChangeManagementClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgChangeManagementClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgChangeManagementClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgChangeManagementClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgChangeManagementClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgChangeManagementClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgChangeManagementClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgChangeManagementClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgChangeManagementClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Both overloads share the name getPropertyInstance, so only the parameter types in
    // swigMethodTypes14 and swigMethodTypes15 tell these two lookups apart.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgChangeManagementClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgChangeManagementClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgChangeManagementClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgChangeManagementClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgChangeManagementClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgChangeManagementClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgChangeManagementClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSupportedFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgChangeManagementClassInstance_21(SwigDirectorMethodgetSupportedFlag);
    if (SwigDerivedClassHasMethod("setSupportedFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgChangeManagementClassInstance_22(SwigDirectorMethodsetSupportedFlag);
    TG_Db_GlobalsPINVOKE.OdDgChangeManagementClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the instance method, public or not, by exact parameter types on the runtime type, and
  /// reports whether its declaring type is a strict subclass of this class. IsSubclassOf is false
  /// for this class itself, so on a plain OdDgChangeManagementClassInstance, or for a method last
  /// overridden in a base class, the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgChangeManagementClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callbacks: each wraps incoming pointers, calls the virtual managed method so
  /// a subclass override runs, and returns the result's raw handle; a null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are kept from escaping into the native caller: OdError types are forwarded with
  /// throw_native_OdError so their error details go along, and any other exception is forwarded as
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Value-type results such as the index, schema id and count are returned exactly as the managed
  /// method gives them.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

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

  /// <summary>
  /// Unlike the void callbacks, each catch ends with throw e, so every path either returns a handle
  /// or throws; after forwarding the error there is no handle to return.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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
}

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps pAttribute with false as the ownership flag, so the wrapper handed to
  /// addPropertyInstance is not marked as owning the native property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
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
}

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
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
}

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming instance as non-owning, like
  /// addPropertyInstance; the index variant passes uIndex through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance, the parameter type isEqualTo is looked up with in
  /// swigMethodTypes20, and unlike the other pointer callbacks passes true as the first GetRXObject
  /// flag.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetSupportedFlag() {
    return getSupportedFlag();
  }

  /// <summary>
  /// Uses the same forwarding as copyFrom, so an exception from a subclass setter is passed to the
  /// native caller instead of escaping the callback.
  /// </summary>
  private void SwigDirectorMethodsetSupportedFlag(bool bValue) {
    try {
      setSupportedFlag(bValue);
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

  private object locker = new object();
      /// <summary>
      /// Parameter type lists for the reflection lookups, index-matched to the delegates. For
      /// example, swigMethodTypes17 holds uint and OdDgECPropertyInstance, selecting the
      /// setPropertyInstance overload that takes an index, and an empty array selects a
      /// parameterless method.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
      private static Type[] swigMethodTypes1 = new Type[]{};
      private static Type[] swigMethodTypes2 = new Type[]{};
      private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
      private static Type[] swigMethodTypes4 = new Type[]{};
      private static Type[] swigMethodTypes5 = new Type[]{};
      private static Type[] swigMethodTypes6 = new Type[]{};
      private static Type[] swigMethodTypes7 = new Type[]{};
      private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
      private static Type[] swigMethodTypes9 = new Type[]{};
      private static Type[] swigMethodTypes10 = new Type[]{};
      private static Type[] swigMethodTypes11 = new Type[]{};
      private static Type[] swigMethodTypes12 = new Type[]{};
      private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
      private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
      private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
      private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
      private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
      private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
      private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
      private static Type[] swigMethodTypes21 = new Type[]{};
      private static Type[] swigMethodTypes22 = new Type[]{typeof(bool)};
}
}
