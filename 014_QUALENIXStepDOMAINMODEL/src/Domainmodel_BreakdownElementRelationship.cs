/*
 * Wraps a native relationship entity, giving managed code typed access to its Id, Description,
 * ClassifiedAs, RelationType, Relating and Related attributes, plus its generic attribute and
 * runtime-type calls. Each public method passes the stored native handle to a matching entry point
 * in DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and throws any error the native
 * side recorded during that call. When a managed subclass is created through the parameterless
 * constructor, its overrides are registered with the native object as callbacks (directors).
 * Native code can then call back into managed code, and virtual calls made from managed code use a
 * non-virtual native entry point so they do not loop back into the override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed proxy for one native object; the base class keeps the upcast pointer while this class
/// keeps the pointer for its own exported functions, and both must stay valid until Dispose.
/// </summary>
public class Domainmodel_BreakdownElementRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Raw native pointer for this class's entry points; it becomes IntPtr.Zero after Dispose, and
  /// getCPtr hands it out unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method; index N here matches swigMethodTypesN and the
  /// Nth delegate argument of director_connect. They are kept in fields so the garbage collector
  /// does not collect them while native code still holds function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_BreakdownElementRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_BreakdownElementRelationship_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hidden from IntelliSense because it exposes the raw pointer used for interop.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementRelationship obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // managed call failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two concurrent Dispose calls cannot both see a non-zero handle and
  /// delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native memory deletes it; wrappers built with cMemoryOwn
        // false just drop the pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose finds
          // nothing left to release.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementRelationship(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned, so later native calls through this
        // wrapper get a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this class has released its own pointer, inside the same lock, letting the base
      // clean up its upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the runtime class descriptor for this entity type; it does not depend on any
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_desc(), false, true);
    // Native errors are not thrown across the interop boundary; they are stored as pending and
    // rethrown here once control is back in managed code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit entry point runs the native implementation directly.
  /// Otherwise a base.isA() call from the override would go through native virtual dispatch back
  /// into the override and recurse. With no override, the normal virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_isASwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between explicit and virtual entry points as isA, keyed on the single
  /// OdRxClass parameter in swigMethodTypes0; a null protocolClass is passed to native code as a
  /// zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_queryXSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that works on the given entity definition; nothing is returned and no
  /// instance is needed.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it; this overload and the
  /// parameterless one differ only in which native factory they call.
  /// </summary>
  public static Domainmodel_BreakdownElementRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Passes true as the first GetRXObject flag, as cast and the other createObject do, while
    // desc, isA and queryX pass false.
    Domainmodel_BreakdownElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;

  }

  /// <summary>
  /// Converts a general runtime object to this type via native code; what comes back for an object
  /// of another type depends on the native cast and GetRXObject.
  /// </summary>
  public static Domainmodel_BreakdownElementRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BreakdownElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;

  }

  /// <summary>
  /// Returns a new select wrapper built with true as its second constructor argument, unlike
  /// getRelating and classifiedAs, which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as Id, using the Description entry point and a descriptor select
  /// wrapper.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned: the caller's collection goes to native code as a raw handle, so any
  /// result comes back through that collection. A null argument arrives as a zero handle.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper around the set that native code hands back, built with false as its second
  /// constructor argument, in contrast to Id, Description and RelationType.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relation type as a class select wrapper, built the same way as Id.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating and Related are paired getter and setter accessors on object ids; each getter wraps
  /// the returned pointer with false as the flag.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by handle, so a null Relating reaches native code as a zero pointer.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setRelating for the Related end of the relationship.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is already set when SwigDirectorConnect passes
  /// it to native code.
  /// </summary>
  public Domainmodel_BreakdownElementRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementRelationship(), true) {
    // The pending-error check comes before the callbacks are connected, so a failed native
    // construction never registers them.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Delegates are created only for methods that the runtime type overrides; for a plain instance
    // of this class every delegate stays null.
    SwigDirectorConnect();
    // Called with the fully connected instance, after every delegate field has been assigned.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The current transaction is fetched from the memory manager as the final step of
    // construction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between the explicit and virtual entry points in the same way as isA, with the
  /// attribute name passed through as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped as non-owning.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getAttrSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the entry point the same way as isA; the returned entity definition is wrapped with
  /// false as the first GetRXObject flag.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getInstanceTypeSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. The explicit entry point is chosen only when a subclass
  /// overrides the (string, OdRxValue) overload listed in swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_putAttrSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whether native code reports the named attribute; only the string overload is checked
  /// here, not the OdDAI_Attribute one in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_testAttrSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as the other overridable methods, written as an if/else because no value is
  /// returned.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_unsetAttrSwigExplicitDomainmodel_BreakdownElementRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that asks native code for the runtime class name behind a raw pointer; it takes
  /// an IntPtr rather than a wrapper, so it works before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that goes through the second native createObject overload instead of a
  /// model.
  /// </summary>
  public static Domainmodel_BreakdownElementRelationship createObject() {
    Domainmodel_BreakdownElementRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;

  }

  /// <summary>
  /// All 29 delegate slots are passed on every call, whether filled or null, so the argument order
  /// must stay aligned with the indices used here and in swigMethodTypes.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElementRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElementRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElementRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElementRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElementRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElementRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElementRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElementRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElementRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElementRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElementRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElementRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, checked separately by
    // their parameter type arrays, so a subclass can override one overload without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElementRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElementRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElementRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElementRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElementRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElementRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElementRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElementRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElementRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElementRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElementRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElementRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElementRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElementRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElementRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElementRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElementRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers the collected delegates with the native object, which from then on calls back into
    // managed code for each non-null slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method, such as a subclass that declares its own
  /// isA().
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method with exactly the given parameter types, public or non-public, on
    // the runtime type, so overloads are told apart by signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared only in this class yields
    // false and only a declaration in a derived class yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElementRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native code: the raw pointer is wrapped with both flags false, the virtual
  /// queryX runs (reaching the override), and the result goes back as a raw handle; a null result
  /// becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle; like queryX it has no try/catch.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here so they do not unwind through the native caller; each one
  /// is handed to native error reporting instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Enum results cross the boundary as int, matching the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Immediately invoked lambda: on success it returns the handle of the stub from id(). On failure
  /// it first reports the exception to native code, then rethrows the same object.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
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
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the overridden cache result to a raw handle; a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without taking ownership and forwards it, using the same
  /// exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the override and returns its flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model from the override as a raw handle; null becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, reached through delegate 12; delegate 13 carries the
  /// entity-definition overload below.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition with both flags false before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf pair mirrors the isInstanceOf pair: delegate 14 takes a name, delegate 15 an
  /// entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow lambda as SwigDirectorMethodid, returning the handle of the value
  /// produced by the getAttr override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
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
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  /// <summary>
  /// Forwards the name unchanged and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as the first
  /// GetRXObject flag, which putAttr__SWIG_1 also does for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments; the only work besides the call is translating exceptions for the native
  /// caller.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as the flag before it reaches the override,
  /// as in the overload below.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reached through delegate 23; it converts both pointers and returns the override's success
  /// flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same exception translation as the other void callbacks, applied to unsetAttr.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the boundary, like drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback; failures in the override are reported to native code instead of
  /// propagating.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, without exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same report-then-rethrow lambda pattern, returning the handle of the attribute key collection
  /// from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
        try {
          HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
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
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod; each must match the
  /// managed override's signature exactly, or that override is not detected and no callback is
  /// connected for it.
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
  /// <summary>
  /// Several indices share one shape, such as the string lists at 12, 14, 17, 18 and 24; the method
  /// name passed alongside is what tells them apart.
  /// </summary>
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
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type, so these two arrays pick
  /// which override triggers delegate 22 or 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-facing callback signatures: wrapped objects travel as IntPtr, names as string, enum
  /// results as int and flags as uint, matching the SwigDirectorMethod bodies above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_1();
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownElementRelationship_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_5();
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_7();
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_8(IntPtr arg0);
  /// <summary>
  /// Delegates 8 and 9 both take a viewport-draw pointer; 8 returns nothing and 9 returns its flags
  /// as uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_BreakdownElementRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_20();
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownElementRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownElementRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementRelationship_27(IntPtr otherInstance);
  /// <summary>
  /// Last slot, which is the final argument to director_connect; any new slot needs a matching type
  /// array, field, callback and argument position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementRelationship_28();
}
}
