/*
 * Wraps a native schema change-tracking state object. Each public method forwards to
 * TG_Db_GlobalsPINVOKE with the native pointer held in swigCPtr. After the call returns, it
 * rethrows any exception the native side left pending. Those members read and write two flags, a
 * schema full name and an indexed list of finalization info items. In the other direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a managed subclass overrides.
 * It hands native code one delegate per method, leaving null those not overridden, so native calls
 * reach the overrides through the SwigDirectorMethod adapters; the swigMethodTypes arrays,
 * delegate types and delegate fields share one numbering.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over one native object that derives from the EC class instance wrapper, adding
/// the change-tracking members on top of the inherited ones.
/// </summary>
public class OdDgSchemaChangeTrackingStateClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw native pointer for this type; the base class is given its own upcast pointer, so the two
  /// may differ in value and each side must use its own.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields for slots 0 through 31; a slot stays null unless SwigDirectorConnect finds a
  /// managed override, and holding the delegates in fields keeps them reachable so the garbage
  /// collector cannot reclaim them while native code keeps their function pointers.
  /// </summary>
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_0 swigDelegate0;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_1 swigDelegate1;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_2 swigDelegate2;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_3 swigDelegate3;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_4 swigDelegate4;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_5 swigDelegate5;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_6 swigDelegate6;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_7 swigDelegate7;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_8 swigDelegate8;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_9 swigDelegate9;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_10 swigDelegate10;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_11 swigDelegate11;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_12 swigDelegate12;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_13 swigDelegate13;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_14 swigDelegate14;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_15 swigDelegate15;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_16 swigDelegate16;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_17 swigDelegate17;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_18 swigDelegate18;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_19 swigDelegate19;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_20 swigDelegate20;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_21 swigDelegate21;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_22 swigDelegate22;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_23 swigDelegate23;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_24 swigDelegate24;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_25 swigDelegate25;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_26 swigDelegate26;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_27 swigDelegate27;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_28 swigDelegate28;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_29 swigDelegate29;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_30 swigDelegate30;
  OdDgSchemaChangeTrackingStateClassInstance.SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_31 swigDelegate31;
  /// <summary>
  /// Lock object declared alongside the delegate fields; Dispose below locks on this instead.
  /// </summary>
  object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers are expected to get instances from createObject
  /// or cast rather than from raw pointers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSchemaChangeTrackingStateClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Wrapping the pointer in a HandleRef that names this object keeps the wrapper alive until a
    // native call that receives the handle has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hidden helper other wrappers use to turn an instance into the handle that native entry points
  /// expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSchemaChangeTrackingStateClassInstance obj) {
    // A null wrapper becomes a zero handle, so passing null into any native call here sends a null
    // pointer rather than throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it, then clears local state and lets
  /// the base class release its part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes the check-and-delete step atomic, so two concurrent Dispose calls cannot both
    // reach the delete.
    lock(this) {
      // Both conditions are needed: a zero handle means the object is already released, and a
      // false ownership flag means some other party frees it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete call, so a repeated Dispose finds it false and
        // never deletes the same pointer twice.
        swigCMemOwn = false;
        TG_Db_GlobalsPINVOKE.delete_OdDgSchemaChangeTrackingStateClassInstance(swigCPtr);
      }
      // The handle is zeroed even when nothing was deleted, so later calls through this wrapper
      // pass a null pointer instead of a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs last and inside the same lock, after this type's pointer is gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any runtime object wrapper into this type by asking native code to cast the
  /// underlying pointer, then obtaining the matching managed wrapper from that result.
  /// </summary>
  public static OdDgSchemaChangeTrackingStateClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj becomes a zero handle through getCPtr, so the native cast receives a null
    // pointer.
    OdDgSchemaChangeTrackingStateClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaChangeTrackingStateClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check: native code records an error
    // instead of throwing across the boundary, and this line raises it as a managed exception once
    // control is back.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type from a static native entry point that needs
  /// no instance pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The runtime class of this object; a managed subclass may override it again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, a plain native call could dispatch back into that override
    // and loop, so the explicit entry is used to run the native implementation directly; without
    // an override the ordinary virtual entry is used. Example: a subclass calling base.isA() takes
    // the explicit path.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_isASwigExplicitOdDgSchemaChangeTrackingStateClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries this object for a protocol extension of the given class, choosing between the explicit
  /// and virtual native entries by the same override test as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is sent as a null pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_queryXSwigExplicitOdDgSchemaChangeTrackingStateClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a new native instance wrapped as this type, the usual way to obtain one without a
  /// raw pointer.
  /// </summary>
  public static OdDgSchemaChangeTrackingStateClassInstance createObject() {
    OdDgSchemaChangeTrackingStateClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaChangeTrackingStateClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the finalized-for-release flag from the native object; unlike isA, this and the
  /// following accessors always call the single native entry.
  /// </summary>
  public virtual bool getIsFinalizedForReleaseFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getIsFinalizedForReleaseFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the finalized-for-release flag on the native object.
  /// </summary>
  public virtual void setIsFinalizedForReleaseFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_setIsFinalizedForReleaseFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the schema full name stored as of the start of editing.
  /// </summary>
  public virtual string getSchemaFullNameAtEditingStart() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getSchemaFullNameAtEditingStart(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the schema full name for the start of editing; the string is marshalled by the native
  /// entry's declaration.
  /// </summary>
  public virtual void setSchemaFullNameAtEditingStart(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_setSchemaFullNameAtEditingStart(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads whether change tracking is enabled on the native object.
  /// </summary>
  public virtual bool getTrackingEnabledFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getTrackingEnabledFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns change tracking on or off on the native object.
  /// </summary>
  public virtual void setTrackingEnabledFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_setTrackingEnabledFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Number of items in the finalization history list, as reported by native code.
  /// </summary>
  public virtual uint getFinalizationHistoryItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getFinalizationHistoryItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the finalization history item at uIndex wrapped as a managed object; how an
  /// out-of-range index is handled is left to the native side and shows up through the
  /// pending-exception check.
  /// </summary>
  public virtual OdDgSchemaFinalizationInfoClassInstance getFinalizationHistoryItem(uint uIndex) {
    OdDgSchemaFinalizationInfoClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaFinalizationInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getFinalizationHistoryItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the finalization history item at uIndex with value; a null value is passed as a null
  /// pointer.
  /// </summary>
  public virtual void setFinalizationHistoryItem(uint uIndex, OdDgSchemaFinalizationInfoClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_setFinalizationHistoryItem(swigCPtr, uIndex, OdDgSchemaFinalizationInfoClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends value to the finalization history list, so the count from
  /// getFinalizationHistoryItemCount grows on success.
  /// </summary>
  public virtual void addFinalizationHistoryItem(OdDgSchemaFinalizationInfoClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_addFinalizationHistoryItem(swigCPtr, OdDgSchemaFinalizationInfoClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the finalization history item at uIndex.
  /// </summary>
  public virtual void deleteFinalizationHistoryItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_deleteFinalizationHistoryItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static accessor for the class reference that identifies this EC class by default.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    // The result is wrapped with a direct constructor call and true as the second argument, not
    // through the GetRXObject helper that the other accessors use.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the actual class name behind a raw pointer; it takes an IntPtr rather
  /// than a wrapper, so it can be used before any managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table that native code uses to reach managed overrides, then registers it
  /// against swigCPtr in one native call.
  /// </summary>
  void SwigDirectorConnect() {
    // Each test asks whether the runtime type overrides that method with exactly the listed
    // parameter types; only then is a delegate created, so native calls for methods not overridden
    // stay in native code.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by swigMethodTypes14 taking a uint and
    // swigMethodTypes15 taking a string, so each gets its own slot and adapter.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance overloads take one property instance or an index plus a property
    // instance, matching slots 16 and 17.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance overloads are by name or by index, matching slots 18 and 19.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_20(SwigDirectorMethodisEqualTo);
    // Slots 21 through 31 cover the change-tracking members declared in this class; slots 0
    // through 20 cover inherited virtual methods.
    if (SwigDerivedClassHasMethod("getIsFinalizedForReleaseFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_21(SwigDirectorMethodgetIsFinalizedForReleaseFlag);
    if (SwigDerivedClassHasMethod("setIsFinalizedForReleaseFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_22(SwigDirectorMethodsetIsFinalizedForReleaseFlag);
    if (SwigDerivedClassHasMethod("getSchemaFullNameAtEditingStart", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_23(SwigDirectorMethodgetSchemaFullNameAtEditingStart);
    if (SwigDerivedClassHasMethod("setSchemaFullNameAtEditingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_24(SwigDirectorMethodsetSchemaFullNameAtEditingStart);
    if (SwigDerivedClassHasMethod("getTrackingEnabledFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_25(SwigDirectorMethodgetTrackingEnabledFlag);
    if (SwigDerivedClassHasMethod("setTrackingEnabledFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_26(SwigDirectorMethodsetTrackingEnabledFlag);
    if (SwigDerivedClassHasMethod("getFinalizationHistoryItemCount", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_27(SwigDirectorMethodgetFinalizationHistoryItemCount);
    if (SwigDerivedClassHasMethod("getFinalizationHistoryItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_28(SwigDirectorMethodgetFinalizationHistoryItem);
    if (SwigDerivedClassHasMethod("setFinalizationHistoryItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_29(SwigDirectorMethodsetFinalizationHistoryItem);
    if (SwigDerivedClassHasMethod("addFinalizationHistoryItem", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_30(SwigDirectorMethodaddFinalizationHistoryItem);
    if (SwigDerivedClassHasMethod("deleteFinalizationHistoryItem", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_31(SwigDirectorMethoddeleteFinalizationHistoryItem);
    // All 32 delegates, null ones included, are passed in slot order; the native side reads them
    // by position, so reordering the fields or arguments would attach callbacks to the wrong
    // methods.
    TG_Db_GlobalsPINVOKE.OdDgSchemaChangeTrackingStateClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named method with exactly the
  /// given parameter types.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type and includes public and non-public instance methods, so
    // an override is found whatever its visibility.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a plain instance yields false and a subclass
    // that overrides the method yields true. Example: for a subclass overriding isA, DeclaringType
    // is that subclass and the result is true.
    bool hasDerived = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSchemaChangeTrackingStateClassInstance));
    return hasDerived;
  }

  /// <summary>
  /// Native-to-managed adapter: wraps the incoming class pointer, calls the virtual queryX so an
  /// override runs, and hands back the raw pointer of the result.
  /// </summary>
  IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever class the managed isA reports; a null result becomes a
  /// zero pointer through getCPtr.
  /// </summary>
  IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the managed clone result for native code.
  /// </summary>
  IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and calls the managed copyFrom, converting any managed exception into
  /// a native error.
  /// </summary>
  void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The try block matters because an exception escaping a callback would otherwise unwind
    // through native frames; instead it is handed to native code to raise there.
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

  /// <summary>
  /// Strings returned to native code are marshalled as wide UTF-16 strings, matching the delegate
  /// declaration for this slot.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Passes the managed local index straight back to native code.
  /// </summary>
  int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Forwards a new local index to the managed setter, with the same exception conversion as
  /// copyFrom.
  /// </summary>
  void SwigDirectorMethodsetLocalIndex(int iIndex) {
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

  /// <summary>
  /// Passes the managed default-state answer straight back.
  /// </summary>
  bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the raw pointer of the managed class reference, using a lambda so every error path can
  /// end in a throw.
  /// </summary>
  IntPtr SwigDirectorMethodgetECClassReference() {
    // A lambda declared as returning IntPtr must return or throw on every path, so each catch
    // forwards the error to native code and then rethrows it.
    Func<IntPtr> method = () => {
      try {
        HandleRef rvalue = OdDgECClassReference.getCPtr(getECClassReference());
        return rvalue.Handle;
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
    };
    return method();
  }

  /// <summary>
  /// Passes the managed schema id straight back as a 64-bit value.
  /// </summary>
  ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the managed property instance count straight back.
  /// </summary>
  uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native attribute pointer with false as the second constructor argument, the position
  /// this class's own constructor uses for its ownership flag, and returns the managed result.
  /// </summary>
  bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up a property instance by index and returns its raw pointer, converting exceptions as in
  /// the class reference adapter.
  /// </summary>
  IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<IntPtr> method = () => {
      try {
        HandleRef rvalue = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return rvalue.Handle;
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
    };
    return method();
  }

  /// <summary>
  /// Same as the index overload but looks up by property name, which arrives from native code as a
  /// wide string.
  /// </summary>
  IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func<IntPtr> method = () => {
      try {
        HandleRef rvalue = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return rvalue.Handle;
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
    };
    return method();
  }

  /// <summary>
  /// Replaces a property instance with a wrapper around the native pointer, built like the one in
  /// addPropertyInstance.
  /// </summary>
  bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Replaces the property instance at uIndex with a wrapper around the native pointer.
  /// </summary>
  bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes a property instance by name and reports the managed result.
  /// </summary>
  bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes a property instance by index and reports the managed result.
  /// </summary>
  bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as a custom class instance before comparing, passing true as the first
  /// helper flag, as the finalization item adapters below do.
  /// </summary>
  bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Passes the managed finalized-for-release flag straight back.
  /// </summary>
  bool SwigDirectorMethodgetIsFinalizedForReleaseFlag() {
    return getIsFinalizedForReleaseFlag();
  }

  /// <summary>
  /// Forwards the flag to the managed setter and converts any exception into a native error.
  /// </summary>
  void SwigDirectorMethodsetIsFinalizedForReleaseFlag(bool bValue) {
    try {
      setIsFinalizedForReleaseFlag(bValue);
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

  /// <summary>
  /// Returns the managed start-of-editing schema name as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetSchemaFullNameAtEditingStart() {
    return getSchemaFullNameAtEditingStart();
  }

  /// <summary>
  /// Forwards the incoming wide string to the managed setter and converts any exception into a
  /// native error.
  /// </summary>
  void SwigDirectorMethodsetSchemaFullNameAtEditingStart([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSchemaFullNameAtEditingStart(strValue);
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

  /// <summary>
  /// Passes the managed tracking-enabled flag straight back.
  /// </summary>
  bool SwigDirectorMethodgetTrackingEnabledFlag() {
    return getTrackingEnabledFlag();
  }

  /// <summary>
  /// Forwards the tracking flag to the managed setter and converts any exception into a native
  /// error.
  /// </summary>
  void SwigDirectorMethodsetTrackingEnabledFlag(bool bValue) {
    try {
      setTrackingEnabledFlag(bValue);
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

  /// <summary>
  /// Passes the managed finalization history count straight back.
  /// </summary>
  uint SwigDirectorMethodgetFinalizationHistoryItemCount() {
    return getFinalizationHistoryItemCount();
  }

  /// <summary>
  /// Returns the raw pointer of the managed history item at uIndex; a null item becomes a zero
  /// pointer.
  /// </summary>
  IntPtr SwigDirectorMethodgetFinalizationHistoryItem(uint uIndex) {
    return OdDgSchemaFinalizationInfoClassInstance.getCPtr(getFinalizationHistoryItem(uIndex)).Handle;
  }

  /// <summary>
  /// Wraps the native item pointer and forwards it with its index to the managed setter, converting
  /// any exception into a native error.
  /// </summary>
  void SwigDirectorMethodsetFinalizationHistoryItem(uint uIndex, IntPtr value) {
    try {
      setFinalizationHistoryItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaFinalizationInfoClassInstance>(value, true, false));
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

  /// <summary>
  /// Wraps the native item pointer and forwards it to the managed add method, converting any
  /// exception into a native error.
  /// </summary>
  void SwigDirectorMethodaddFinalizationHistoryItem(IntPtr value) {
    try {
      addFinalizationHistoryItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaFinalizationInfoClassInstance>(value, true, false));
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

  /// <summary>
  /// Forwards the index to the managed delete method, converting any exception into a native error.
  /// </summary>
  void SwigDirectorMethoddeleteFinalizationHistoryItem(uint uIndex) {
    try {
      deleteFinalizationHistoryItem(uIndex);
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

  // Define delegates for methods that are overridden in the director class
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Each array lists the parameter types of the method in the same-numbered slot, and GetMethod
  /// matches them exactly; an empty array selects the overload with no parameters.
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
  /// <summary>
  /// Slots 14 and 15 share a method name, so only these parameter lists keep the two
  /// getPropertyInstance overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  /// <summary>
  /// The comparison slot is matched by its custom class instance parameter, the type the isEqualTo
  /// adapter wraps its pointer as.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(uint) };
  /// <summary>
  /// Slots 29 and 30 differ in whether an index comes first, so setFinalizationHistoryItem and
  /// addFinalizationHistoryItem are looked up separately.
  /// </summary>
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(uint), typeof(OdDgSchemaFinalizationInfoClassInstance) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDgSchemaFinalizationInfoClassInstance) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(uint) };

  /// <summary>
  /// Delegate types describe each callback in native terms: object arguments and results travel as
  /// IntPtr, and the SwigDirectorMethod adapter converts them to and from wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_2();
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results and parameters carry an explicit wide-string marshalling attribute, so native
  /// code gets and gives UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_6();
  public delegate int SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_7();
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_10();
  /// <summary>
  /// The schema id callback returns a 64-bit unsigned value, matching getECSchemaId.
  /// </summary>
  public delegate ulong SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_11();
  public delegate uint SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_12();
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_19(uint uIndex);
  /// <summary>
  /// The comparison callback takes a raw pointer that its adapter wraps as a custom class instance.
  /// </summary>
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_21();
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_22(bool bValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_23();
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_25();
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_26(bool bValue);
  public delegate uint SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_27();
  /// <summary>
  /// History item callbacks pass indexes as uint and items as raw pointers, in the order the
  /// managed methods take them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_28(uint uIndex);
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_29(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_30(IntPtr value);
  public delegate void SwigDelegateOdDgSchemaChangeTrackingStateClassInstance_31(uint uIndex);
}

}
}
}
