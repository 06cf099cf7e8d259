/*
 * Wraps a native projected tolerance zone definition object for managed code and lets managed
 * subclasses override its virtual methods. Outgoing calls go to DOMAINMODEL_GlobalsPINVOKE entry
 * points using the handle in swigCPtr. Every call is followed by a check that rethrows any
 * exception the native side left pending. The default constructor calls SwigDirectorConnect, which
 * uses reflection to find the virtual methods a subclass overrides and gives the native object one
 * delegate per override. Native code then calls back through those delegates into the
 * SwigDirectorMethod adapters, which turn raw pointers into wrappers and dispatch to the managed
 * override. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each instance pairs one managed object with one native object addressed by swigCPtr. The base
/// class keeps its own upcast handle and the ownership flag swigCMemOwn that Dispose reads and
/// clears.
/// </summary>
public class Domainmodel_ProjectedZoneDefinition : Domainmodel_ToleranceZoneDefinition {
  /// <summary>
  /// Handle to the native object as this class sees it. The pointer constructor sets it, every
  /// instance call reads it, and Dispose resets it to IntPtr.Zero. Being a HandleRef, it keeps this
  /// wrapper reachable while a P/Invoke call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per director callback, with the same index as the delegate types and swigMethodTypes
  /// arrays below. A field stays null unless the runtime type overrides the matching method.
  /// Keeping the delegates in fields keeps them reachable for the wrapper's lifetime, which matters
  /// because native code holds only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProjectedZoneDefinition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer converted by the Upcast
  /// entry, because the base part's address need not equal cPtr, while this class keeps cPtr
  /// itself. When cMemoryOwn is true, Dispose deletes the native object; when it is false, the
  /// native object's lifetime is left to whoever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProjectedZoneDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null argument becomes a zero handle,
  /// so native code receives a null pointer instead of the managed call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProjectedZoneDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so if two threads dispose at once, only the first sees a non-zero
  /// handle and can delete. The handle is zeroed afterwards, so a repeated call skips the delete.
  /// base.Dispose runs in every case so the base can release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
        lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Ownership is cleared before the delete call, so this wrapper never issues the delete
        // twice.
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProjectedZoneDefinition(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and needs no instance handle. It asks native code for the class descriptor itself,
  /// whereas isA asks a particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_desc(), false, true);
    // Native entries cannot throw across the boundary, so they record an error that is raised
    // here. The check has to come right after the call and before the result is used or returned;
    // the same pattern follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, a call that reaches this implementation comes from that
  /// override (for example through base.isA()). In that case the SwigExplicit entry runs the native
  /// implementation without dispatching back into the override through the director; otherwise the
  /// plain virtual entry is used. Example: a subclass Zone2 that overrides isA makes
  /// SwigDerivedClassHasMethod("isA", swigMethodTypes1) return true.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_isASwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-based choice of entry as isA. protocolClass is passed through
  /// OdRxClass.getCPtr on both branches.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_queryXSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name, so a call through this type reaches this class's own
  /// native entry. It works on an entity definition, with no instance involved.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object of this class inside the given model and wraps it. The model travels
  /// as a raw handle obtained from OdDAI_Model.getCPtr.
  /// </summary>
  public static new Domainmodel_ProjectedZoneDefinition createObject(OdDAI_Model model) {
    Domainmodel_ProjectedZoneDefinition ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic RX object into this wrapper type through the native cast entry. The result
  /// for an object of another type is decided on the native side.
  /// </summary>
  public static new Domainmodel_ProjectedZoneDefinition cast(OdRxObject pObj) {
    Domainmodel_ProjectedZoneDefinition ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId wrapper around the native result on every call. setProjectionEnd
  /// below writes the id back by handle.
  /// </summary>
  public OdDAIObjectId getProjectionEnd() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getProjectionEnd(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProjectionEnd(OdDAIObjectId ProjectionEnd) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_setProjectionEnd(swigCPtr, OdDAIObjectId.getCPtr(ProjectionEnd));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same get/set pattern as the projection end pair: the length is exchanged as an OdDAIObjectId,
  /// not as a plain number.
  /// </summary>
  public OdDAIObjectId getProjectionLength() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getProjectionLength(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProjectionLength(OdDAIObjectId ProjectionLength) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_setProjectionLength(swigCPtr, OdDAIObjectId.getCPtr(ProjectionLength));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Late-bound read by attribute name, using the same override-based choice of entry as isA. The
  /// result is wrapped in a new OdRxValue on each call.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getAttrSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-based choice as isA, keyed on the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getInstanceTypeSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Late-bound write that returns the native bool unchanged. swigMethodTypes22 names (string,
  /// OdRxValue), so only an override of this overload switches to the explicit entry; overriding
  /// the OdDAI_ExplicitAttribute overload does not.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_putAttrSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks against swigMethodTypes18, the string overload. The OdDAI_Attribute overload of
  /// testAttr is tracked separately through slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_testAttrSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void version of the same choice, written as if/else because there is no result to select
  /// between.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_unsetAttrSwigExplicitDomainmodel_ProjectedZoneDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, so no wrapper instance is needed. It hides the base version with new.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates the native object through a different entry and does not
  /// take a model.
  /// </summary>
  public static new Domainmodel_ProjectedZoneDefinition createObject() {
    Domainmodel_ProjectedZoneDefinition ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then connects the directors. The order
  /// matters: the chained constructor sets swigCPtr, which SwigDirectorConnect passes to native
  /// code. The pending-exception check runs first, so a failed creation throws before any callbacks
  /// are registered. The DelegateHolder and MemoryManager calls come only after the delegates
  /// exist.
  /// </summary>
  public Domainmodel_ProjectedZoneDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProjectedZoneDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
  var memmgr = MemoryManager.GetMemoryManager ();
  memmgr.GetCurrentTransaction ();
  }

  /// <summary>
  /// Creates a delegate only for the methods the runtime type overrides. The rest stay null and are
  /// passed as null, so only overridden methods are routed back into managed code. Example: a
  /// subclass that overrides only getAttr(string) leaves every field except swigDelegate17 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their type arrays tell the
    // overloads apart, so each overload is checked and connected on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_ProjectedZoneDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in a fixed positional order, which has to match the parameter order
    // of the native connect entry.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or
  /// non-public, instance members only. It reports whether the declaring type is a strict subclass
  /// of this class. Example: if Zone2 overrides isA, GetMethod returns Zone2.isA, and Zone2 is a
  /// subclass, so the result is true. Without an override, the declaring type is this class or one
  /// of its bases, and IsSubclassOf returns false, including for this class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo      = GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
        System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProjectedZoneDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, dispatches through the virtual queryX
  /// to the managed override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor chosen by the managed override as a raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not left to unwind into the native caller. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string as its ToString() text. The other void adapters use the same
  /// mapping.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object; virtual dispatch still reaches a subclass
  /// override. The enum result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning form of the exception mapping. Each catch rethrows after handing the exception
  /// to DOMAINMODEL_Globals, because C# requires every path of a non-void method to return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache before calling the override, with the same
  /// exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw directly on this;
  /// exceptions are mapped as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer the same way, and passes the override's uint flags back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags to native code as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Goes through the OdDAI_OdDAIObjectSDAI view and returns the owning model as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string is marshaled directly, without a wrapper.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, which wraps the native definition before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, mirroring the isInstanceOf pair above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, which wraps the native entity definition first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition reported by the override as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the native handle of the attribute value; this method does not keep the OdRxValue
  /// wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name-based testAttr; the bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute definition with the flags true, false, unlike the false, false used for
  /// most incoming pointers here; the OdDAI_ExplicitAttribute putAttr adapter does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless callback with the same exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts, with the same exception mapping.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue and dispatches to the string overload of
  /// putAttr; the bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the string form, but the attribute arrives as a native pointer and is wrapped as an
  /// OdDAI_ExplicitAttribute first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void adapter for unsetAttr, with the same exception mapping as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override is converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the override; exceptions are mapped as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Early copy variant, which returns the override's bool result to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning adapter: it returns the handle of the key collection, and the catches rethrow
  /// after mapping, as in the id adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Each delegate type is the marshaled form of the adapter with the same index: wrapper objects
  /// travel as IntPtr, and strings, bool, int and uint travel as themselves. A signature change
  /// here must be matched in the adapter and in the native connect entry.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_1();
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProjectedZoneDefinition_3();
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_5();
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_7();
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProjectedZoneDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProjectedZoneDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_11();
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_20();
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_21();
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProjectedZoneDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinition_28();

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, one per director slot with the same index;
  /// an empty array selects the parameterless overload. Being static, they are built once for all
  /// instances. Example: swigMethodTypes22 {string, OdRxValue} matches putAttr(string, OdRxValue),
  /// while swigMethodTypes23 matches the OdDAI_ExplicitAttribute overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
