/*
 * Domainmodel_Observation connects a native observation object to managed code in both directions.
 * Calls from managed code pass swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, wrap any
 * returned pointer, and rethrow any exception the native side left pending. Calls from native code
 * work as follows: at construction, reflection finds which overridable members a C# subclass
 * overrides. Delegates for only those members are registered with the native object, so native
 * virtual calls reach the overrides through the private SwigDirectorMethod adapters. The public
 * virtual members use the same reflection test to pick between two native entry points. Dispose
 * deletes the native object only when this wrapper owns it, and every other call relies on
 * swigCPtr still being nonzero.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A C# subclass may override the virtual members that SwigDirectorConnect checks, and native code
/// will then call those overrides. The class keeps its own pointer next to the one held by the
/// Domainmodel_OdDOMAINMODELInstance base.
/// </summary>
public class Domainmodel_Observation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every instance call here. HandleRef keeps this wrapper reachable until
  /// a P/Invoke call using it returns. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted by Domainmodel_Observation_SWIGUpcast, while this class stores
  /// the unconverted cPtr for its own calls, so the two handles may differ. EditorBrowsable Never
  /// only hides the constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Observation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native entry points the raw handle of a wrapper. A null wrapper yields a HandleRef over
  /// IntPtr.Zero instead of throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Observation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both pass the nonzero
  /// check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so no later path that reads
        // swigCMemOwn treats the object as still owned. A non-owning wrapper only drops its
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Observation(swigCPtr);
        }
        // With the handle zeroed, any further Dispose call skips this branch and goes straight to
        // base.Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this handle was already zero, so the base releases its own, upcast
      // pointer by its own rules.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the class descriptor for the type itself, not for an instance. In this method and
  /// throughout the class, the SWIGPendingException check right after the native call turns an
  /// error recorded during that call into a managed exception before the result is used.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the SwigExplicit entry point is used.
  /// A base.isA() call from inside that override then runs the native implementation directly,
  /// instead of going back through the director into the same override again. A plain
  /// Domainmodel_Observation takes the ordinary virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_isASwigExplicitDomainmodel_Observation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on swigMethodTypes0 so that only queryX(OdRxClass)
  /// counts. The protocol class is passed as its HandleRef, which is a zero handle when
  /// protocolClass is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_queryXSwigExplicitDomainmodel_Observation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: no instance is needed. It passes only the entity definition's pointer to the native
  /// initialisation for this type.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. Like cast and the parameterless
  /// createObject, it passes true as the first flag to GetRXObject, where desc, isA and queryX pass
  /// false.
  /// </summary>
  public new static Domainmodel_Observation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Observation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Observation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a general OdRxObject to this type and wraps the pointer it
  /// returns. Any failure surfaces through the pending-exception check.
  /// </summary>
  public new static Domainmodel_Observation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Observation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Observation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_IdentifierSelect around the returned pointer, with true as
  /// the second argument. Following the (IntPtr, bool) convention of this class's own constructor,
  /// that wrapper owns the value. Two calls do not return the same wrapper object.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, but the value comes back as a Domainmodel_DescriptorSelect owned by the
  /// new wrapper.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_Name(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built exactly like Name: a fresh owned Domainmodel_DescriptorSelect for each call.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built exactly like Id: a fresh owned Domainmodel_IdentifierSelect for each call.
  /// </summary>
  public Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_VersionId(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller has already created. Only its raw Handle is passed, not a
  /// HandleRef, so the caller must keep the OdDAIObjectIds wrapper alive until the call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this method returns a set wrapper. That wrapper is built with false as
  /// its second argument, which under the constructor convention here means it does not own the
  /// native set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the referenced id, wrapped with false as the ownership argument. The id is a new
  /// wrapper on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedActivity() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getAssociatedActivity(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed as a HandleRef, which keeps the argument wrapper reachable during the call.
  /// The get methods that fill collections pass only the raw Handle.
  /// </summary>
  public void setAssociatedActivity(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedActivity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_setAssociatedActivity(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedActivity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same fill-in pattern as getClassifiedAs: the caller supplies the OdDAIObjectIds that receives
  /// the ids.
  /// </summary>
  public void getNotifiedPersons(QUALENIX.Sdai.sdai.OdDAIObjectIds NotifiedPersons) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getNotifiedPersons(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(NotifiedPersons).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set wrapped with false as the ownership argument, the same way classifiedAs does.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId notifiedPersons() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_notifiedPersons(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// This attribute holds select values rather than object ids, so the caller supplies an OdArray
  /// of OdDAI_Select to be filled.
  /// </summary>
  public void getObservationContext(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ObservationContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getObservationContext(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ObservationContext).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set-style counterpart of getObservationContext, returned as OdDAI_SetOfSelect with false
  /// as the ownership argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect observationContext() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_observationContext(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a new owned Domainmodel_ClassSelect on each call, the same shape as Status.
  /// </summary>
  public Domainmodel_ClassSelect ObservationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_ObservationType(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned Domainmodel_ObserverSelect on each call.
  /// </summary>
  public Domainmodel_ObserverSelect ObservedBy() {
    Domainmodel_ObserverSelect ret = new Domainmodel_ObserverSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_ObservedBy(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same fill-in pattern as getClassifiedAs, filling a caller-supplied OdDAIObjectIds.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set wrapped with false as the ownership argument, like classifiedAs and
  /// notifiedPersons.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a new owned Domainmodel_ClassSelect on each call, like ObservationType.
  /// </summary>
  public Domainmodel_ClassSelect Status() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_Status(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The chained this(...) has already stored
  /// swigCPtr, which SwigDirectorConnect needs. The pending check runs first, so a failed creation
  /// throws before any delegates are registered.
  /// </summary>
  public Domainmodel_Observation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Observation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // OnHoldSwigDirectorDelegates receives this wrapper only after SwigDirectorConnect has filled
    // its delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the entry point by whether a subclass overrides getAttr(string), the same test used in
  /// isA, keyed on swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is wrapped without ownership, so the caller must not keep it beyond the lifetime
    // of this instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getAttrSwigExplicitDomainmodel_Observation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the override test with swigMethodTypes16, the parameterless overload, and wraps the
  /// returned entity definition with false as the first GetRXObject flag.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getInstanceTypeSwigExplicitDomainmodel_Observation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes22, so only an override of putAttr(string, OdRxValue) switches to the
  /// explicit entry point. Overriding the OdDAI_ExplicitAttribute overload does not. The result is
  /// the native bool as returned.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_putAttrSwigExplicitDomainmodel_Observation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only testAttr(string) is tested here through swigMethodTypes18. The OdDAI_Attribute overload
  /// has its own delegate but no wrapper in this class.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_testAttrSwigExplicitDomainmodel_Observation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as the other virtuals, with swigMethodTypes24. There is no result, so only the
  /// pending-exception check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_unsetAttrSwigExplicitDomainmodel_Observation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no wrapper instance to ask the native side for
  /// that object's class name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject, calling the __SWIG_1 entry point with no model.
  /// </summary>
  public new static Domainmodel_Observation createObject() {
    Domainmodel_Observation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Observation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures of the native callbacks. Strings and IntPtrs stand in for managed wrappers, which
  /// the matching SwigDirectorMethod adapters rebuild. The number N links delegate type N, field
  /// swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Observation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Observation_1();
  public delegate void SwigDelegateDomainmodel_Observation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Observation_3();
  public delegate bool SwigDelegateDomainmodel_Observation_4();
  public delegate IntPtr SwigDelegateDomainmodel_Observation_5();
  public delegate void SwigDelegateDomainmodel_Observation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Observation_7();
  public delegate void SwigDelegateDomainmodel_Observation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Observation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Observation_10();
  public delegate IntPtr SwigDelegateDomainmodel_Observation_11();
  public delegate bool SwigDelegateDomainmodel_Observation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Observation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Observation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Observation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Observation_16();
  public delegate IntPtr SwigDelegateDomainmodel_Observation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Observation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Observation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Observation_20();
  public delegate void SwigDelegateDomainmodel_Observation_21();
  public delegate bool SwigDelegateDomainmodel_Observation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Observation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Observation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Observation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Observation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Observation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Observation_28();
  /// <summary>
  /// Delegate instances handed to native code. Native code holds only function pointers, which the
  /// garbage collector does not track, so storing the delegates here keeps them alive as long as
  /// this wrapper. A field stays null when its member is not overridden.
  /// </summary>
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_0 swigDelegate0;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_1 swigDelegate1;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_2 swigDelegate2;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_3 swigDelegate3;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_4 swigDelegate4;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_5 swigDelegate5;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_6 swigDelegate6;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_7 swigDelegate7;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_8 swigDelegate8;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_9 swigDelegate9;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_10 swigDelegate10;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_11 swigDelegate11;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_12 swigDelegate12;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_13 swigDelegate13;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_14 swigDelegate14;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_15 swigDelegate15;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_16 swigDelegate16;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_17 swigDelegate17;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_18 swigDelegate18;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_19 swigDelegate19;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_20 swigDelegate20;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_21 swigDelegate21;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_22 swigDelegate22;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_23 swigDelegate23;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_24 swigDelegate24;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_25 swigDelegate25;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_26 swigDelegate26;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_27 swigDelegate27;
  private Domainmodel_Observation.SwigDelegateDomainmodel_Observation_28 swigDelegate28;

  /// <summary>
  /// For each overridable member, a delegate is created only if the runtime type overrides it. For
  /// example, a subclass overriding just isA and getAttr(string) gets swigDelegate1 and
  /// swigDelegate17, and the other 27 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Observation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Observation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Observation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Observation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Observation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Observation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Observation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Observation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Observation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Observation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Observation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Observation_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf entries differ only in their type lists, string in 12 and OdDAI_Entity
    // in 13. Overriding one overload therefore connects only its own delegate, and isKindOf at 14
    // and 15 works the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Observation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Observation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Observation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Observation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Observation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Observation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Observation_18(SwigDirectorMethodtestAttr);
    // testAttr's second overload is matched by OdDAI_Attribute in swigMethodTypes19, separately
    // from the string form in 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Observation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Observation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Observation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Observation_22(SwigDirectorMethodputAttr);
    // The putAttr overload taking OdDAI_ExplicitAttribute and OdRxValue is connected independently
    // of the string form in 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Observation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Observation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Observation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Observation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Observation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Observation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, null or not, go to native code in a single call, in index order. The
    // argument position is what tells native code which member each callback implements.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Observation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types on the runtime
  /// type, then checks whether the type declaring it is a strict subclass. IsSubclassOf is false
  /// for the type itself, so a plain Domainmodel_Observation, or a subclass without that override,
  /// gets false. The lookup is repeated on every dispatching call, not only during connection.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Observation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter. It rebuilds an OdRxClass from the raw pointer and calls queryX
  /// through the OdRxObject view, which still dispatches virtually to the subclass override. It
  /// then returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Casting to OdRxObject does not bypass the override: the virtual call reaches the subclass isA.
  /// The descriptor is handed back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).isA()).Handle;
  }

  /// <summary>
  /// Void adapters catch every exception so that none unwinds through native frames. Library errors
  /// go to throw_native_OdError, and any other exception goes as its ToString() text to
  /// throw_native_exception_string. The language requires the more specific catch clauses to come
  /// before Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// The managed result is converted with an int cast, because the native callback signature is
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the bool from the subclass override unchanged. There is no catch block around it,
  /// unlike copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning adapters pass the error to the native side and then also throw in managed
  /// code. That throw also ensures no catch branch reaches the end of the method without a return
  /// value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
throw ex;
    }
  }

  /// <summary>
  /// Rebuilds the OdGsCache wrapper from the pointer before calling the override, with the same
  /// exception handoff as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw directly on this rather than through a cast, and wraps the native
  /// viewport-draw pointer first. Exceptions are handled the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// Rebuilds the viewport-draw wrapper and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged, with no arguments to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports as the owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the entity name arrives as a marshalled string, so no wrapper is rebuilt.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the pointer is turned into an OdDAI_Entity before the override is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf; the result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity form of isKindOf, rebuilding the OdDAI_Entity from the pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the OdRxValue from the override. Errors are passed on and
  /// rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
throw ex;
    }
  }

  /// <summary>
  /// String form of testAttr; the bool goes back as it is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other adapters, this one passes true as the first GetRXObject flag when it rebuilds
  /// the OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override through the OdDAI_ApplicationInstance view and handles exceptions like
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// The value is wrapped with false as the ownership argument, so this wrapper does not claim the
  /// native value that the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Rebuilds the explicit attribute, passing true as the first flag, and wraps the value with
  /// false before calling the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// String overload of unsetAttr, with the same exception handoff as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// Rebuilds the other instance and converts the override's comparison result with an int cast for
  /// the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Rebuilds the other instance and calls copyFromLateImpl directly on this. Errors are handled
  /// like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
    }
  }

  /// <summary>
  /// Returns the override's bool without a catch block, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the override. Errors are passed on and
  /// rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
throw ex;
    }
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookups. They are static, so they are built once and
  /// set before any instance constructor reads them, even though they are declared after that code.
  /// An empty array selects the parameterless overload.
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
  /// 12 and 13 differ only in their parameter type, string versus OdDAI_Entity. This is what lets
  /// the two isInstanceOf overloads be detected separately.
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
  /// Two-element lists must match the full parameter order, so 22 selects putAttr(string,
  /// OdRxValue) and 23 selects putAttr(OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
