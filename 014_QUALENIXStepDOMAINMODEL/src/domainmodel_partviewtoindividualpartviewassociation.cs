/*
 * Wraps a native association object in a managed class that calls into native code and also lets
 * native code call back into managed overrides. Each accessor passes swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and wraps the returned pointer in a managed object. It
 * then checks SWIGPendingException and rethrows any error the native side queued during that call.
 * The parameterless constructor creates the native object and then runs SwigDirectorConnect, which
 * uses reflection to find the methods a managed subclass overrides and registers callback
 * delegates for them with the native object. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances come from the public constructors, from createObject or from cast. The wrapped native
/// object is reached through swigCPtr for this type's entry points, and through the base class's
/// own pointer for inherited ones.
/// </summary>
public class Domainmodel_PartViewToIndividualPartViewAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this type, used by every instance entry point below. It
  /// becomes a null handle after Dispose, so any later call passes IntPtr.Zero to native code.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native virtual, numbered to match swigMethodTypes0..28
  /// and the argument order of director_connect. They stay null unless a subclass overrides the
  /// matching method. Holding them in fields keeps each delegate reachable, so the garbage
  /// collector cannot free one while native code may still call it.
  /// </summary>
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes the native
  /// object: true for objects this wrapper created, false for borrowed ones.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartViewToIndividualPartViewAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers turn a possibly null wrapper into a handle for a native call. A null obj yields a
  /// zero handle instead of throwing. The handle returned for a live object is the wrapper's own,
  /// so ownership does not move.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartViewToIndividualPartViewAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never wrapped anything. The delete
      // is skipped, but base.Dispose still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose can never delete
          // the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartViewToIndividualPartViewAssociation(swigCPtr);
        }
        // The handle is reset even for a borrowed object, so later calls through swigCPtr go out
        // as IntPtr.Zero rather than as a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the native class descriptor shared by all instances of this type. It is static and
  /// needs no instance, unlike isA, which asks a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_desc(), false, true);
    // Native errors are not thrown across the call boundary; they are queued while the native code
    // runs. This check must come straight after each native call and before the result is used, or
    // the error would surface at some unrelated later call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is called so that a base call made
    // from the override reaches the native implementation directly. Routing it through the virtual
    // path would send it back to the managed override. With no override, the ordinary virtual
    // entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_isASwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA, keyed on the single OdRxClass parameter in swigMethodTypes0. A
    // null protocolClass is passed as a zero handle by OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_queryXSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup against the supplied entity description. It returns nothing, so the
  /// pending-exception check is the only sign of failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model and wraps it, passing true as the second
  /// GetRXObject argument. desc, isA and queryX pass false there.
  /// </summary>
  public static Domainmodel_PartViewToIndividualPartViewAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PartViewToIndividualPartViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartViewToIndividualPartViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the result, with the same GetRXObject
  /// arguments as createObject. What comes back for an object of another type is decided on the
  /// native side.
  /// </summary>
  public static Domainmodel_PartViewToIndividualPartViewAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PartViewToIndividualPartViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartViewToIndividualPartViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // The returned select wrapper is constructed with true as its ownership argument. classifiedAs
    // below uses false for its set.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the collection and it is passed by raw handle, so the caller must create
  /// it beforehand. The method returns nothing, and any error reaches the caller only through the
  /// pending-exception check.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper is built with ownership false, so disposing it leaves the native set in
    // place. That set belongs to the native instance.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native role value with ownership true, the same pattern Description and
  /// AssociatedPart use.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedIndividualPart() {
    // The returned id wrapper does not own its native object, so it should not be used after this
    // instance is disposed.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getAssociatedIndividualPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle straight to native code. Whatever rules the attribute's value must
  /// satisfy are checked there, and failures come back through the pending check.
  /// </summary>
  public void setAssociatedIndividualPart(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedIndividualPart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_setAssociatedIndividualPart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedIndividualPart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a select value wrapped with ownership true. It is a separate native object from
  /// the id returned by getAssociatedIndividualPart.
  /// </summary>
  public Domainmodel_PartViewOrProductConfigurationSelect AssociatedPart() {
    Domainmodel_PartViewOrProductConfigurationSelect ret = new Domainmodel_PartViewOrProductConfigurationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_AssociatedPart(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creating through this constructor makes a fresh, owned native object (cMemoryOwn true). The
  /// steps after it must run in this order. The pending check first ensures construction succeeded.
  /// SwigDirectorConnect then registers callbacks and needs swigCPtr, which the chained constructor
  /// has set. Finally the delegates are handed to DelegateHolder.
  /// </summary>
  public Domainmodel_PartViewToIndividualPartViewAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartViewToIndividualPartViewAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects callbacks. Wrappers made from an existing pointer through the
    // other constructor get no managed overrides called from native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager currentMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); var currentTransaction = currentMemoryManager.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is built with ownership false. The same explicit-or-virtual choice as in
    // isA applies, keyed on swigMethodTypes17 (one string).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getAttrSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Override test keyed on the empty parameter list in swigMethodTypes16, so only the
    // parameterless getInstanceType counts.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getInstanceTypeSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The bool result comes straight from native code. The reflection test uses swigMethodTypes22
    // (string, OdRxValue), so an override of the ExplicitAttribute overload does not change which
    // entry point this string form calls.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_putAttrSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Like putAttr, only the string overload matched by swigMethodTypes18 affects this call. The
    // OdDAI_Attribute overload has its own callback slot.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_testAttrSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // A void method, so the explicit-or-virtual choice is an if/else statement rather than a
    // conditional expression. Errors still surface only through the pending check after it.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_unsetAttrSwigExplicitDomainmodel_PartViewToIndividualPartViewAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can run before any wrapper exists. The new
  /// modifier hides the base class's static method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PartViewToIndividualPartViewAssociation createObject() {
    // Same as createObject(model) but calls the other native overload, which takes no model.
    Domainmodel_PartViewToIndividualPartViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartViewToIndividualPartViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each slot is filled only when the runtime type declares an override whose name and exact
  /// parameter types match. Slots without one stay null and are passed to native code as null. For
  /// example, a subclass overriding only isA() gets swigDelegate1 set, and the other 28 arguments
  /// of director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. They are told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), and each gets its own delegate. isKindOf, testAttr and
    // putAttr below are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in the fixed order 0 to 28. Each position must match the native
    // callback it stands for, so reordering the fields or this list would route native calls to
    // the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewToIndividualPartViewAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the object's runtime type, public or not, with exactly the given
  /// parameter types. It reports true only when the declaring type is a strict subclass of this
  /// class. On a plain instance the method is declared here or in a base, and IsSubclassOf is false
  /// for the type itself. A subclass that overrides getAttr(string) declares it, so the test is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartViewToIndividualPartViewAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback for queryX. It wraps the incoming raw pointer, calls the virtual
  /// (reaching the subclass override), and hands back the raw handle of the result. A null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of isA's result. The native caller never sees the managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks report exceptions instead of letting them cross back into the native caller.
  /// The catch clauses are tried in order, so each of the three listed OdError kinds gets its own
  /// branch before the catch-all. Any other exception reaches native code only as its ToString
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the drawable's implementation through an OdGiDrawable cast and converts the result to
  /// int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the bool from the OdGiDrawable implementation through without conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    { try {
        // The id is returned as the raw handle of its OdDbStub.getCPtr result.
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // After the error is reported, the exception is thrown again because a method returning a
      // value must return or throw on every path. The other value-returning callbacks below follow
      // the same pattern.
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
 }
  }

  /// <summary>
  /// The incoming pointer is wrapped before the call, and any exception is turned into a native
  /// error as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cache comes from the OdGiDrawable implementation, and only its raw handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw wrapper is built from the native argument for this single call.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned unchanged as uint. No exception handling is present, unlike the void
  /// callbacks.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the OdGiDrawable implementation's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is resolved through the OdDAI_OdDAIObjectSDAI view of this object, and its
  /// raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf, connected to slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-based overload, connected to slot 13. The native entity pointer is wrapped before the
  /// check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf for slot 14. It differs from isInstanceOf only in which method it calls.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based isKindOf for slot 15, which wraps the native entity pointer the same way as slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity description from getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    { try {
        // Calls getAttr through the OdDAI_OdDAIObjectSDAI cast and returns the raw handle of the
        // value wrapper.
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return result.Handle;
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
 }
  }

  /// <summary>
  /// Slot 18 callback for the name-based testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, this one passes true as the second GetRXObject argument when
    // wrapping the attribute pointer. putAttr__SWIG_1 does the same.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless void callback. Its exception handling matches copyFrom.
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

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same exception handling.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so disposing the wrapper leaves the value to
  /// its native owner.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 callback. Both native pointers are wrapped, and the attribute object is wrapped with
  /// true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr, which on a subclass without an override goes to the native explicit entry
  /// point chosen in unsetAttr above.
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
  /// The comparison result is converted to int for the native caller. No exception handling is
  /// present.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it, turning exceptions into native errors.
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
  /// Returns the bool from copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection. Errors are reported and then thrown again, as in
  /// the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    { try {
        HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return result.Handle;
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
 }
  }

  /// <summary>
  /// Callback signatures seen by native code. Managed wrappers appear here as IntPtr, and delegate
  /// n is paired with swigDelegate n and swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_1();
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_3();
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_5();
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_7();
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_11();
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_20();
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_21();
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewToIndividualPartViewAssociation_28();

  /// <summary>
  /// Exact parameter lists handed to SwigDerivedClassHasMethod. An empty array matches only a
  /// parameterless overload. The arrays for slot 22 (string, OdRxValue) and slot 23
  /// (OdDAI_ExplicitAttribute, OdRxValue) keep the two putAttr overloads apart.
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
  /// <summary>
  /// The last slot takes no parameters, matching the parameterless getDynamicAttributesKeyData
  /// checked in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
