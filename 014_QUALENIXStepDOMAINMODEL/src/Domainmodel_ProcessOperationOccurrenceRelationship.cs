/*
 * Wraps one native process-operation-occurrence relationship object so managed code can read its
 * identifying attributes and read or replace the object ids it links (relating, related, cycle
 * time, waiting time). Every call goes to a static entry point on DOMAINMODEL_GlobalsPINVOKE, and
 * right after each call any pending native exception is rethrown on the managed side. An instance
 * built with the parameterless constructor also hands native code a set of callback delegates, so
 * native calls to its virtual methods reach overrides declared in a C# subclass. The virtual
 * wrappers then use reflection to choose a native entry point that does not loop back into those
 * overrides. Dispose deletes the native object only when this wrapper owns it, then clears the
 * pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_ProcessOperationOccurrenceRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer exactly as the constructor received it; the base class gets the upcast form of
  /// the same pointer. Every instance call passes this value to native code. Dispose sets it to
  /// IntPtr.Zero, so any call made after disposal passes a zero native pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable native callback, numbered to match the delegate types and the
  /// swigMethodTypes arrays below. A slot stays null unless SwigDirectorConnect finds a subclass
  /// override for it. The slots are instance fields so each delegate stays reachable as long as
  /// this wrapper does, while native code keeps a function pointer to it.
  /// </summary>
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_0 swigDelegate0 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_1 swigDelegate1 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_2 swigDelegate2 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_3 swigDelegate3 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_4 swigDelegate4 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_5 swigDelegate5 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_6 swigDelegate6 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_7 swigDelegate7 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_8 swigDelegate8 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_9 swigDelegate9 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_10 swigDelegate10 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_11 swigDelegate11 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_12 swigDelegate12 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_13 swigDelegate13 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_14 swigDelegate14 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_15 swigDelegate15 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_16 swigDelegate16 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_17 swigDelegate17 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_18 swigDelegate18 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_19 swigDelegate19 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_20 swigDelegate20 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_21 swigDelegate21 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_22 swigDelegate22 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_23 swigDelegate23 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_24 swigDelegate24 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_25 swigDelegate25 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_26 swigDelegate26 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_27 swigDelegate27 = null;
  SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_28 swigDelegate28 = null;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks, so native calls on such an
  /// instance never reach C# overrides; only the parameterless constructor connects them. The base
  /// receives the pointer converted by the upcast entry point, while this class keeps the original
  /// in swigCPtr. cMemoryOwn goes to the base and decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessOperationOccurrenceRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass to native code. A null argument yields a HandleRef
  /// over IntPtr.Zero rather than throwing, so native code receives a zero pointer for a missing
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProcessOperationOccurrenceRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both reach the native
  /// delete. A second call finds the handle already zero and skips straight to base.Dispose, which
  /// therefore runs on every call, not only the first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even if that delete call
          // fails, a later Dispose cannot try to free the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessOperationOccurrenceRelationship(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so a borrowed
        // wrapper also stops pointing at native memory after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this entity type as a static call with no instance needed. It
  /// hides the base class's desc. The result is requested with false as the second flag, the same
  /// as isA and queryX and unlike createObject and cast, which pass true.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The native result is converted into a managed wrapper before the pending-exception check. If
    // the native call failed, the conversion still runs on whatever pointer came back, and only
    // then is the exception thrown.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. If a C# subclass overrides isA, the explicit native
  /// entry is used, so a subclass calling base.isA() reaches this class's native implementation
  /// instead of being routed back through its own override via the connected callback. Otherwise
  /// the ordinary virtual entry is called.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_isASwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, made with the single OdRxClass parameter signature. The protocol
  /// class is passed by its native handle; a null protocolClass becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_queryXSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands the given entity definition's native handle to the native initializer
  /// for this type. Nothing is returned, so the only visible sign of failure is the pending native
  /// exception thrown here.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance of this type inside the given model and wraps it. The wrapper is
  /// requested with true as the second flag, as in cast and the parameterless createObject, and
  /// unlike the descriptor queries, which pass false.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general native object to this type through the native cast entry. The result is
  /// wrapped with the same flags as createObject. Whether a mismatched object yields null or
  /// something else is decided by the native cast and GetRXObject, not by this method.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh Domainmodel_IdentifierSelect around the native result, passing true
  /// as the second constructor argument. Description and RelationType do the same, while
  /// classifiedAs and the object-id getters pass false. Two calls therefore give two separate
  /// wrapper objects, not a shared one.
  /// </summary>
  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself: any result comes back through the collection the caller passes. The
  /// raw IntPtr from getCPtr(...).Handle is passed, not the HandleRef as most other calls here do.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification set as a wrapper built with false as its second constructor
  /// argument, the opposite of the select-type getters above.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Domainmodel_ClassSelect around the native relation type, with true as the second
  /// constructor argument, in the same way as Id and Description.
  /// </summary>
  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect RelationType() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_RelationType(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new OdDAIObjectId wrapper built with false as its second argument, so
  /// separate calls give distinct managed objects even when they refer to the same native id.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getRelating(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the relating side of this relationship through its native handle. A
  /// null argument reaches native code as a zero handle via getCPtr, and any rejection surfaces
  /// only as the pending exception thrown here.
  /// </summary>
  public void setRelating(global::QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_setRelating(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship, with the same wrapper construction
  /// and the same exception check.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getRelated(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the related side by native handle. It follows the same null-to-zero-handle and
  /// exception rules as setRelating.
  /// </summary>
  public void setRelated(global::QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_setRelated(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the cycle-time attribute, which is held as an object id and not as a number. The caller
  /// must resolve the id to reach the actual value.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getCycleTime() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getCycleTime(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the cycle-time reference by native handle, in the same way as the other setters.
  /// </summary>
  public void setCycleTime(global::QUALENIX.Sdai.sdai.OdDAIObjectId CycleTime) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_setCycleTime(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(CycleTime));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the waiting-time attribute, which is likewise held as an object id.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getWaitingTime() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getWaitingTime(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the waiting-time reference; it is the last of the four get/set pairs that share this
  /// pattern.
  /// </summary>
  public void setWaitingTime(global::QUALENIX.Sdai.sdai.OdDAIObjectId WaitingTime) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_setWaitingTime(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(WaitingTime));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns (the true argument), then wires up callbacks.
  /// The order matters: SwigDirectorConnect needs swigCPtr, which only the chained constructor
  /// sets, and the pending-exception check comes first so no callbacks are registered on a failed
  /// creation.
  /// </summary>
  public Domainmodel_ProcessOperationOccurrenceRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessOperationOccurrenceRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder after its callback delegates exist, so that holder
    // sees the fully connected object.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the named attribute as an OdRxValue built with false as its second argument. Like the
  /// other overrides, it uses reflection to check whether a subclass overrides getAttr(string) and,
  /// if so, calls the explicit native entry to avoid re-entering that override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getAttrSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to, choosing the native entry by the same
  /// override test, here with the parameterless signature.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getInstanceTypeSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value to an explicit attribute by name and returns the native success flag. The
  /// override test uses the (string, OdRxValue) signature, so an override of the other putAttr
  /// overload does not affect which entry is chosen here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_putAttrSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute is set. The override test matches only the string
  /// overload, not the one that takes an attribute definition.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_testAttrSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named explicit attribute. The native entry is chosen by an if/else instead of a
  /// conditional expression because there is no return value; the exception check still follows
  /// either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_unsetAttrSwigExplicitDomainmodel_ProcessOperationOccurrenceRelationship(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name behind a raw pointer. It hides the base version, so
  /// calls through this type reach this type's native entry point.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a standalone native instance with no model argument and wraps it with the same flags
  /// as the model overload. It hides the base class's parameterless createObject.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessOperationOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 callback slots, a delegate is created only when reflection finds an
  /// override of that exact signature in a subclass. All slots, including null ones, then go to
  /// native code in index order, so slot N must line up with delegate type N, swigMethodTypesN and
  /// the matching SwigDirectorMethod. For an instance of exactly this class every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, told apart only by their
    // parameter-type arrays. For example, slot 12 matches isInstanceOf(string) and slot 13 matches
    // isInstanceOf(OdDAI_Entity), so a subclass can override one overload without the other being
    // connected.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands native code the full set of 29 delegates at once, which is the only place they are
    // registered; it runs once per instance, from the parameterless constructor.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationOccurrenceRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method of the given name and exact parameter types on the runtime type,
  /// public or not. It returns true only when the method's declaring type is a strict subclass of
  /// this class. Every virtual wrapper above and SwigDirectorConnect repeat this reflection lookup
  /// on each call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. With a plain instance of this class, isA is
    // declared here or higher, so the test gives false. With a subclass that overrides isA, the
    // declaring type is that subclass, so the test gives true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessOperationOccurrenceRelationship));
  }

  /// <summary>
  /// Signatures of the callbacks native code invokes. Object arguments and results cross as IntPtr,
  /// strings as string, and enums and counts as int or uint. Each delegate's parameters must match
  /// its swigMethodTypes array and the SwigDirectorMethod that fills the slot.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_1();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_5();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_7();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_11();
  /// <summary>
  /// The string and IntPtr variants of slots 12 to 15 correspond to the by-name and by-definition
  /// overloads of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_20();
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProcessOperationOccurrenceRelationship_28();

  /// <summary>
  /// Exact parameter lists used for the reflection lookups. Entry N belongs to slot N, and the
  /// managed types here are what the IntPtr arguments of delegate N are converted into before the
  /// override is called.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, which is how isA, drawableType, id and
  /// the other no-argument methods are found.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Native-to-managed bridge for queryX: it wraps the incoming class pointer with flags false,
  /// false, calls the virtual method so a subclass override runs, and returns the raw handle of the
  /// result. A null result returns IntPtr.Zero through getCPtr. This bridge has no try block, so an
  /// exception is not forwarded to native code.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject result;
    result = this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(result).Handle;
  }

  /// <summary>
  /// Bridge for isA that returns the raw handle of whatever class the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result;
    result = this.isA();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(result).Handle;
  }

  /// <summary>
  /// Bridge for copyFrom. A void callback cannot hand back an exception, so each caught exception
  /// is passed to a native throw helper and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // The three Od exception types are forwarded as they are through throw_native_OdError; any
    // other exception is reduced to its ToString() text, so native code receives only the message
    // and not the managed object.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false))
;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the drawable type enum to int, since native code receives the value as an integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int result;
    result = (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return result;
  }

  /// <summary>
  /// Bridge with no argument conversion; the boolean from the override passes straight through.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool result;
    result = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return result;
  }

  /// <summary>
  /// Unlike the void bridges, this one returns a value. After forwarding an exception to native
  /// code it rethrows, because C# requires every path to return or throw. The same pattern appears
  /// in getAttr and getDynamicAttributesKeyData.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    try {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub result;
      result = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(result).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer, then calls setGsNode through the OdGiDrawable view of this
  /// object. Exceptions are forwarded in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false))
;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache node; a null node becomes IntPtr.Zero.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache result;
    result = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(result).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with flags false, false before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false))
;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's logical flags as a uint with no further conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    uint result;
    result = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return result;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint result;
    result = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return result;
  }

  /// <summary>
  /// Returns the raw handle of the owning model; this and the entity-query bridges below call the
  /// methods through the OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    global::QUALENIX.Sdai.sdai.OdDAI_Model result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel();
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(result).Handle;
  }

  /// <summary>
  /// Passes the entity name string through unchanged; native code gets the override's boolean back.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return result;
  }

  /// <summary>
  /// Wraps the native entity definition with flags false, false before the by-definition
  /// isInstanceOf override runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return result;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return result;
  }

  /// <summary>
  /// Same conversion as the by-definition isInstanceOf bridge, but for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return result;
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(result).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue the override produces. On failure it forwards the
  /// exception and then rethrows, as in the id bridge.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue result;
      result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(result).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Passes the attribute name through and returns the override's result; there is no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return result;
  }

  /// <summary>
  /// Unlike the other bridges, this one wraps the attribute-definition pointer with true as the
  /// first flag instead of false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    bool result;
    result = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return result;
  }

  /// <summary>
  /// Calls the override with no arguments and forwards any exception to native code instead of
  /// letting it escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same structure as the setInverseCounterParts bridge.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with false as the second argument, the parameter that is cMemoryOwn
  /// in this class's own constructor, so disposing this temporary wrapper does not delete the value
  /// native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    bool result;
    result = this.putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return result;
  }

  /// <summary>
  /// The explicit-attribute pointer is wrapped with true as the first flag, as in testAttr__SWIG_1.
  /// The value is wrapped in the same way as in the by-name putAttr bridge.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    bool result;
    result = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return result;
  }

  /// <summary>
  /// Void bridge for unsetAttr; failures are forwarded to native code and the method returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for native code. It has no try block, so an exception
  /// raised by the override is not forwarded to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    int result;
    result = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return result;
  }

  /// <summary>
  /// Wraps the other instance with flags false, false, then forwards exceptions in the same way as
  /// the other void bridges.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false))
;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    bool result;
    result = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return result;
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection, or forwards and rethrows on failure.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection result;
      result = this.getDynamicAttributesKeyData();
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(result).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (global::System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      // The rethrow here follows the native throw call, as in the other value-returning bridges.
      throw ex;
    }
  }
}
}
