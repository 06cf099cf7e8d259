/*
 * Wraps a native folder-dependent-properties class instance in a managed class and lets managed
 * subclasses override its virtual methods. Calls from managed code forward to TG_Db_GlobalsPINVOKE
 * entry points using the native pointer in swigCPtr, then rethrow any exception the native side
 * left pending. Calls from native code come back through SwigDirectorConnect: it uses reflection
 * to find which of 29 virtual methods a subclass overrides, wraps each override in a delegate, and
 * registers all 29 slots with native code. The private SwigDirectorMethod adapters convert raw
 * pointers into managed wrappers, call the virtual method, and turn managed exceptions into native
 * errors. isA and queryX pick a separate explicit entry point when they are overridden.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Folder name, creation date, modification date and hidden flag are all exposed as plain strings
/// in both directions; no parsing or validation happens on the managed side.
/// </summary>
public class OdDgFolderDependentPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds this class's own native pointer, while the base class receives the upcast pointer.
  /// getCPtr hands it to native calls, and Dispose sets it back to zero.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgFolderDependentPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgFolderDependentPropertiesClassInstance obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock so two threads disposing the same wrapper cannot both reach the native
  /// delete. The zero-handle check makes a second Dispose skip the native part and go straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. Any later pass through this
          // method therefore cannot delete the same native object again, even if the handle were
          // somehow still set.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgFolderDependentPropertiesClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A borrowed wrapper
        // (cMemoryOwn false) stops pointing at native memory it never controlled, and the object
        // itself is left alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed after this class has released its own pointer, so the base can
      // release whatever it tracks for the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Uses new to hide the base cast, so callers get this exact wrapper type. The native cast
  /// receives the pointer of any OdRxObject, including a null pObj, which getCPtr turns into a zero
  /// handle.
  /// </summary>
  public static new OdDgFolderDependentPropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgFolderDependentPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFolderDependentPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the interop boundary; the native side records them and
    // each wrapper method checks Pending right after the call and rethrows through Retrieve.
    // Without this check, a native failure would return a default or empty result silently. Every
    // method below follows the same step.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so desc() on this type returns this class's descriptor rather than
  /// the base's. isA returns the descriptor of the runtime object instead.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit entry point is called instead of the
    // ordinary one. The ordinary entry point could dispatch back through the director into the
    // override, and the explicit one avoids that loop. The reflection check runs on every call.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_isASwigExplicitOdDgFolderDependentPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA: an overridden queryX makes the wrapper call the explicit native
    // entry point, passing both this object's pointer and the protocol class pointer.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_queryXSwigExplicitOdDgFolderDependentPropertiesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgFolderDependentPropertiesClassInstance createObject() {
    // Creates a fresh native object through the native factory and wraps it with the same helper
    // and flag pair as cast. This is the only way shown to get a new instance without supplying a
    // pointer yourself.
    OdDgFolderDependentPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFolderDependentPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFolderName() {
    // The string comes back already converted by the interop layer; nothing is trimmed or checked
    // here.
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getFolderName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFolderName(string strValue) {
    // The value is passed to native code unchanged; an empty or null string goes through as given,
    // and any error it causes reaches the caller through the pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_setFolderName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDateCreated() {
    // Returns the creation date as a string, in whatever format the native object holds it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getDateCreated(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDateCreated(string strValue) {
    // Stores the string as the creation date without any date parsing on this side.
    TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_setDateCreated(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDateModified() {
    // Returns the modification date as a string; like the creation date, it is never parsed here.
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getDateModified(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDateModified(string strValue) {
    // Stores the modification date as given. Nothing on this side keeps it consistent with
    // getDateCreated.
    TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_setDateModified(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getIsHidden() {
    // The hidden flag is a string rather than a bool, so callers must interpret its textual value
    // themselves.
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getIsHidden(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsHidden(string strValue) {
    // Any string is accepted on the managed side; only the native side can reject a value.
    TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_setIsHidden(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Unlike the GetRXObject-based factories, this builds the wrapper directly with ownership set
    // to true. Disposing the returned reference therefore deletes the native object it wraps.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a bare pointer instead of a wrapper, so it can ask for the native class name before any
  /// managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each slot is filled only when reflection finds an override in a subclass; the rest stay null
  /// so native code keeps its own implementation for them. The delegates are stored in instance
  /// fields and not just passed on, because native code keeps their function pointers. A delegate
  /// the garbage collector reclaimed would leave native code calling freed memory.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads; swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) keep the reflection lookups apart, so overriding one does not register the other.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    // setPropertyInstance overloads are told apart the same way: slot 16 takes only a property
    // instance, slot 17 takes an index and a property instance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    // deletePropertyInstance by name (slot 18) and by index (slot 19) are registered
    // independently, so a subclass can override just one of them.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getFolderName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_21(SwigDirectorMethodgetFolderName);
    if (SwigDerivedClassHasMethod("setFolderName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_22(SwigDirectorMethodsetFolderName);
    if (SwigDerivedClassHasMethod("getDateCreated", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_23(SwigDirectorMethodgetDateCreated);
    if (SwigDerivedClassHasMethod("setDateCreated", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_24(SwigDirectorMethodsetDateCreated);
    if (SwigDerivedClassHasMethod("getDateModified", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_25(SwigDirectorMethodgetDateModified);
    if (SwigDerivedClassHasMethod("setDateModified", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_26(SwigDirectorMethodsetDateModified);
    if (SwigDerivedClassHasMethod("getIsHidden", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_27(SwigDirectorMethodgetIsHidden);
    if (SwigDerivedClassHasMethod("setIsHidden", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgFolderDependentPropertiesClassInstance_28(SwigDirectorMethodsetIsHidden);
    // The 29 delegates are passed positionally, so their order must match the native connect
    // function exactly. Reordering them would bind overrides to the wrong native virtual methods.
    TG_Db_GlobalsPINVOKE.OdDgFolderDependentPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived method with exactly the given parameter types, searching public and
  /// non-public instance members. It then reports whether that method is declared in a subclass of
  /// this class. For example, if MyInst derives from this class and overrides getFolderName,
  /// GetMethod returns MyInst.getFolderName, whose declaring type is a subclass, so the result is
  /// true. For getName, which MyInst does not override, the declaring type is this class or one of
  /// its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgFolderDependentPropertiesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming native pointer is wrapped before the virtual queryX runs, and the result goes
    // back to native code as a bare handle.
    var ret = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    var ret = isA();
    // Returns only the raw handle of the descriptor, so native code receives the same class
    // descriptor the managed isA chose.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Lets a managed clone override produce the copy; native code receives just its pointer.
    var ret = clone();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Void adapters catch everything, because an exception must not unwind through the native frames
  /// that called in. Typed Od errors are handed to throw_native_OdError. Any other exception is
  /// reduced to its ToString text, so the native side gets the message but not the exception type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Marshalled as a null-terminated wide-character string, matching the string type native code
  /// expects from this callback.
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
  /// Plain value passthrough; the int crosses the boundary without conversion, so no exception
  /// handling is wrapped around it.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception conversion as copyFrom, so an override that rejects the index reports the
  /// failure as a native error.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// After recording the native error, value-returning adapters still have to leave without a
  /// value. They rethrow the managed exception, which the language requires on a path that returns
  /// nothing.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      var ret = getECClassReference();
      return OdDgECClassReference.getCPtr(ret).Handle;
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// The 64-bit unsigned schema id is returned unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count is returned as an unsigned int, so it can never be negative here.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The property instance is wrapped with ownership set to false. Disposing that temporary
    // wrapper therefore leaves the native object alive, and the native caller still owns it.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index lookup; any exception from the override, such as an index out of range, is reported to
  /// native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      var ret = getPropertyInstance(uIndex);
      return OdDgECPropertyInstance.getCPtr(ret).Handle;
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Name-based lookup follows the same conversion and rethrow path as the index-based overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      var ret = getPropertyInstance(strPropertyName);
      return OdDgECPropertyInstance.getCPtr(ret).Handle;
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the pointer without ownership, exactly like addPropertyInstance, then returns the
    // override's bool result directly.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index is passed through unchecked; it is up to the override to decide what an index
    // beyond the current count means.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // No exception handling wraps this call, unlike the void and pointer-returning adapters.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other adapters, which pass false as the helper's second flag, this one passes
    // true; the other object is wrapped as the custom class instance type.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFolderName() {
    // Returns the folder name from the managed override as a wide string.
    return getFolderName();
  }

  private void SwigDirectorMethodsetFolderName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // An override that throws while storing the name has its error recorded natively rather than
      // propagated as a managed exception.
      setFolderName(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDateCreated() {
    // Returns the creation date string unchanged from the override.
    return getDateCreated();
  }

  private void SwigDirectorMethodsetDateCreated([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Exceptions from the override are converted for native code the same way as in
      // setFolderName.
      setDateCreated(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDateModified() {
    // Returns the modification date string from the override without conversion.
    return getDateModified();
  }

  private void SwigDirectorMethodsetDateModified([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Any failure in the override is reported to native code instead of unwinding across the
      // boundary.
      setDateModified(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIsHidden() {
    // Returns the hidden flag as text, just as getIsHidden produces it.
    return getIsHidden();
  }

  private void SwigDirectorMethodsetIsHidden([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Same conversion as the other setters; the override's string is not checked here.
      setIsHidden(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  // Callback for virtual base method 'queryX'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_0(IntPtr protocolClass);
  // Callback for virtual base method 'isA'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_1();
  // Callback for virtual base method 'clone'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_2();
  // Callback for virtual base method 'copyFrom'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_3(IntPtr pSource);
  // Callback for virtual base method 'getName'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_4();
  // Callback for virtual base method 'getClassName'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_5();
  // Callback for virtual base method 'getSchemaName'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_6();
  // Callback for virtual base method 'getLocalIndex'.
  public delegate int SwigDelegateOdDgFolderDependentPropertiesClassInstance_7();
  // Callback for virtual base method 'setLocalIndex'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_8(int iIndex);
  // Callback for virtual base method 'isDefault'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_9();
  // Callback for virtual base method 'getECClassReference'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_10();
  // Callback for virtual base method 'getECSchemaId'.
  public delegate ulong SwigDelegateOdDgFolderDependentPropertiesClassInstance_11();
  // Callback for virtual base method 'getPropertyInstanceCount'.
  public delegate uint SwigDelegateOdDgFolderDependentPropertiesClassInstance_12();
  // Callback for virtual base method 'addPropertyInstance'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_13(IntPtr pAttribute);
  // Callback for virtual base method 'getPropertyInstance'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_14(uint uIndex);
  // Callback for virtual base method 'getPropertyInstance'.
  public delegate IntPtr SwigDelegateOdDgFolderDependentPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  // Callback for virtual base method 'setPropertyInstance'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_16(IntPtr pPropertyInstance);
  // Callback for virtual base method 'setPropertyInstance'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  // Callback for virtual base method 'deletePropertyInstance'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  // Callback for virtual base method 'deletePropertyInstance'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_19(uint uIndex);
  // Callback for virtual base method 'isEqualTo'.
  public delegate bool SwigDelegateOdDgFolderDependentPropertiesClassInstance_20(IntPtr pObj);
  // Callback for virtual base method 'getFolderName'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_21();
  // Callback for virtual base method 'setFolderName'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  // Callback for virtual base method 'getDateCreated'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_23();
  // Callback for virtual base method 'setDateCreated'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  // Callback for virtual base method 'getDateModified'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_25();
  // Callback for virtual base method 'setDateModified'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  // Callback for virtual base method 'getIsHidden'.
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderDependentPropertiesClassInstance_27();
  // Callback for virtual base method 'setIsHidden'.
  public delegate void SwigDelegateOdDgFolderDependentPropertiesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Delegate fields keep each registered callback reachable for the object's lifetime. Field N
  /// corresponds to delegate type _N and to slot N in the native connect call.
  /// </summary>
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgFolderDependentPropertiesClassInstance_28 swigDelegate28;

  /// <summary>
  /// Each array is the exact parameter list for the reflection lookup in SwigDerivedClassHasMethod;
  /// index N matches swigDelegateN. An array that did not match the real signature would make the
  /// lookup miss the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays select the parameterless overload; they do not mean that any signature matches.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, in this order, select the index-plus-instance overload of setPropertyInstance
  /// rather than the single-argument one.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  /// <summary>
  /// The isEqualTo lookup uses the custom class instance type, so an override must take exactly
  /// that parameter type to be detected.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
