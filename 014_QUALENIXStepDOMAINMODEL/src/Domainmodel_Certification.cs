/*
 * Wraps a native record object in a managed class. Its methods forward calls through
 * DOMAINMODEL_GlobalsPINVOKE and, after each native call, turn a pending native exception into a
 * managed throw. Static members create, cast or describe native objects and wrap the pointers they
 * return, while instance accessors read the record's values and id sets through swigCPtr. For each
 * virtual member, a reflection test checks whether a derived managed class overrides it; if so,
 * calls take the explicit native entry point, and the public constructor gives native code one
 * delegate per overridden method so native virtual calls reach the managed override. Dispose frees
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_Certification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so the two values may differ. HandleRef ties the pointer to this wrapper, so the
  /// wrapper stays reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both pass the ownership check.
  /// swigCMemOwn is cleared before the native delete and the handle is zeroed afterwards, so a
  /// second Dispose skips the delete and getCPtr then returns a zero handle. A wrapper built with
  /// cMemoryOwn false only drops its pointer. base.Dispose runs on every call, including repeated
  /// ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Certification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

//----------------------------------------------------------------------
//  Static
//----------------------------------------------------------------------

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Every native call in this class is followed by this same check. The native side records an
    // exception rather than throwing across the boundary, and Pending/Retrieve rethrow it here, so
    // ret is returned only when the call succeeded.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

//----------------------------------------------------------------------
//  Methods
//----------------------------------------------------------------------

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a derived managed class overrides isA, the explicit native entry point is used. A base
    // call made from that override then runs the native implementation directly, rather than being
    // sent back into the override through its delegate, which would recurse. Without an override,
    // the ordinary native call is used. queryX, getAttr, getInstanceType, putAttr, testAttr and
    // unsetAttr make the same choice.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_isASwigExplicitDomainmodel_Certification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod does not cache its answer, so the reflection test for this choice
  /// runs on every call. swigMethodTypes0 holds the single OdRxClass parameter type that selects
  /// this overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_queryXSwigExplicitDomainmodel_Certification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It passes the entity's native pointer straight to native code
  /// and returns nothing, so a failure shows only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object tied to the given model and wraps it with GetRXObject. This call
  /// passes true as the second flag, where desc, isA and queryX pass false. The parameterless
  /// createObject below calls a separate native overload.
  /// </summary>
  public static Domainmodel_Certification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Certification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Certification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast pObj and wraps the returned pointer as this class. What comes
  /// back for an object of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_Certification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Certification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Certification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id, Name, Description and CertificationType each build a new select wrapper around the pointer
  /// the native side returns. Each passes true as the second argument, the reverse of classifiedAs,
  /// so every call yields a fresh wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The result goes into the collection the caller passes in, and the native side
  /// receives that collection's raw handle rather than a HandleRef.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getClassifiedAs writes into a collection the caller supplies, while this method returns a view
  /// onto the record's own set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set does not own its memory and points into this record, so it must not outlive
    // the record.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the CertificationType value as a Domainmodel_ClassSelect, built with the same second
  /// argument as the Id result.
  /// </summary>
  public Domainmodel_ClassSelect CertificationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_CertificationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getClassifiedAs: the output goes only into the SameAs collection passed in.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is tied to this record in the same way as the classifiedAs result.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Order matters here. The chained constructor must first create the native object, which this
  /// wrapper then owns, before SwigDirectorConnect can hand its delegates to it. The pending check
  /// runs first, so a failed creation throws before any delegate is created or registered.
  /// DelegateHolder receives this instance only after the delegates exist.
  /// </summary>
  public Domainmodel_Certification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Certification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Certification>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

//----------------------------------------------------------------------
//  Virtual Methods
//----------------------------------------------------------------------

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value returned by native code is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getAttrSwigExplicitDomainmodel_Certification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getAttr(swigCPtr, attrName), false);
    // If native getAttr raised an exception, the wrapper built on the line above is never
    // returned; the retrieved exception is thrown in its place.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes16 is empty, so only a parameterless getInstanceType override switches this
  /// call to the explicit entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getInstanceTypeSwigExplicitDomainmodel_Certification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// val is passed as its native pointer, and the native result decides the bool. swigMethodTypes22
  /// matches only the (string, OdRxValue) overload, so a subclass that overrides just the
  /// OdDAI_ExplicitAttribute overload does not change the route of this method.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_putAttrSwigExplicitDomainmodel_Certification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like putAttr, only an override with a string parameter (swigMethodTypes18) changes the route.
  /// The OdDAI_Attribute overload is tracked separately, through swigMethodTypes19, for its
  /// delegate only.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_testAttrSwigExplicitDomainmodel_Certification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is void, so the only failure signal is the pending-exception check after the call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_unsetAttrSwigExplicitDomainmodel_Certification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

//----------------------------------------------------------------------
//  Helper
//----------------------------------------------------------------------

  protected static string getRealClassName(IntPtr ptr) {
    // Static helper that takes a raw pointer rather than a wrapper and returns the class name
    // string as the native side reports it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model). It calls the other native overload and
  /// supplies no model.
  /// </summary>
  public static Domainmodel_Certification createObject() {
    Domainmodel_Certification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Certification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after
  /// Domainmodel_Certification_SWIGUpcast converts it to the base class's view, while swigCPtr
  /// keeps cPtr unchanged. cMemoryOwn decides whether Dispose later deletes the native object.
  /// EditorBrowsable Never hides this constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Certification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's native pointer for passing to P/Invoke calls. A null wrapper yields a
  /// zero handle: getCPtr(null).Handle is IntPtr.Zero, so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Certification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Creates a delegate only for each virtual method that a derived class overrides, checked per
  /// overload. isInstanceOf, isKindOf, testAttr and putAttr each have two entries, told apart by
  /// their parameter type arrays. Fields for methods that are not overridden stay null. All 29
  /// fields go to the native side in one call as positional arguments, so their order must match
  /// that call's parameter order. This method is called only from the public parameterless
  /// constructor, so wrappers built around an existing pointer connect no delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Certification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Certification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Certification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Certification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Certification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Certification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Certification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Certification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Certification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Certification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Certification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Certification_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Certification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Certification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Certification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Certification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Certification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Certification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Certification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Certification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Certification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Certification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Certification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Certification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Certification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Certification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Certification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Certification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Certification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Certification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type of this instance, the instance method with exactly the given
  /// name and parameter types, public or not, and reports whether a class deriving from this one
  /// declares it. Example: for a subclass that overrides getAttr(string), GetType() is the
  /// subclass, the method's DeclaringType is that subclass, and the result is true. For a plain
  /// Domainmodel_Certification, the declaring type is this class itself, IsSubclassOf returns false
  /// for the same type, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Certification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native side calls these director methods through the delegates. Each one wraps incoming
  /// pointers with GetRXObject, calls the managed virtual so that the derived override runs, and
  /// returns any object result as its raw native pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The OdRxClass returned by the override is reduced to its raw handle; the managed wrapper
  /// itself is not passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception is caught here, so none escapes into the native caller. The three OdError
  /// kinds go to throw_native_OdError, and anything else is passed on as its ToString text through
  /// throw_native_exception_string. Each exception takes the first matching clause, with the plain
  /// Exception clause last. The setGsNode, subViewportDraw, setInverseCounterParts,
  /// resetInverseCounterParts, unsetAttr and copyFromLateImpl callbacks repeat this shape.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  /// <summary>
  /// The enum returned by drawableType reaches the native side as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a pointer run their body inside a Func lambda. Every path out of the
  /// lambda must either return a value or throw, so each catch clause reports the exception to the
  /// native side and then rethrows the same object. The getAttr and getDynamicAttributesKeyData
  /// callbacks use the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
        try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
	  }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (Exception __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
	      throw __swig_ex;
	    }
    }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  /// <summary>
  /// The viewport draw pointer is wrapped only for this call, and the uint flags from the override
  /// are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Two native slots map to the two isInstanceOf overloads. Slot 12 passes the entity name string
  /// straight through, and slot 13 wraps the entity definition pointer, matching swigMethodTypes12
  /// and swigMethodTypes13. isKindOf below is split the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
        try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
	  }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (Exception __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
	      throw __swig_ex;
	    }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This callback and putAttr__SWIG_1 pass true as the second GetRXObject flag when wrapping the
  /// attribute definition, where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped in a new OdRxValue with false as the second argument, the same
  /// flag getAttr uses for a native value it does not own, so this wrapper does not take over the
  /// value passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  /// <summary>
  /// The result of comparedToLateImpl is converted to int for the native side, as drawableType's
  /// is.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
    }
    catch (Exception __swig_ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
    }
  }

  /// <summary>
  /// copyFromEarlyImpl returns a bool, which is forwarded directly, while the void copyFromLateImpl
  /// above catches and reports exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the override's key collection as a raw handle, and reports and rethrows failures as
  /// the id callback does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
        try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
	  }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_OdError(__swig_ex);
	      throw __swig_ex;
	    }
	    catch (Exception __swig_ex) {
	      DOMAINMODEL_Globals.throw_native_exception_string(__swig_ex.ToString());
	      throw __swig_ex;
	    }
    }).Invoke();
  }

  /// <summary>
  /// One field per native callback slot. The delegates are kept in fields rather than locals so
  /// they stay reachable as long as this wrapper does. The native side holds only function pointers
  /// to them, and a collected delegate would leave those pointers invalid.
  /// </summary>
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_0 swigDelegate0;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_1 swigDelegate1;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_2 swigDelegate2;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_3 swigDelegate3;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_4 swigDelegate4;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_5 swigDelegate5;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_6 swigDelegate6;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_7 swigDelegate7;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_8 swigDelegate8;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_9 swigDelegate9;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_10 swigDelegate10;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_11 swigDelegate11;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_12 swigDelegate12;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_13 swigDelegate13;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_14 swigDelegate14;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_15 swigDelegate15;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_16 swigDelegate16;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_17 swigDelegate17;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_18 swigDelegate18;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_19 swigDelegate19;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_20 swigDelegate20;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_21 swigDelegate21;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_22 swigDelegate22;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_23 swigDelegate23;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_24 swigDelegate24;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_25 swigDelegate25;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_26 swigDelegate26;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_27 swigDelegate27;
  private Domainmodel_Certification.SwigDelegateDomainmodel_Certification_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod hands to GetMethod, indexed like the
  /// delegates. An empty array matches only the parameterless overload. Equal lists, such as the
  /// string lists at 12, 14, 17, 18 and 24, are told apart by the method name passed with them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Signatures the native side calls back through. Object arguments and results cross as IntPtr,
  /// enum results as int, flags as uint and names as string, each matching the director method with
  /// the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Certification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Certification_1();
  public delegate void SwigDelegateDomainmodel_Certification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Certification_3();
  public delegate bool SwigDelegateDomainmodel_Certification_4();
  public delegate IntPtr SwigDelegateDomainmodel_Certification_5();
  public delegate void SwigDelegateDomainmodel_Certification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Certification_7();
  public delegate void SwigDelegateDomainmodel_Certification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Certification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Certification_10();
  public delegate IntPtr SwigDelegateDomainmodel_Certification_11();
  public delegate bool SwigDelegateDomainmodel_Certification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Certification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Certification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Certification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Certification_16();
  public delegate IntPtr SwigDelegateDomainmodel_Certification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Certification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Certification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Certification_20();
  public delegate void SwigDelegateDomainmodel_Certification_21();
  public delegate bool SwigDelegateDomainmodel_Certification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Certification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Certification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Certification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Certification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Certification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Certification_28();
}

}
