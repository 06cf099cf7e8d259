/*
 * Wraps a native work-order relationship entity so managed code can use it and managed subclasses
 * can override its virtual methods. Each public member forwards the native pointer in swigCPtr to
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any error the native side left pending. The
 * parameterless constructor runs SwigDirectorConnect, which uses reflection to find the methods
 * the runtime type overrides and gives native code one callback delegate for each. Native calls
 * then enter the SwigDirectorMethod bridges, which wrap raw pointers, call the managed method and
 * hand back a raw handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Domainmodel_WorkOrderRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to this object's own native instance; the base receives the upcast pointer instead.
  /// Dispose sets it to a zero handle, and from then on getCPtr returns that zero handle for this
  /// instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable virtual method, numbered to match swigMethodTypes, the bridge
  /// methods and the delegate types below. A field is assigned only when the runtime type overrides
  /// that method and otherwise stays null. Because the fields hold the delegates, they stay
  /// reachable for as long as this instance does, after director_connect has passed them to native
  /// code.
  /// </summary>
  private SwigDelegateDomainmodel_WorkOrderRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_WorkOrderRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_WorkOrderRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_WorkOrderRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_WorkOrderRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_WorkOrderRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_WorkOrderRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_WorkOrderRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_WorkOrderRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_WorkOrderRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_WorkOrderRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_WorkOrderRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_WorkOrderRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_WorkOrderRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_WorkOrderRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_WorkOrderRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_WorkOrderRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_WorkOrderRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_WorkOrderRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_WorkOrderRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_WorkOrderRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_WorkOrderRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_WorkOrderRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_WorkOrderRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_WorkOrderRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_WorkOrderRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_WorkOrderRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_WorkOrderRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_WorkOrderRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any director callbacks. cMemoryOwn goes to
  /// the base and is read back in Dispose as swigCMemOwn: true makes Dispose delete the native
  /// object, and false leaves it alone.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_WorkOrderRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null. A null wrapper yields a zero handle, which the native calls
  /// receive as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WorkOrderRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that two concurrent Dispose calls cannot both reach the native delete.
  /// The ownership flag is cleared before delete_Domainmodel_WorkOrderRelationship runs and the
  /// handle is zeroed afterwards. A second call therefore finds a zero handle and only runs
  /// base.Dispose. For example, an instance built with cMemoryOwn false is never deleted here, but
  /// its handle is still zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkOrderRelationship(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor that needs no instance. In contrast, isA is virtual and asks a
  /// particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_desc(), false, true);
    // Errors raised during the native call are held as a pending exception instead of being thrown
    // on the spot. This check turns a held error into a managed throw, and the same check follows
    // every native call in this class, so the value already received is discarded when it fires.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this body runs only when that override calls base.isA(). In
  /// that case the explicit entry point runs the native implementation directly. The ordinary entry
  /// would go back through the director callback into the override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_isASwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the queryX(OdRxClass) signature in
  /// swigMethodTypes0. protocolClass is passed by its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_queryXSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry that takes the schema entity description and needs no instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc, isA and queryX, this call
  /// passes true as the second GetRXObject argument, and so does cast.
  /// </summary>
  public static Domainmodel_WorkOrderRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WorkOrderRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a generic object to this type. The wrapper is then built from
  /// whatever pointer that native cast returns.
  /// </summary>
  public static Domainmodel_WorkOrderRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WorkOrderRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Select values are wrapped with ownership true, so each call returns a separate wrapper that
  /// answers for its own native value. Description and RelationType behave the same way.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. The caller supplies the collection, which is passed by its raw native
  /// handle for the native call to work on. Compare classifiedAs, which returns a set directly.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership. It refers to storage held by the native entity, so it
    // must not outlive this instance.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper does not own its native value, unlike Id and Description, so disposing
  /// it leaves the relationship's stored reference alone.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by native handle. There is no return value, so a failure shows up only through
  /// the pending-exception check.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same non-owning wrapping as getRelating, for the other end of the relationship.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating for the related end.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the construction path for managed subclasses, and the order of steps matters. The
  /// native object must exist and any creation error must be rethrown before SwigDirectorConnect
  /// runs, because it reads swigCPtr and reflects over the runtime type. The instance is then
  /// passed to DelegateHolder.OnHoldSwigDirectorDelegates. For example, constructing
  /// Domainmodel_WorkOrderRelationship itself connects 29 null delegates, since no subclass
  /// declares any of the methods.
  /// </summary>
  public Domainmodel_WorkOrderRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkOrderRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same pattern as isA, keyed on getAttr(string). The value comes back as a non-owning
  /// OdRxValue wrapper.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getAttrSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides getInstanceType, this body runs only through
  /// base.getInstanceType() and takes the explicit native entry. Otherwise it takes the ordinary
  /// one.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getInstanceTypeSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result. The ExplicitAttribute overload of putAttr has its own director
  /// slot (swigMethodTypes23), but this override checks only the string form in swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_putAttrSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload is forwarded here. Native code reaches the OdDAI_Attribute form
  /// through delegate 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_testAttrSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-ordinary choice, written as if/else because there is no value to
  /// select.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_unsetAttrSwigExplicitDomainmodel_WorkOrderRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a bare native pointer rather than a wrapper, so it can be used with a pointer that has
  /// not been wrapped.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload. Apart from that it matches createObject(model), including the flags
  /// passed to GetRXObject.
  /// </summary>
  public static Domainmodel_WorkOrderRelationship createObject() {
    Domainmodel_WorkOrderRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check looks up the method by exact signature on the runtime type. A subclass override
  /// creates a delegate; otherwise the field stays null. Overloads such as isInstanceOf(string) and
  /// isInstanceOf(OdDAI_Entity) are told apart by their swigMethodTypes arrays, so a subclass that
  /// overrides only one of them gets one delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WorkOrderRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WorkOrderRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WorkOrderRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WorkOrderRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WorkOrderRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WorkOrderRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WorkOrderRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WorkOrderRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WorkOrderRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WorkOrderRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WorkOrderRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WorkOrderRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WorkOrderRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WorkOrderRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WorkOrderRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WorkOrderRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WorkOrderRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WorkOrderRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WorkOrderRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WorkOrderRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WorkOrderRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WorkOrderRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WorkOrderRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WorkOrderRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WorkOrderRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WorkOrderRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WorkOrderRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WorkOrderRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WorkOrderRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 fields, null or not, to native code in a single call, ordered by delegate
    // number 0 to 28. Adding or removing an overridable method means changing the fields, the
    // checks above, swigMethodTypes and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose parameters are exactly methodTypes on the
  /// runtime type, then reports whether its declaring type is a strict subclass. For example, a
  /// subclass that overrides getAttr(string) gives a DeclaringType equal to that subclass, so the
  /// result is true. A subclass that doesn't override it gives this class or an ancestor, and
  /// IsSubclassOf returns false for the class itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkOrderRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge from native code to managed code. It wraps the incoming pointer, calls the virtual
  /// queryX so that the override runs, and returns the raw handle of the result. Exceptions are not
  /// caught in this bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever OdRxClass the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception so that it is handed to the native caller instead of
  /// leaving the callback. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError,
  /// and any other exception is passed as its ToString text to throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int before it goes back to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked lambda so that the try/catch can sit in an
  /// expression. Each catch reports the error to native code and then rethrows, because every path
  /// of the lambda must either return an IntPtr or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr> )(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (Exception before) { DOMAINMODEL_Globals.throw_native_exception_string(before.ToString()); throw before; }}))();
  }

  /// <summary>
  /// Uses the same catch chain as copyFrom. The incoming cache pointer is wrapped with both
  /// GetRXObject flags false, as are most incoming pointers in these bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this directly rather than through OdGiDrawable, after wrapping the
  /// viewport pointer.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags pass back to native code unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Bridges for the two isInstanceOf overloads: delegate 12 receives an entity name and delegate
  /// 13 an entity pointer wrapped as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Bridges for the two isKindOf overloads, delegates 14 and 15, split the same way as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the lambda and rethrow form from the id bridge because a handle must be returned on every
  /// path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr> )(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (Exception before) { DOMAINMODEL_Globals.throw_native_exception_string(before.ToString()); throw before; }}))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges, this one wraps the attribute with true as the first GetRXObject argument;
  /// the ExplicitAttribute bridge for putAttr does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Uses the void catch chain. Any exception from setInverseCounterParts is reported to the native
  /// caller.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same catch chain as setInverseCounterParts, for the reset counterpart.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value as a non-owning OdRxValue, so the native caller keeps ownership of
  /// it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// C# overload resolution picks the putAttr(OdDAI_ExplicitAttribute, OdRxValue) overload here,
  /// separate from the string form above.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the public unsetAttr, which dispatches to the override. If that override calls
  /// base.unsetAttr, the explicit native entry is taken and the call chain ends.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int before it goes back to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the void catch chain, with the other instance wrapped as OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput d) {
      DOMAINMODEL_Globals.throw_native_OdError(d);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError f) {
      DOMAINMODEL_Globals.throw_native_OdError(f);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool result passes back unchanged, and no exceptions are caught.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the lambda and rethrow form, returning the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr> )(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError before) { DOMAINMODEL_Globals.throw_native_OdError(before); throw before; } catch (Exception before) { DOMAINMODEL_Globals.throw_native_exception_string(before.ToString()); throw before; }}))();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. Each array's number matches the
  /// delegate and bridge with the same number, and an empty array matches only the parameterless
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[] {};
  private static Type[] swigMethodTypes2 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[] {};
  private static Type[] swigMethodTypes4 = new Type[] {};
  private static Type[] swigMethodTypes5 = new Type[] {};
  private static Type[] swigMethodTypes6 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[] {};
  private static Type[] swigMethodTypes8 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[] {};
  private static Type[] swigMethodTypes11 = new Type[] {};
  /// <summary>
  /// Arrays 12 to 15 tell the string and OdDAI_Entity overloads of isInstanceOf and isKindOf apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] {typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[] {typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[] {};
  private static Type[] swigMethodTypes17 = new Type[] {typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[] {typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[] {};
  private static Type[] swigMethodTypes21 = new Type[] {};
  /// <summary>
  /// Arrays 22 and 23 tell the two putAttr overloads apart by their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] {typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[] {typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[] {};

  /// <summary>
  /// Callback signatures for native code. Object arguments and results travel as IntPtr and names
  /// as string, and each delegate type must match the bridge stored in the field with the same
  /// number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_1();
  public delegate uint SwigDelegateDomainmodel_WorkOrderRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_11();
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_20();
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_21();
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WorkOrderRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_28();
  public delegate int SwigDelegateDomainmodel_WorkOrderRelationship_3();
  public delegate bool SwigDelegateDomainmodel_WorkOrderRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_5();
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderRelationship_7();
  public delegate void SwigDelegateDomainmodel_WorkOrderRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WorkOrderRelationship_9(IntPtr vd);
}
}
