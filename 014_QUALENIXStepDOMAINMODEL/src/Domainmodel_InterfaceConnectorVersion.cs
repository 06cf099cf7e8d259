/*
 * Wraps a native domain-model entity instance so managed code can read its attributes, create and
 * cast instances, and subclass it with overrides that native code calls back into. Each public
 * method passes the held native pointer to a P/Invoke entry point in DOMAINMODEL_GlobalsPINVOKE,
 * wraps any returned pointer in a managed object, and rethrows an exception the native side left
 * pending. Virtual methods choose between two native entry points by using reflection to check
 * whether a managed subclass overrides them. The parameterless constructor hands native code one
 * callback delegate per overridden method. Those callbacks turn native arguments into wrappers,
 * run the managed override, and report managed errors back to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each instance holds two views of one native object: the base class gets the pointer converted by
/// the upcast entry point, and swigCPtr keeps the pointer typed for this class, which every call
/// here passes.
/// </summary>
public class Domainmodel_InterfaceConnectorVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed for this class. It becomes a zero handle after Dispose, and getCPtr
  /// returns it as is, so callers then see that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The native object is deleted by this wrapper only when cMemoryOwn is true. The base receives
  /// the upcast pointer, because a pointer to a native base part need not equal the derived
  /// pointer, while this class keeps the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceConnectorVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// caller hitting a NullReferenceException on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterfaceConnectorVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both delete the
  /// native object. Ownership is cleared before the delete call, so a repeated Dispose finds
  /// swigCMemOwn false and skips deletion. A non-owning wrapper only forgets its pointer. The base
  /// Dispose runs on every call, including one made on an already-zeroed handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceConnectorVersion(swigCPtr);
        }
        // Zeroing the handle makes the outer check fail on any later Dispose, so the native delete
        // can happen at most once per wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static and needs no instance: returns the native class descriptor for this type. isA, by
  /// contrast, asks a particular object for its runtime class.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_desc(), false, true);
    // The native layer records errors instead of throwing across the boundary, and this check
    // turns such a record into a managed exception before the result is returned. The same check
    // follows most public native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a managed subclass that overrides isA, the explicit entry point runs
  /// this class's native implementation directly. An override calling base.isA() therefore gets the
  /// native answer instead of being routed back through the callback to itself, which would recurse
  /// without end. A plain instance uses the ordinary virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_isASwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, keyed on the name queryX and the single OdRxClass
  /// parameter in swigMethodTypes0. A subclass method named queryX with other parameters does not
  /// count as an override here.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_queryXSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the given entity definition to the native initEntity for this class and returns
  /// nothing, so a failure surfaces only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance through the native entry point that takes a model. Like cast, and unlike
  /// desc and isA, it passes true as the second GetRXObject argument. The parameterless overload
  /// further down calls a different native entry point.
  /// </summary>
  public static Domainmodel_InterfaceConnectorVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_InterfaceConnectorVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion happens at the native level, so what a pointer of a non-matching type yields is
  /// decided by the native cast, not by any check here.
  /// </summary>
  public static Domainmodel_InterfaceConnectorVersion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InterfaceConnectorVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new selector wrapper with ownership set to true, the same flag this class's own
  /// constructor treats as cMemoryOwn, so the returned wrapper is responsible for the native value.
  /// Each call builds a separate wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as Id, for the description selector.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-parameter form of classifiedAs. The caller supplies the collection, passed as a raw
  /// handle taken from its HandleRef, and the method returns nothing, so any result reaches the
  /// caller only through that collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Wraps the native set without ownership, so the set lives only as long as this instance.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same output-parameter form as getClassifiedAs, for the sameAs attribute.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set without ownership, like classifiedAs, and returns straight from the
  /// wrapper constructor with no pending-exception check in between.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Same output-parameter form as getClassifiedAs, for the views attribute.
  /// </summary>
  public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same non-owning wrap as sameAs, with no pending-exception check.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// Unlike the non-owning sets above, the returned id wrapper is created with ownership true, and
  /// each call returns a separate wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getInvVersionOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor first creates and owns the native object and sets
  /// swigCPtr. The pending check then throws before any callback is wired to a failed object. Only
  /// after that does SwigDirectorConnect pass the delegates to native code, which needs swigCPtr.
  /// The instance is then registered with DelegateHolder, and the current transaction is requested
  /// from the memory manager.
  /// </summary>
  public Domainmodel_InterfaceConnectorVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceConnectorVersion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates< Domainmodel_InterfaceConnectorVersion >(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager gcHandler = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    gcHandler.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(String attrName) {
    // Uses the same explicit dispatch rule. The returned value is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getAttrSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, keyed on the parameterless signature in swigMethodTypes16. An
  /// override in a subclass turns this call into the explicit entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getInstanceTypeSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the (String, OdRxValue) overload is checked here, through swigMethodTypes22. The overload
  /// taking an OdDAI_ExplicitAttribute is described by swigMethodTypes23, which this class uses
  /// only when wiring callbacks. The bool result comes straight from native code.
  /// </summary>
  public override bool putAttr(String explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_putAttrSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the dispatch rule, written as if/else because there is no value to select between
  /// the two entry points.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_setInverseCounterPartsSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks only the String overload (swigMethodTypes18). The OdDAI_Attribute overload of testAttr
  /// appears in this class only as a callback.
  /// </summary>
  public override bool testAttr(String explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_testAttrSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same void if/else dispatch as setInverseCounterParts, keyed on the String signature in
  /// swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(String explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_unsetAttrSwigExplicitDomainmodel_InterfaceConnectorVersion(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can ask native code for the concrete class name of an
  /// object without needing a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls a different native entry point from createObject(model). No
  /// model is supplied, so any placement of the new object is left to native code.
  /// </summary>
  public static Domainmodel_InterfaceConnectorVersion createObject() {
    Domainmodel_InterfaceConnectorVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each of the 29 virtual methods that the runtime type overrides, leaves
  /// the rest null, and then passes all 29 to native code. Fields, not locals, hold the delegates
  /// because native code keeps only function pointers, which do not keep a delegate reachable; a
  /// callback through a collected delegate would fail. Example: a subclass that overrides only
  /// getAttr sets swigDelegate17, and the other 28 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so the parameter arrays tell them apart: swigMethodTypes12
    // matches the String version and swigMethodTypes13 the OdDAI_Entity version. Each overload
    // gets its own slot and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // Same split for isKindOf: slot 14 takes the String overload and slot 15 the OdDAI_Entity
    // overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterfaceConnectorVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native connect signature. Slot N carries swigDelegateN, so
    // reordering these silently binds callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly this name and these parameter types on the runtime
  /// type, public or not, and checks which class declares it. The result is true only when a class
  /// below this one declares it. For a plain instance, or a subclass that does not override the
  /// method, the declaring type is this class or one of its bases, and IsSubclassOf returns false
  /// for a type compared with itself. Example: a subclass overriding isA makes that subclass the
  /// declaring type, so the check passes.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    Type swigtargetclass = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType;
    return swigtargetclass.IsSubclassOf(typeof(Domainmodel_InterfaceConnectorVersion));
  }

  /// <summary>
  /// Native-to-managed path: wraps the raw protocolClass pointer, calls the virtual queryX so the
  /// override runs, and returns the raw handle of the object it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape a callback that native code invoked, so each is handed to
  /// DOMAINMODEL_Globals. The three library error types go through throw_native_OdError, and
  /// anything else goes through throw_native_exception_string as its ToString text. Exception is
  /// caught last because C# rejects a catch clause placed after one that already catches its type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// The override returns an enum, and the delegate signature carries it as int, hence the cast.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap the body in an immediately invoked Func&lt;IntPtr&gt; so that
  /// the try/catch can produce the result. Each catch reports the error to native code and then
  /// rethrows, because every path of a lambda returning IntPtr must either return or throw. The
  /// throw after the report is what satisfies that rule.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    }))();
  }

  /// <summary>
  /// Same try/catch reporting as copyFrom. The cache pointer is wrapped with both GetRXObject flags
  /// false before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same try/catch reporting as copyFrom, around the override's subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports as owning this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity name crosses the boundary as a marshalled string, so no wrapper is needed, unlike
  /// the pointer overload below.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(String entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(String entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the getInstanceType override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id, returning the handle of the OdRxValue that getAttr
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(String attrName) {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(String explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most wrapped callback arguments, the attribute pointer is passed to GetRXObject with
  /// true as the second argument, as the explicit attribute in the putAttr callback is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method, so an override that in turn calls base.setInverseCounterParts
  /// reaches the explicit native entry point chosen above rather than this callback again.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// resetInverseCounterParts has no wrapper in this class, yet it still has a callback slot, 21,
  /// so an override declared in a subclass is reached from native code.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped without ownership, so the override can read it, but the wrapper
  /// does not take over releasing that native memory.
  /// </summary>
  private bool SwigDirectorMethodputAttr(String explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the OdDAI_ExplicitAttribute overload of putAttr. In this class, only this callback,
  /// wired through swigMethodTypes23, reaches that overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same try/catch reporting as copyFrom, around unsetAttr by name.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(String explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and the override's comparison result is cast
  /// to int to fit the delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same try/catch reporting as copyFrom, around copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly. The other instance is wrapped with both flags false, as
  /// in the late-copy callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id, returning the handle of the key collection that the
  /// override builds.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
        DOMAINMODEL_Globals.throw_native_OdError(_e);
        throw _e;
      } catch (Exception _e) {
        DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
        throw _e;
      }
    }))();
  }

  /// <summary>
  /// Delegate N matches native callback slot N and the parameter array swigMethodTypesN. Native
  /// objects travel as IntPtr and names as String, while the enum and flag results travel as int
  /// and uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_1();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InterfaceConnectorVersion_3();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_4();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_5();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_7();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterfaceConnectorVersion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InterfaceConnectorVersion_10();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_11();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_12(String entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_14(String entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_16();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_17(String attrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_18(String explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_20();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_21();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_22(String explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_24(String explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterfaceConnectorVersion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorVersion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorVersion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceConnectorVersion_28();

  /// <summary>
  /// A null field means the runtime type does not override that method; the null was passed to
  /// native code for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_0 swigDelegate0;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_1 swigDelegate1;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_2 swigDelegate2;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_3 swigDelegate3;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_4 swigDelegate4;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_5 swigDelegate5;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_6 swigDelegate6;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_7 swigDelegate7;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_8 swigDelegate8;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_9 swigDelegate9;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_10 swigDelegate10;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_11 swigDelegate11;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_12 swigDelegate12;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_13 swigDelegate13;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_14 swigDelegate14;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_15 swigDelegate15;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_16 swigDelegate16;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_17 swigDelegate17;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_18 swigDelegate18;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_19 swigDelegate19;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_20 swigDelegate20;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_21 swigDelegate21;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_22 swigDelegate22;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_23 swigDelegate23;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_24 swigDelegate24;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_25 swigDelegate25;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_26 swigDelegate26;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_27 swigDelegate27;
  private SwigDelegateDomainmodel_InterfaceConnectorVersion_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for GetMethod, so each override check matches one overload. An empty
  /// array selects the parameterless overload. If an array did not match any method's real
  /// signature, GetMethod would return null.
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
  private static Type[] swigMethodTypes12 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(String), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
