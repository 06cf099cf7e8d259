/*
 * Exposes a native requirement-version instance to managed code and lets managed subclasses
 * override its virtual behaviour. Each public method forwards to a native entry point through
 * DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native side left pending. When a
 * subclass overrides a virtual, the wrapper calls an explicit native entry, so the call does not
 * loop back into the override. The parameterless constructor builds the native object and
 * registers delegates for each overridden virtual; native code then calls those delegates, which
 * turn raw pointers into wrappers and call the override. Dispose releases the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Holds two views of one native object: the base class keeps the upcast pointer and this class
/// keeps the pointer as given, which its own native calls use.
/// </summary>
public class Domainmodel_RequirementVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as passed to the constructor; Dispose sets it to zero and getCPtr
  /// hands it to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable virtual, indexed as in SwigDirectorConnect and the
  /// swigMethodTypes arrays. A delegate stays null when the runtime type does not override its
  /// method. Delegates handed to native code are kept alive only by managed references, so these
  /// fields must hold them for as long as the native object can call back.
  /// </summary>
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_0 swigDelegate0;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_1 swigDelegate1;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_2 swigDelegate2;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_3 swigDelegate3;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_4 swigDelegate4;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_5 swigDelegate5;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_6 swigDelegate6;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_7 swigDelegate7;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_8 swigDelegate8;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_9 swigDelegate9;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_10 swigDelegate10;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_11 swigDelegate11;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_12 swigDelegate12;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_13 swigDelegate13;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_14 swigDelegate14;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_15 swigDelegate15;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_16 swigDelegate16;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_17 swigDelegate17;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_18 swigDelegate18;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_19 swigDelegate19;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_20 swigDelegate20;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_21 swigDelegate21;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_22 swigDelegate22;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_23 swigDelegate23;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_24 swigDelegate24;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_25 swigDelegate25;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_26 swigDelegate26;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_27 swigDelegate27;
  Domainmodel_RequirementVersion.SwigDelegateDomainmodel_RequirementVersion_28 swigDelegate28;

  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native
    // call that received the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RequirementVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. A zero handle means an earlier call has already cleared
  /// this wrapper, so only the base Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
// Serializes concurrent Dispose calls on the same wrapper, so two threads cannot both see a
// non-zero handle and both delete the object.
lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Only an owning wrapper deletes. Borrowed objects, such as those wrapped with cMemoryOwn
      // false, are left to their owner.
      if (swigCMemOwn) {
        // Ownership is cleared before the delete, so a repeated Dispose cannot reach the delete a
        // second time.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementVersion(swigCPtr);
      }
      // Zeroing the handle makes later calls to this method skip the native release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base runs after this class's pointer is cleared, and it runs whether or not this wrapper
    // owned the native object.
    base.Dispose(disposing);
}
  }

  /// <summary>
  /// Returns the native class descriptor for this type; this method is static and needs no
  /// instance. If the native side recorded an exception, the call rethrows it here instead of
  /// returning.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, this body runs only through a base call from that
  /// override. The explicit native entry then runs the native implementation directly rather than
  /// dispatching back through the callback into the override, which would recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_isASwigExplicitDomainmodel_RequirementVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, keyed on the queryX signature. A null protocolClass
  /// reaches native code as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_queryXSwigExplicitDomainmodel_RequirementVersion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the entity definition to the native static initializer. Nothing is returned, and a
  /// pending native exception is rethrown.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Unlike desc, the result is wrapped with the
  /// first flag set to true.
  /// </summary>
  public static Domainmodel_RequirementVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RequirementVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side conversion of any object to this type; a null pObj is passed as a zero handle.
  /// </summary>
  public static Domainmodel_RequirementVersion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RequirementVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper owns its native value, so disposing it frees that value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id, this hands the caller an owning wrapper around a fresh native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection rather than returning a new one. Only the raw handle is passed,
  /// so the caller must keep ClassifiedAs alive until the call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set wrapper is created with ownership false, so disposing it leaves the native set alone.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same fill-in pattern as getClassifiedAs, applied to the caller-supplied SameAs collection.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning set wrapper like classifiedAs, built straight from the native result.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Fills the caller's Views collection in place, following getClassifiedAs.
  /// </summary>
  public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the native set, as in sameAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// Returns an owning object-id wrapper, so disposing it frees the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getInvVersionOf(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Any pending native exception is rethrown
  /// before the callbacks are wired up.
  /// </summary>
  public Domainmodel_RequirementVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementVersion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native construction, because the callbacks are attached to swigCPtr. Without
    // this call, native virtual calls would ignore managed overrides.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder once its callback delegates exist.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the native value without ownership. Like isA, it chooses the explicit native entry when
  /// a subclass overrides getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getAttrSwigExplicitDomainmodel_RequirementVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit or the virtual native entry by the getInstanceType override check; the
  /// result is not owned.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getInstanceTypeSwigExplicitDomainmodel_RequirementVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses the (string, OdRxValue) signature, so an override of the other putAttr
  /// overload does not change which native entry runs here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_putAttrSwigExplicitDomainmodel_RequirementVersion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the override check picks the native entry with an if/else instead of a
  /// conditional expression.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_setInverseCounterPartsSwigExplicitDomainmodel_RequirementVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_setInverseCounterParts(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks only the string overload of testAttr; an override taking an attribute object does not
  /// count here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_testAttrSwigExplicitDomainmodel_RequirementVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit entry only when a subclass overrides unsetAttr(string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_unsetAttrSwigExplicitDomainmodel_RequirementVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it can report the native class name before
  /// any wrapper exists for the object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model argument and wraps it the same way as the model
  /// overload.
  /// </summary>
  public static Domainmodel_RequirementVersion createObject() {
    Domainmodel_RequirementVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual the runtime type overrides; the others stay null, and
  /// native code keeps its own implementation for them. All 29 delegates go to native code in one
  /// call, in positional order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RequirementVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RequirementVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RequirementVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RequirementVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RequirementVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RequirementVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RequirementVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RequirementVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RequirementVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RequirementVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RequirementVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RequirementVersion_11(SwigDirectorMethodowningModel);
    // Overloads that share a name are told apart by their parameter-type arrays. For example,
    // isInstanceOf(string) uses swigMethodTypes12 and isInstanceOf(OdDAI_Entity) uses
    // swigMethodTypes13, and each gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RequirementVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RequirementVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RequirementVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RequirementVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RequirementVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RequirementVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RequirementVersion_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RequirementVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RequirementVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RequirementVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RequirementVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RequirementVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RequirementVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RequirementVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RequirementVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RequirementVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RequirementVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The order of arguments must match the native connect signature; moving one would bind a
    // callback to the wrong virtual.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type, public or not, and
  /// reports whether it is declared below this class. For a plain instance of this class the
  /// declaring type is this class, and a type is not a subclass of itself, so the result is false.
  /// For a subclass that overrides getAttr(string), the declaring type is that subclass and the
  /// result is true. The lookup runs on each wrapped virtual call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX: it wraps the incoming pointer, calls the managed override,
  /// and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception is turned into a native error here instead of unwinding through the native
  /// caller. The catches are tried in order, and the last one passes any other exception as its
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The cast selects the member as declared on OdGiDrawable. Virtual dispatch still reaches an
  /// override, and the enum result is passed to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards directly to isPersistent with no exception handling, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda lets a method that returns a value use the same catch-and-report pattern as the
  /// void callbacks. Each catch reports the error to native code before rethrowing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return
      ((System.Func<IntPtr>)(() => {
          try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))()
    ;
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache and reports failures the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns the handle of the cache object held by the drawable.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer without ownership before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns the flags unchanged; the viewport argument is wrapped in the same way as in
  /// subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards directly, with no argument conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Passes the owning model back as a raw handle; getCPtr of a null model gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The entity is given by name here, while the __SWIG_1 variant below receives an
  /// entity-definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Converts the entity pointer into an OdDAI_Entity wrapper before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Uses the name-based form of isKindOf, the counterpart of isInstanceOf__SWIG_0.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer, as isInstanceOf__SWIG_1 does.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as id, so a failing getAttr override reports its error to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return
      ((System.Func<IntPtr>)(() => {
          try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))()
    ;
  }

  /// <summary>
  /// Forwards the name-based testAttr with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with the first flag set to true, unlike most callbacks here, which
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method, so a subclass override runs; any exception is reported to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Same pattern for resetInverseCounterParts; this class declares no wrapper of its own for it.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The value is wrapped without ownership, so the temporary wrapper does not free a value that
  /// the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer with the first flag true and the value without ownership,
  /// then calls the attribute-object overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports unsetAttr failures to native code instead of letting them escape the callback.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Converts the comparison result to int, the return type the native delegate expects.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Forwards the boolean result of copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the lambda pattern so the returned key collection handle can share the error reporting.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return
      ((System.Func<IntPtr>)(() => {
          try {
            return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))()
    ;
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, one per callback index. An empty array matches
  /// the parameterless overload. Changing an entry changes which override counts as present.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing signatures: managed objects cross the boundary as IntPtr and strings as string.
  /// Index n must match swigDelegateN, swigMethodTypesN and the position in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_1();
  public delegate void SwigDelegateDomainmodel_RequirementVersion_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RequirementVersion_3();
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_4();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_5();
  public delegate void SwigDelegateDomainmodel_RequirementVersion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_7();
  public delegate void SwigDelegateDomainmodel_RequirementVersion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RequirementVersion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RequirementVersion_10();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_11();
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_16();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RequirementVersion_20();
  public delegate void SwigDelegateDomainmodel_RequirementVersion_21();
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RequirementVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RequirementVersion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RequirementVersion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RequirementVersion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementVersion_28();
}

}
