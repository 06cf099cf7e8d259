/*
 * Lets managed code drive a native entity object that holds coupling ratios, a kind value, a list
 * of pair ids and radius values. Each public method passes the held native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native side left
 * pending. Wrappers come from an existing pointer plus an ownership flag, or from the default
 * constructor, createObject or cast. The default constructor also uses reflection to find which
 * virtual methods a managed subclass overrides, builds delegates for those, and hands them to the
 * native object so native virtual calls reach the overrides. Those callbacks turn native pointers
 * into wrappers, call the managed method and report managed exceptions back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own HandleRef to the native object alongside the base class's pointer. The base is
/// given the result of Domainmodel_KinematicPairWithMotionCoupling_SWIGUpcast, which may differ
/// from cPtr, so each level holds the pointer form that its own entry points expect.
/// </summary>
public class Domainmodel_KinematicPairWithMotionCoupling : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer passed to every entry point of this level. Dispose resets it to a zero handle, so a
  /// call made after disposal passes a null pointer rather than the released one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicPairWithMotionCoupling(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_SWIGUpcast(cPtr), cMemoryOwn) {
    // Naming this wrapper as the HandleRef owner keeps the wrapper reachable for as long as a
    // P/Invoke call that receives swigCPtr is running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_KinematicPairWithMotionCoupling obj) {
    // A null wrapper maps to a HandleRef with no owner and a zero pointer, so callers can pass a
    // missing object to native code as a null pointer instead of hitting a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the wrapper means two threads that dispose at the same time cannot both reach the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Deletion happens only for an owning wrapper whose pointer is still non-zero. For a
        // wrapper built with cMemoryOwn false, this level only drops its pointer.
        if(swigCMemOwn) {
          // The flag is cleared before delete is called. A second Dispose therefore skips
          // deletion, even if the first one threw inside the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicPairWithMotionCoupling(swigCPtr);
        }
        // Reached for owning and non-owning wrappers alike, so the pointer is cleared in both
        // cases.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every Dispose, including when this level had nothing to release, so the base can
      // clear its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance, and new hides the base version. It returns the class
  /// descriptor that the native side registers for this type. The second GetRXObject argument is
  /// false here, while createObject and cast pass true.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_desc();
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // The native call does not throw across the boundary. An error is recorded in
    // SWIGPendingException and rethrown here, after the result has already been wrapped; every
    // later Pending check follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, a virtual call on the native side would come back into
  /// that override. The explicit entry point runs this class's own native implementation instead,
  /// so an override that calls base.isA() does not loop. Without an override the ordinary virtual
  /// entry point is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_isASwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch rule is the same as for isA. The getCPtr of OdRxClass supplies the protocolClass
  /// pointer, and the returned object is wrapped with false as the second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_queryXSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it passes only the entity definition pointer to the native side for
  /// this type. new hides the base class's static method of the same name.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model and wraps it with true as the second
  /// GetRXObject argument, as cast does, while desc and isA pass false.
  /// </summary>
  public static new Domainmodel_KinematicPairWithMotionCoupling createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_KinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairWithMotionCoupling>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pObj's pointer to the native cast entry point. The native side decides what comes back
  /// when pObj is of another type, and that pointer is then wrapped like the result of
  /// createObject.
  /// </summary>
  public static new Domainmodel_KinematicPairWithMotionCoupling cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_KinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairWithMotionCoupling>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the coupling ratios into an array the caller creates and keeps. couplingRatios below
  /// returns a list wrapper instead.
  /// </summary>
  public void getCouplingRatios(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray CouplingRatios) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getCouplingRatios(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(CouplingRatios));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_ListOfDouble couplingRatios() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_couplingRatios(swigCPtr);
    // The list wrapper is constructed with false as its ownership flag, so disposing it does not
    // delete the native list.
    QUALENIX.Sdai.sdai.OdDAI_ListOfDouble ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(cPtr, false);
    return ret;
  }

  public Domainmodel_KinematicPairWithMotionCouplingTypeEnum getKind() {
    // The kind crosses the boundary as a plain int.
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getKind(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // C# allows this cast for any int, even one that matches no named member. An unexpected native
    // value, such as 7 when no member has the value 7, comes back as
    // (Domainmodel_KinematicPairWithMotionCouplingTypeEnum)7 rather than as an exception.
    return (Domainmodel_KinematicPairWithMotionCouplingTypeEnum)ret;
  }

  public void setKind(Domainmodel_KinematicPairWithMotionCouplingTypeEnum Kind) {
    // The enum's underlying int is sent as it is, with no range check on the managed side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_setKind(swigCPtr, (int)Kind);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getPairs(QUALENIX.Sdai.sdai.OdDAIObjectIds Pairs) {
    // Fills the caller-supplied id collection. This entry point receives the raw pointer taken
    // from the HandleRef through .Handle, not the HandleRef itself.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getPairs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Pairs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId pairs() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_pairs(swigCPtr);
    // Same ownership flag as couplingRatios: the returned id list wrapper does not own its native
    // list.
    QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(cPtr, false);
    return ret;
  }

  public void getRadius(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray Radius) {
    // Fills the caller's OdDoubleValuesArray in the same way as getCouplingRatios.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getRadius(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(Radius));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_ListOfDouble radius() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_radius(swigCPtr);
    // Built with false as the ownership flag, like the other list accessors, so disposing it
    // leaves the native list alone.
    QUALENIX.Sdai.sdai.OdDAI_ListOfDouble ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns (flag true), then connects the callbacks.
  /// </summary>
  public Domainmodel_KinematicPairWithMotionCoupling() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicPairWithMotionCoupling(), true) {
    // This check runs before SwigDirectorConnect, so a failed native construction throws before
    // any callback is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the chained constructor, because connecting passes swigCPtr, which only exists
    // once that constructor has run.
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        // Dispatch works as in isA. The explicit entry point is chosen only when a subclass
        // overrides getAttr(string), the signature held in swigMethodTypes17.
        global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getAttrSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getAttr(swigCPtr, attrName));
    // The value wrapper is given false as its ownership flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // This check comes after the wrapper is built, so on a native error that wrapper is created
    // and then abandoned by the throw.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        // Uses the same explicit-or-ordinary choice, keyed on the parameterless signature in
        // swigMethodTypes16.
        global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getInstanceTypeSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native success flag. val goes through getCPtr, and the overload test uses
    // swigMethodTypes22, the string-plus-OdRxValue signature, not the OdDAI_ExplicitAttribute one
    // in slot 23.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_putAttrSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only the string overload of testAttr (swigMethodTypes18) decides this dispatch. An override
    // of the OdDAI_Attribute overload has no effect here.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_testAttrSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Follows the same rule as the other overridable calls, written as if/else because there is no
    // result to select.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_unsetAttrSwigExplicitDomainmodel_KinematicPairWithMotionCoupling(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so it can be called with a raw native pointer without a wrapper
    // instance.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_KinematicPairWithMotionCoupling createObject() {
    // Overload that takes no model. It differs from the model version only in which native entry
    // point it calls.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_createObject__SWIG_1();
    Domainmodel_KinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPairWithMotionCoupling>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called once, from the default constructor. For each of the 29 callback slots it checks whether
  /// the runtime type overrides that exact signature and creates a delegate only if it does.
  /// Example: a subclass that overrides only getAttr(string) sets swigDelegate17, and the other 28
  /// fields stay null and marshal as null function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice. swigMethodTypes12 (string) and swigMethodTypes13 (OdDAI_Entity)
    // test each overload separately, so a subclass can override one without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split into two slots (14 and 15) in the same way as isInstanceOf.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_18(SwigDirectorMethodtestAttr);
    // The second testAttr slot checks the OdDAI_Attribute overload, while slot 18 checks the
    // string one.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_22(SwigDirectorMethodputAttr);
    // Slot 23 covers putAttr(OdDAI_ExplicitAttribute, OdRxValue), separately from the string
    // overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so slot n of the native connect call receives
    // swigDelegate n. Reordering fields or slots would bind callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPairWithMotionCoupling_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks on the runtime type, which may be a subclass, for an instance method with this name
    // and exactly these parameter types, public or not.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method found only on this class or on one of
    // its bases therefore reports false, and only a declaration in a subclass reports true.
    // Example: an override of queryX(OdRxClass) in a subclass yields a MethodInfo whose
    // DeclaringType is that subclass, so the result is true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicPairWithMotionCoupling));
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
        // Native callback for queryX: wraps protocolClass with both GetRXObject flags false, makes
        // the virtual call that reaches the subclass override, and returns the raw pointer of the
        // result. Unlike the void callbacks, it has no catch blocks.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
        // Returns the raw pointer of the descriptor produced by the overriding isA.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback: a managed exception is caught here and handed to DOMAINMODEL_Globals, not
  /// allowed to leave the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    // Any exception that is not an OdError type is passed on as its ToString text only.
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private int SwigDirectorMethoddrawableType() {
	// The managed result is cast to int to fit the native delegate signature.
	return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
	return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
	// The body sits in a Func<IntPtr> lambda that is invoked at once, so the try/catch can
	// surround the id() call and the handle extraction together.
	return (new System.Func<IntPtr>(() => {
   try {
    global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    // A lambda that returns IntPtr must return or throw on every path. Rethrowing after the report
    // gives each catch clause such an exit.
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
    })).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      // pGsNode is wrapped with both GetRXObject flags false before the virtual setGsNode runs.
      // Exceptions are handled in the same order as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
	// Returns the raw pointer of the cache object returned by the overriding gsNode.
	return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // The viewport-draw pointer is wrapped with both flags false and then passed to the
      // subclass's subViewportDraw.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
	// The flags value is cast to uint for the native return type.
	return (uint)subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
	// The flags value is cast to uint, as in subViewportDrawLogicalFlags.
	return (uint)subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
	// Returns the raw pointer of the model from the overriding owningModel.
	return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
	// The entity name string is marshalled directly, with no wrapping step.
	return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
	// Wraps the native entity definition with both flags false before the overload-specific
	// isInstanceOf call.
	return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
	// Callback for the string form of isKindOf.
	return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
	// Callback for the OdDAI_Entity form of isKindOf, wrapped like the isInstanceOf one.
	return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
	// Returns the raw pointer of the entity definition from the overriding getInstanceType.
	return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
	// Wrapped in an immediately invoked lambda like the id callback, so the handle taken from the
	// OdRxValue is covered by the same catch clauses.
	return (new System.Func<IntPtr>(() => {
   try {
    global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    // Rethrows so that this path of the lambda also ends without a return value.
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
    })).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
	// Callback for the string overload of testAttr; it has no catch blocks.
	return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
	// This is the only testAttr-related wrapping that passes true as the second GetRXObject
	// argument; most other callbacks pass false there.
	return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Runs the subclass's setInverseCounterParts and reports any exception, like the other void
      // callbacks.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Mirrors the setInverseCounterParts callback for resetInverseCounterParts.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
	// val is wrapped with false as its ownership flag, so disposing the wrapper inside the
	// override does not delete the native value.
	return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
	// The explicit attribute is wrapped with true as the second GetRXObject argument, and val with
	// a non-owning OdRxValue as in the string overload.
	return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Void callback for unsetAttr(string), with the usual exception handling.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
	// The managed comparison result is cast to int to fit the native delegate signature.
	return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      // otherInstance is wrapped with both flags false. Exceptions go through the same four catch
      // clauses as copyFrom.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
	// Returns the override's bool result directly, without catch blocks.
	return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
	// Same lambda-and-rethrow form as getAttr, returning the raw pointer of the key collection.
	return (new System.Func<IntPtr>(() => {
   try {
    global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
    })).Invoke();
  }

  private object locker = new object();

  
    /// <summary>
    /// Each slot n is a triple. The first part is the parameter-type array
    /// SwigDerivedClassHasMethod uses to find the managed overload. The second is the delegate type
    /// with the native-facing signature, objects as IntPtr. The third is the field that keeps the
    /// delegate reachable so the garbage collector does not reclaim it while native code holds its
    /// function pointer.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_0(global::System.IntPtr protocolClass);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_0 swigDelegate0;

    /// <summary>
    /// An empty array makes GetMethod look for the parameterless overload, not for any overload
    /// with this name.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_1();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_1 swigDelegate1;

    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_2(global::System.IntPtr pSource);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_2 swigDelegate2;

    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    public delegate int SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_3();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_3 swigDelegate3;

    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_4();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_4 swigDelegate4;

    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_5();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_5 swigDelegate5;

    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_6(global::System.IntPtr pGsNode);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_6 swigDelegate6;

    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_7();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_7 swigDelegate7;

    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_8(global::System.IntPtr arg0);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_8 swigDelegate8;

    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    public delegate uint SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_9(global::System.IntPtr vd);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_9 swigDelegate9;

    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    public delegate uint SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_10();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_10 swigDelegate10;

    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_11();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_11 swigDelegate11;

    /// <summary>
    /// Slots 12 and 13 share a name, and their type arrays (string versus OdDAI_Entity) are what
    /// tell the two isInstanceOf overloads apart.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  typeof(string) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_12(string entityName);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_12 swigDelegate12;

    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_13(global::System.IntPtr entityDef);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_13 swigDelegate13;

    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  typeof(string) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_14(string entityName);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_14 swigDelegate14;

    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_15(global::System.IntPtr entityDef);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_15 swigDelegate15;

    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_16();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_16 swigDelegate16;

    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  typeof(string) };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_17(string attrName);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_17 swigDelegate17;

    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  typeof(string) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_18(string explicitAttrName);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_18 swigDelegate18;

    /// <summary>
    /// Slot 19 pairs the OdDAI_Attribute overload of testAttr with a delegate that takes the
    /// attribute as a raw pointer.
    /// </summary>
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_19(global::System.IntPtr attribute);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_19 swigDelegate19;

    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_20();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_20 swigDelegate20;

    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_21();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_21 swigDelegate21;

    /// <summary>
    /// The managed signature uses OdRxValue while the delegate takes IntPtr;
    /// SwigDirectorMethodputAttr converts between the two.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_22(string explicitAttrName, global::System.IntPtr val);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_22 swigDelegate22;

    /// <summary>
    /// Both parameters of the explicit-attribute overload cross as raw pointers, and the callback
    /// rebuilds the two wrappers.
    /// </summary>
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_23 swigDelegate23;

    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  typeof(string) };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_24(string explicitAttrName);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_24 swigDelegate24;

    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    public delegate int SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_25(global::System.IntPtr otherInstance);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_25 swigDelegate25;

    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    public delegate void SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_26(global::System.IntPtr otherInstance);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_26 swigDelegate26;

    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    public delegate bool SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_27(global::System.IntPtr otherInstance);
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_27 swigDelegate27;

    /// <summary>
    /// The last slot, matching swigDelegate28, the final argument of the native connect call.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_28();
    private SwigDelegateDomainmodel_KinematicPairWithMotionCoupling_28 swigDelegate28;

}
}
