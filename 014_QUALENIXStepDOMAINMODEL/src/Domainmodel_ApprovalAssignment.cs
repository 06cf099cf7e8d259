/*
 * Wraps one native approval-assignment instance in a managed object and forwards every call to the
 * native side through DOMAINMODEL_GlobalsPINVOKE. After each native call the code checks
 * SWIGPendingException and rethrows any error the native side recorded, so failures surface as
 * managed exceptions. Static factories and accessors turn returned native pointers into managed
 * wrappers through Helpers.GetRXObject or through the wrapper constructors. Each overridable
 * method picks one of two native entry points, depending on whether a managed subclass overrides
 * it, which reflection checks. The public constructor also registers callback delegates, so native
 * code can reach managed overrides; each callback converts pointers to managed objects and turns
 * managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed face of one native instance; the native object holds the data, and this class only
/// stores a handle to it plus the callback delegates.
/// </summary>
public class Domainmodel_ApprovalAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object, used as the first argument of every instance call; it is reset to
  /// a zero handle once Dispose has run. HandleRef keeps this wrapper from being collected while a
  /// platform call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, while this class keeps the pointer it
  /// was given; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ApprovalAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native call receives a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ApprovalAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads can't both delete the native object. The
  /// ownership flag is cleared before the delete, so an owned object is deleted at most once: the
  /// first call deletes it and zeroes the handle, and a second call skips both checks and only runs
  /// base.Dispose. A non-owned object only has its handle zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApprovalAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor; 'new' hides the base class's desc rather than
  /// overriding it, so the descriptor returned depends on the static type used at the call.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_desc(), false, true);
    // Native wrappers record errors instead of throwing across the boundary; checking right after
    // the call raises the error before the returned value is used. Every other method in the class
    // that checks repeats this step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA and calls base.isA(), this method must reach the native
  /// implementation of this class directly. The plain virtual entry would dispatch back through the
  /// registered delegate into the override and loop without end. With no subclass override, the
  /// normal virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_isASwigExplicitDomainmodel_ApprovalAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry choice as isA; a null protocolClass becomes a zero handle through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_queryXSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static set-up step that passes the given entity definition's handle to the native side;
  /// nothing is returned, and only a recorded native error is raised.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model and wraps the returned pointer. This overload
  /// differs from the parameterless createObject only in passing the model.
  /// </summary>
  public new static Domainmodel_ApprovalAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ApprovalAssignment ret = Helpers.GetRXObject<Domainmodel_ApprovalAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type on the native side and wraps whatever pointer the
  /// native cast returns.
  /// </summary>
  public new static Domainmodel_ApprovalAssignment cast(OdRxObject pObj) {
    Domainmodel_ApprovalAssignment ret = Helpers.GetRXObject<Domainmodel_ApprovalAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id, Role and AssignedTo build their select wrappers with true as the second constructor
  /// argument, while description and classifiedAs pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the array the caller supplies rather than returning a new one, so the caller creates and
  /// owns the array. Only its raw handle is passed to the native call.
  /// </summary>
  public void getDescription(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Description) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getDescription(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Description).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper built with false as the second argument, unlike getDescription, which
  /// copies into a caller array.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect description() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_description(swigCPtr), false);
  }

  /// <summary>
  /// Out-parameter form of classifiedAs: the caller passes an id collection for the native side to
  /// fill.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set itself as a wrapper built with false as the second argument, after the
  /// pending-error check.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the assigned approval as an object id; the id wrapper is built with false as the second
  /// argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedApproval() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getAssignedApproval(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the assigned approval; a null id becomes a zero handle through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setAssignedApproval(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedApproval) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_setAssignedApproval(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedApproval));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_ApprovalAssignmentSelect AssignedTo() {
    Domainmodel_ApprovalAssignmentSelect ret = new Domainmodel_ApprovalAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns. The this(...) call runs the pointer
  /// constructor first, so swigCPtr is set before SwigDirectorConnect passes it to the native side.
  /// The pending-error check comes before connecting, so a failed creation raises before any
  /// delegate is registered. The instance is then handed to DelegateHolder.
  /// </summary>
  public Domainmodel_ApprovalAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApprovalAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. It uses the same override-aware choice of native entry as isA, and
  /// the returned value is wrapped with false as the second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue( SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getAttrSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, with the same override-aware
  /// dispatch.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getInstanceTypeSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native result flag unchanged; a null val becomes a
  /// zero handle through OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_putAttrSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute; a subclass override of testAttr(string)
  /// routes this call to the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_testAttrSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The branch mirrors the other overridable calls, but no value is
  /// returned.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_unsetAttrSwigExplicitDomainmodel_ApprovalAssignment(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: reports the class name of the native object behind a raw pointer,
  /// without a wrapper, and hides the base class's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject: no model is passed.
  /// </summary>
  public new static Domainmodel_ApprovalAssignment createObject() {
    Domainmodel_ApprovalAssignment ret = Helpers.GetRXObject<Domainmodel_ApprovalAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a callback delegate only for each method that a managed subclass overrides; every other
  /// slot stays null. All 29 slots, 0 through 28, are then passed in one native call, so the native
  /// side can tell which methods to forward. For example, a subclass that overrides only
  /// getAttr(string) leaves swigDelegate17 as the single non-null slot. The delegates are stored in
  /// fields so the garbage collector does not reclaim them while native code still holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ApprovalAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ApprovalAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ApprovalAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ApprovalAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ApprovalAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ApprovalAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ApprovalAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ApprovalAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ApprovalAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ApprovalAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ApprovalAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ApprovalAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots; the type arrays tell the
    // overloads apart, so each override is detected separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ApprovalAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ApprovalAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ApprovalAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ApprovalAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ApprovalAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ApprovalAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ApprovalAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ApprovalAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ApprovalAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ApprovalAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ApprovalAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ApprovalAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ApprovalAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ApprovalAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ApprovalAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ApprovalAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ApprovalAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match slot numbers 0 through 28, since position is all that ties
    // each delegate to its native method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type with exactly these parameter types, including
  /// non-public ones. The result is true only when the declaring type is strictly below this class.
  /// On a plain instance the method is declared here or higher, so the result is false. A subclass
  /// that overrides isA makes the declaring type that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ApprovalAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: wraps the native class pointer, calls the virtual method, which reaches
  /// the override, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the override's isA gives.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback: each managed exception is caught and reported to the native side instead of
  /// escaping into native code. OdError kinds go through throw_native_OdError, and any other
  /// exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// The override's enum result is cast to int to match the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value rethrow after reporting the native error, because C# requires
  /// every path to return or throw; the void callbacks simply end.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
      throw __e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the drawable's setGsNode, with the same
  /// exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// Returns the raw handle of the current cache node.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override; errors are reported to the native side, not
  /// thrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// Passes the wrapped viewport-draw object and returns the flags from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based form; the next callback takes an entity definition pointer instead. The same
  /// pairing holds for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition given by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts the override's value to a raw handle; failures are reported natively and rethrown as
  /// in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
      throw __e;
    }
  }

  /// <summary>
  /// Forwards the attribute-name form of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-definition form: the pointer is wrapped with true as the first flag, unlike most
  /// other callbacks, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the usual exception reporting; setInverseCounterParts and
  /// resetInverseCounterParts follow the same shape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  private void SwigDirectorMethodresetInverseCounterParts() {
try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// Wraps the native value pointer with false as the second argument before calling the name-based
  /// putAttr override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr: the attribute pointer is wrapped with true as the first
  /// flag, and the value as in the name form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr by name, reporting any managed exception to the native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// The comparison result from the override is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the late copy step, reporting any managed exception
  /// natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
    }
}

  /// <summary>
  /// Returns the override's bool directly; this callback has no exception handling, unlike
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, reporting and rethrowing failures as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (OdEdEmptyInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdEdOtherInput __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (OdError __e) {
      DOMAINMODEL_Globals.throw_native_OdError(__e);
      throw __e;
    } catch (System.Exception __e) {
      DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString());
      throw __e;
    }
  }

  /// <summary>
  /// Parameter-type lists indexed like the delegate slots; each must match one overload exactly, or
  /// the reflection lookup finds a different method. For example, slot 22 {string, OdRxValue}
  /// selects putAttr(string, OdRxValue), while slot 23 selects the explicit-attribute overload. An
  /// empty array matches the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Native-facing signatures: managed object parameters and results become IntPtr, enums become
  /// int, and strings and bools pass through as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_1();
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ApprovalAssignment_3();
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_5();
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_7();
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ApprovalAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ApprovalAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_11();
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_20();
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_21();
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ApprovalAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ApprovalAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ApprovalAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalAssignment_28();

  /// <summary>
  /// One field per slot keeps each registered delegate referenced for the instance's lifetime; a
  /// field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ApprovalAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_ApprovalAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_ApprovalAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_ApprovalAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_ApprovalAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_ApprovalAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_ApprovalAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_ApprovalAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_ApprovalAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_ApprovalAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_ApprovalAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_ApprovalAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_ApprovalAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_ApprovalAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_ApprovalAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_ApprovalAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_ApprovalAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_ApprovalAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_ApprovalAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_ApprovalAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_ApprovalAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_ApprovalAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_ApprovalAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_ApprovalAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_ApprovalAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_ApprovalAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_ApprovalAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_ApprovalAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_ApprovalAssignment_28 swigDelegate28;

  private object locker = new object();
}

}
