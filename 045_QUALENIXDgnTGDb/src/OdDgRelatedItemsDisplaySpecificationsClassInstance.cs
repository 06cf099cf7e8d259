/*
 * Wraps a native object that holds an indexed collection of related-items display specification
 * entries, exposing count, get, set, add and delete by index on top of the inherited EC
 * class-instance members. Each public call passes the stored native handle to a
 * TG_Db_GlobalsPINVOKE entry point, then checks a pending-exception flag and rethrows any error
 * recorded during the native call as a managed exception. Dispose releases the native object only
 * while this wrapper still owns it, and clears the handle so later calls see a zero pointer. For
 * subclassing, reflection finds which of 26 overridable methods (overloads counted separately) a
 * managed subclass overrides. SwigDirectorConnect hands native code one delegate per overridden
 * method. The private callbacks then turn raw pointers into wrappers, call the managed override,
 * return raw handles and forward exceptions back to native code.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance, so the name, index, schema and property-instance members that
/// the callbacks below invoke are inherited from that base or a type above it.
/// </summary>
public class OdDgRelatedItemsDisplaySpecificationsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer exactly as passed to the constructor, not the upcast one given to the base;
  /// getCPtr returns it, and Dispose resets it to a zero handle after the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the native upcast entry point, while this class
  /// keeps the original pointer for its own calls; cMemoryOwn goes to the base and decides later
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRelatedItemsDisplaySpecificationsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls; a null wrapper yields a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer rather than the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgRelatedItemsDisplaySpecificationsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent disposals cannot both reach the native
  /// delete for the same pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never pointed anywhere, so the
      // whole release block is skipped and only the base disposal runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if the handle were not reset, a
          // second Dispose would not free the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRelatedItemsDisplaySpecificationsClassInstance(swigCPtr);
        }
        // Resetting the handle makes any later Dispose skip the release block, and makes later
        // native calls through this wrapper receive a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs on every call, including repeated ones, after this class has dealt
      // with its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject wrapper by passing its native pointer to the native cast entry point
  /// and wrapping the result as this type; true is passed as the second GetRXObject argument, as in
  /// createObject, whereas desc and isA pass false.
  /// </summary>
  public new static OdDgRelatedItemsDisplaySpecificationsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgRelatedItemsDisplaySpecificationsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not unwind through the P/Invoke call; they are recorded as pending and
    // rethrown here once the call has returned, a pattern every wrapper method in this class
    // follows.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for this native type, hiding the base class descriptor through new;
  /// isA returns the runtime class of a particular instance instead.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the Explicit native entry point is used so that a base.isA()
  /// call from that override runs the native implementation instead of being dispatched back into
  /// the managed override, which would recurse endlessly.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_isASwigExplicitOdDgRelatedItemsDisplaySpecificationsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA: with a managed override present, the Explicit entry point runs the
  /// native implementation directly; the protocol class is handed over as its raw native pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_queryXSwigExplicitOdDgRelatedItemsDisplaySpecificationsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, passing true as the second GetRXObject argument
  /// like cast does.
  /// </summary>
  public static OdDgRelatedItemsDisplaySpecificationsClassInstance createObject() {
    OdDgRelatedItemsDisplaySpecificationsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of specification items as reported by native code; together with getSpecificationsItem
  /// it allows walking the items by index, for example indexes 0, 1 and 2 when the count is 3.
  /// </summary>
  public virtual uint getSpecificationsItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_getSpecificationsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the entry at uIndex; the index goes to native code as is, with no bounds check made
  /// here, so any native error for a bad index surfaces through the pending-exception check below.
  /// </summary>
  public virtual OdDgRelatedItemsDisplaySpecificationClassInstance getSpecificationsItem(uint uIndex) {
    OdDgRelatedItemsDisplaySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_getSpecificationsItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex with value, handing over value's native pointer obtained through
  /// that class's own getCPtr.
  /// </summary>
  public virtual void setSpecificationsItem(uint uIndex, OdDgRelatedItemsDisplaySpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_setSpecificationsItem(swigCPtr, uIndex, OdDgRelatedItemsDisplaySpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends value to the native collection by its native pointer; afterwards
  /// getSpecificationsItemCount is expected to reflect the added entry.
  /// </summary>
  public virtual void addSpecificationsItem(OdDgRelatedItemsDisplaySpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_addSpecificationsItem(swigCPtr, OdDgRelatedItemsDisplaySpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex in native code; as with the other index-based calls, range
  /// handling is left entirely to the native side.
  /// </summary>
  public virtual void deleteSpecificationsItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_deleteSpecificationsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static accessor that wraps the returned pointer in a fresh OdDgECClassReference with true as
  /// its second constructor argument, hiding the base class version through new.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of an arbitrary raw pointer; it is static and protected,
  /// so it works on pointers that have not been wrapped yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Delegates are kept in instance fields so they stay reachable for as long as native code holds
  /// function pointers to them; a delegate collected by the garbage collector would leave native
  /// code calling freed thunks. Slots for methods no subclass overrides stay null.
  /// </summary>
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_25 swigDelegate25;

  /// <summary>
  /// Builds one delegate per overridable method, but only for methods that the runtime type
  /// actually overrides, then registers all 26 slots with the native object in a single call, in
  /// the fixed order 0 to 25 that matches the delegate types and swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads, and likewise setPropertyInstance and
    // deletePropertyInstance below, are told apart only by their parameter type arrays (uint
    // versus string for this pair), so each overload gets its own slot and its own check.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSpecificationsItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_21(SwigDirectorMethodgetSpecificationsItemCount);
    if (SwigDerivedClassHasMethod("getSpecificationsItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_22(SwigDirectorMethodgetSpecificationsItem);
    if (SwigDerivedClassHasMethod("setSpecificationsItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_23(SwigDirectorMethodsetSpecificationsItem);
    if (SwigDerivedClassHasMethod("addSpecificationsItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_24(SwigDirectorMethodaddSpecificationsItem);
    if (SwigDerivedClassHasMethod("deleteSpecificationsItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_25(SwigDirectorMethoddeleteSpecificationsItem);
    // The argument order must match the numbered slots exactly, since native code identifies each
    // callback by position and not by name.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Detects an override by reflection: it looks up the method with this exact name and parameter
  /// types among public and non-public instance methods of the runtime type, then asks whether the
  /// declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass that overrides getSpecificationsItemCount, DeclaringType is that subclass and
    // the result is true; for a plain instance DeclaringType is this class, and IsSubclassOf is
    // false for a type compared with itself; for getName, declared higher up, DeclaringType is a
    // base type and the result is also false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRelatedItemsDisplaySpecificationsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: the incoming raw pointer is wrapped as an OdRxClass with false for
  /// both GetRXObject flags, the managed queryX runs, and the raw handle of its result goes back; a
  /// null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the object produced by the managed clone.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot hand an error back as a return value, so each exception is caught and
  /// forwarded to native code through the TG_Db_Globals helpers instead of propagating across the
  /// native boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with false for both GetRXObject flags before being handed to
      // copyFrom.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (Exception ex) {
      // Exceptions outside the OdError family are forwarded as their ToString text, so native code
      // receives the message and stack trace as a string.
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as a wide (UTF-16) string, matching the return attribute on
  /// the delegate type in slot 4; the same holds for getClassName and getSchemaName below.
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
  /// Plain value callbacks such as this one, isDefault, getECSchemaId and the count methods return
  /// the override's result unchanged, with no exception wrapping.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same forwarding scheme as the copyFrom callback, applied around setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// A callback with a return value must return or throw on every path, so the try and catch blocks
  /// sit inside a lambda that is invoked at once; each catch forwards the exception to native code
  /// and then rethrows it in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            // Rethrowing after forwarding leaves the method without a return value on the error
            // path, which satisfies the compiler's requirement that every path of a non-void
            // lambda ends in a return or a throw.
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (Exception ex) {
            TG_Db_Globals.throw_native_exception_string(ex.ToString());
            throw ex;
          } } )();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a new OdDgECPropertyInstance with false as its second
  /// constructor argument, rather than going through GetRXObject, before calling
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, wrapped in the same lambda and rethrow scheme as
  /// getECClassReference; the string overload below is identical apart from its argument.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (Exception ex) {
            TG_Db_Globals.throw_native_exception_string(ex.ToString());
            throw ex;
          } } )();
  }

  /// <summary>
  /// The property name arrives from native code as a wide string, as declared on this parameter and
  /// on delegate type 15.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TG_Db_Globals.throw_native_OdError(ex);
            throw ex;
          } catch (Exception ex) {
            TG_Db_Globals.throw_native_exception_string(ex.ToString());
            throw ex;
          } } )();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the native property pointer in a fresh
  /// OdDgECPropertyInstance with false as its second argument; the second one also passes the
  /// target index on unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two deletePropertyInstance callbacks differ only in looking up the property by name or by
  /// index; each returns the override's bool result as is.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The comparison target is wrapped as OdDgECCustomClassInstance with true and false as the
  /// GetRXObject flags, the same combination used for specification items below.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetSpecificationsItemCount() {
    return getSpecificationsItemCount();
  }

  /// <summary>
  /// Returns the raw handle of the managed item so native code can use it; an item returned as null
  /// is passed back as IntPtr.Zero by getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetSpecificationsItem(uint uIndex) {
    return OdDgRelatedItemsDisplaySpecificationClassInstance.getCPtr(getSpecificationsItem(uIndex)).Handle;
  }

  /// <summary>
  /// The new item pointer is wrapped before the managed override runs, and any exception is
  /// forwarded to native code because this callback has no return value to carry an error.
  /// </summary>
  private void SwigDirectorMethodsetSpecificationsItem(uint uIndex, IntPtr value) {
    try {
      setSpecificationsItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationClassInstance>(value, true, false));
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception forwarding as the setSpecificationsItem callback, without an
  /// index.
  /// </summary>
  private void SwigDirectorMethodaddSpecificationsItem(IntPtr value) {
    try {
      addSpecificationsItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationClassInstance>(value, true, false));
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the native index straight to the managed override; exceptions are forwarded exactly as
  /// in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethoddeleteSpecificationsItem(uint uIndex) {
    try {
      deleteSpecificationsItem(uIndex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
}
 catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Delegate types whose numbers match the swigDelegate fields and swigMethodTypes arrays; each
  /// signature mirrors the native callback, with pointers as IntPtr and strings marshalled as wide
  /// strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_2();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// This return attribute makes the runtime marshal the managed string result as a wide string for
  /// native callers; slots 5 and 6 carry the same attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_6();
  public delegate int SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_7();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_10();
  public delegate ulong SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_11();
  public delegate uint SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_12();
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_21();
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_23(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_24(IntPtr value);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationsClassInstance_25(uint uIndex);

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick the exact overload; an empty
  /// array selects the parameterless version. They are static, so every instance shares them.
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
  /// <summary>
  /// Two-parameter list selecting setPropertyInstance(uint, OdDgECPropertyInstance) rather than the
  /// single-argument overload described by array 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(uint) };
  /// <summary>
  /// Selects the setSpecificationsItem(uint, OdDgRelatedItemsDisplaySpecificationClassInstance)
  /// signature declared in this class, so a subclass override of it is detected.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(uint), typeof(OdDgRelatedItemsDisplaySpecificationClassInstance) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDgRelatedItemsDisplaySpecificationClassInstance) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(uint) };
}

}
