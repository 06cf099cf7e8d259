/*
 * Wraps a native relationship record that links a relating object id to a related one. It exposes
 * the record's identifier, description, classification, relation type, attribute access and type
 * information to managed code through calls into DOMAINMODEL_GlobalsPINVOKE, and rethrows any
 * error the native side left pending after each call. An instance built with the public
 * parameterless constructor also hands native code a set of callback delegates. Through them,
 * native virtual calls reach any overrides declared in a managed subclass. Whether Dispose deletes
 * the native object is decided by the ownership flag given at construction.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
/// <summary>
/// The overridden virtual methods each pick between two native entry points. If a subclass
/// redeclares the method, they call the "SwigExplicit" entry, which runs the native class's own
/// implementation. Otherwise they call the ordinary entry, which dispatches virtually on the native
/// side. This choice keeps a subclass's base call from being routed back through the callback
/// delegate into the same override, which would recurse without end.
/// </summary>
public class Domainmodel_IndividualPartVersionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as seen by this class. It is kept separately from the upcast
  /// pointer held by the base, and it is reset to zero once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is stored in a field, not only passed to director_connect. This keeps it
  /// reachable for the garbage collector as long as native code may still call through the function
  /// pointer made from it. The numeric suffix matches the swigMethodTypes array and the director
  /// method of the same index.
  /// </summary>
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_IndividualPartVersionRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Used when a native pointer already exists. The base receives the pointer converted by the
  /// native upcast, so base-class entry points see the base view of the object, while swigCPtr
  /// keeps the pointer as given for this class's own calls. cMemoryOwn decides whether Dispose will
  /// delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IndividualPartVersionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the handle with this wrapper keeps the wrapper alive for the duration of any
    // P/Invoke call that passes the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException, so native code
  /// receives a null pointer. A disposed wrapper also yields zero, because Dispose resets swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IndividualPartVersionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two threads disposing at once cannot both reach the
  /// native delete. The native object is deleted only when the handle is still non-zero and this
  /// wrapper owns the memory. An unowned wrapper only drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A second Dispose then skips the
          // delete even if the handle had not yet been reset.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPartVersionRelationship(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing here, and makes getCPtr hand out
        // a null pointer from now on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base release happens after this class's own cleanup and still inside the lock. The
      // base holds the upcast pointer to the same native object, so its own checks govern what it
      // does.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static accessor for the runtime class descriptor of this record type. It needs no instance, so
  /// it can be called before any record exists, for example to compare against isA() or pass to
  /// queryX.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_desc(), false, true);
    // The native side cannot throw into managed code directly. It records an error in
    // SWIGPendingException instead, and every wrapper call checks that slot right after returning.
    // Without the check, a failed call would return a meaningless value and the error would
    // surface at some unrelated later call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the object. For a plain instance, the reflection test is false
  /// and the virtual native entry is used. For a subclass that redeclares isA with no parameters,
  /// the explicit entry is used, so that calling base.isA() from the override reaches the native
  /// implementation instead of calling back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_isASwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for the given class, with the same explicit-or-virtual
  /// choice as isA. The protocol class is passed as its native handle, and the result is rewrapped
  /// through GetRXObject with the same flag pair that isA uses.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_queryXSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free. It passes the entity definition's handle to the native initializer
  /// for this record type and only reports an error through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new record in the given model. The native pointer is wrapped through GetRXObject
  /// with true as its first flag, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_IndividualPartVersionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IndividualPartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this record type on the native side and wraps the result
  /// with the same flags as createObject. The input is passed as its OdRxObject handle, so any
  /// runtime object can be offered.
  /// </summary>
  public static Domainmodel_IndividualPartVersionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_IndividualPartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new select wrapper constructed with true as its ownership argument. That
  /// argument is what distinguishes these returns from the getRelating and classifiedAs results,
  /// which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: one native call, a fresh select wrapper constructed with ownership true,
  /// then the pending-exception check.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. It passes the raw handle of the caller's collection to the native
  /// call, so the caller must create the collection beforehand and keep it alive during the call.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, no collection is supplied by the caller; the set comes straight from
  /// the record.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own the returned set; it refers to storage inside this record and must
    // not outlive it.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relation type as a new select wrapper constructed with ownership true, like Id and
  /// Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is constructed with ownership false. Disposing it does not free
  /// anything the record holds.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's handle to the native setter. Read it back with getRelating to see the stored
  /// value.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship, with the same ownership false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating for the related end.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object owned by this wrapper, then wires up the callbacks. The constructor
  /// chain runs first, so swigCPtr already points at the native object when SwigDirectorConnect
  /// passes it to director_connect. A native construction failure throws before any delegate is
  /// registered.
  /// </summary>
  public Domainmodel_IndividualPartVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPartVersionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only delegates for methods that a subclass redeclares are created. For a plain instance,
    // every slot passed to native code is null.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields it is given are already filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_IndividualPartVersionRelationship>(this);
    // The memory manager is fetched, and its current transaction is requested as the last step of
    // construction. The returned transaction is not kept by this constructor.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager manager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    manager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, with the explicit-or-virtual choice driven by swigMethodTypes17,
  /// which is the single string parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is created without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getAttrSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. It uses the same dispatch choice as isA and
  /// the same GetRXObject flags.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native bool result. The value goes across only as
  /// its handle. The override test uses swigMethodTypes22, so only a subclass method taking
  /// (string, OdRxValue) counts; an override of the OdDAI_ExplicitAttribute overload does not.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_putAttrSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests whether a named attribute is set. Only a redeclared testAttr(string) triggers the
  /// explicit entry; the OdDAI_Attribute overload is matched separately through swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_testAttrSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears a named attribute. It has no return value, so it uses an if/else statement instead of
  /// the conditional expression used by the value-returning methods, and it still checks the
  /// pending exception afterwards.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_unsetAttrSwigExplicitDomainmodel_IndividualPartVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be used on a native object before any managed
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a record without naming a model. It uses the other native overload but the same
  /// wrapping flags as createObject(model).
  /// </summary>
  public static Domainmodel_IndividualPartVersionRelationship createObject() {
    Domainmodel_IndividualPartVersionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills all twenty-nine delegate slots, numbered 0 to 28, and hands them to native code in one
  /// call. A slot gets a delegate only when the reflection test finds the method redeclared in a
  /// subclass. Example: a subclass overriding only isA leaves swigDelegate1 set and every other
  /// slot null, so native code keeps its own behaviour for the other twenty-eight.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The name alone cannot tell
    // the overloads apart, so each check pairs the name with a different parameter-type array, and
    // each overload gets its own delegate slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualPartVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate order here must match the order the native connect function expects. Swapping
    // two arguments would make native code call the wrong managed method through a mismatched
    // signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a callback is needed for one method. It looks up the most derived instance
  /// method with exactly the given parameter types, public or not, and then asks whether the class
  /// declaring it lies below this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a method declared in this class, or inherited
    // from above it, gives false, and only a declaration in a derived class gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPartVersionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. The incoming class pointer is wrapped with
  /// GetRXObject, the managed queryX runs (which dispatches to the subclass override), and the
  /// result goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle. Like the other short callbacks below,
  /// it has no try block, so an exception from the override is not converted into a native error
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and runs copyFrom. Any managed exception is turned into a native
  /// error, because a .NET exception cannot unwind through the native caller. The OdError subtypes
  /// go to throw_native_OdError; any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is cast to int so it crosses the boundary as the integer the
  /// delegate signature declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a Func lambda because the method must return a value. Each catch
  /// first raises the native error and then rethrows, which gives every path through the lambda
  /// either a return or a throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
         global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Same conversion of exceptions as copyFrom. The incoming cache pointer is wrapped through
  /// GetRXObject with false before setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache object as a raw handle, with no exception conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, calls subViewportDraw, and converts any exception into a
  /// native error, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's uint flags unchanged. The viewport-draw pointer is wrapped the same way
  /// as in subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model as a raw handle, taken from the OdDAI_Model wrapper the override
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload goes through unchanged, since the delegate marshals it from the native
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the pointer with GetRXObject and false, like most wrapped
  /// arguments here.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow structure as the id callback. The handle of the OdRxValue returned by
  /// getAttr is sent back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
         global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most wrapped arguments in these callbacks, the attribute pointer is passed to
  /// GetRXObject with true. putAttr__SWIG_1 does the same with its explicit-attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Takes no arguments; it only runs the override and converts its exceptions.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the setInverseCounterParts callback for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped as an OdRxValue constructed with false, so this temporary
  /// wrapper does not take the native value over from its caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both arguments are wrapped: the attribute through GetRXObject with true, the value as an
  /// OdRxValue constructed with false. This routes native calls of the attribute-object overload to
  /// a subclass override of that overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback with the full exception conversion. The attribute name arrives already
  /// marshalled as a string.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override is cast to int for the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl, converting exceptions as the other void
  /// callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception conversion, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Value-returning and therefore written as a Func with rethrows. It hands back the handle of the
  /// key collection the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
         global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
        DOMAINMODEL_Globals.throw_native_OdError(err);
        throw err;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The parameter-type lists used by the reflection test, indexed like the delegate slots. An
  /// empty array matches only the parameterless overload. Editing a list changes which subclass
  /// method counts as an override for that slot.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Entries 12 and 13 (and likewise 14 and 15) differ only in parameter type, which is what
  /// separates the string overload from the entity-definition overload.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// putAttr's two slots differ in their first parameter type only. Both take an OdRxValue second.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them: managed wrapper objects become IntPtr and enum
  /// results become int. The numeric suffix ties each signature to its slot, field and director
  /// method. Declaration order here has no effect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_1();
  public delegate uint SwigDelegateDomainmodel_IndividualPartVersionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_20();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IndividualPartVersionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_28();
  public delegate int SwigDelegateDomainmodel_IndividualPartVersionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_5();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartVersionRelationship_7();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IndividualPartVersionRelationship_9(IntPtr vd);
}

}
