/*
 * Wraps a native person-in-organization instance for managed code and also lets a C# subclass
 * override its virtual methods so that native callers reach the override. Most public methods pass
 * the handle in swigCPtr to DOMAINMODEL_GlobalsPINVOKE and then rethrow, in C#, any exception the
 * native side left pending. Virtual members first check by reflection whether the runtime type
 * overrides them, and choose between a virtually dispatching and an explicit native entry point.
 * The parameterless constructor registers one delegate per overridden method with the native
 * object, and the SwigDirectorMethod callbacks turn raw pointers into wrappers and back. Dispose
 * frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed face of one native instance; the base class holds the upcast pointer and the ownership
/// flag swigCMemOwn that Dispose reads.
/// </summary>
public class Domainmodel_PersonInOrganization : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Raw pointer to the native object, typed as this class; set by the pointer constructor and
  /// reset to zero by Dispose, after which calls pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

#pragma warning disable 0169, 0414, 1591

  /// <summary>
  /// Callback delegates, one per overridable native virtual; the number N pairs each with
  /// swigMethodTypesN and SwigDelegateDomainmodel_PersonInOrganization_N. A field stays null unless
  /// SwigDirectorConnect finds an override. Holding the delegates in fields keeps them reachable by
  /// this object while native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_PersonInOrganization_0 swigDelegate0;
  private SwigDelegateDomainmodel_PersonInOrganization_1 swigDelegate1;
  private SwigDelegateDomainmodel_PersonInOrganization_2 swigDelegate2;
  private SwigDelegateDomainmodel_PersonInOrganization_3 swigDelegate3;
  private SwigDelegateDomainmodel_PersonInOrganization_4 swigDelegate4;
  private SwigDelegateDomainmodel_PersonInOrganization_5 swigDelegate5;
  private SwigDelegateDomainmodel_PersonInOrganization_6 swigDelegate6;
  private SwigDelegateDomainmodel_PersonInOrganization_7 swigDelegate7;
  private SwigDelegateDomainmodel_PersonInOrganization_8 swigDelegate8;
  private SwigDelegateDomainmodel_PersonInOrganization_9 swigDelegate9;
  private SwigDelegateDomainmodel_PersonInOrganization_10 swigDelegate10;
  private SwigDelegateDomainmodel_PersonInOrganization_11 swigDelegate11;
  private SwigDelegateDomainmodel_PersonInOrganization_12 swigDelegate12;
  private SwigDelegateDomainmodel_PersonInOrganization_13 swigDelegate13;
  private SwigDelegateDomainmodel_PersonInOrganization_14 swigDelegate14;
  private SwigDelegateDomainmodel_PersonInOrganization_15 swigDelegate15;
  private SwigDelegateDomainmodel_PersonInOrganization_16 swigDelegate16;
  private SwigDelegateDomainmodel_PersonInOrganization_17 swigDelegate17;
  private SwigDelegateDomainmodel_PersonInOrganization_18 swigDelegate18;
  private SwigDelegateDomainmodel_PersonInOrganization_19 swigDelegate19;
  private SwigDelegateDomainmodel_PersonInOrganization_20 swigDelegate20;
  private SwigDelegateDomainmodel_PersonInOrganization_21 swigDelegate21;
  private SwigDelegateDomainmodel_PersonInOrganization_22 swigDelegate22;
  private SwigDelegateDomainmodel_PersonInOrganization_23 swigDelegate23;
  private SwigDelegateDomainmodel_PersonInOrganization_24 swigDelegate24;
  private SwigDelegateDomainmodel_PersonInOrganization_25 swigDelegate25;
  private SwigDelegateDomainmodel_PersonInOrganization_26 swigDelegate26;
  private SwigDelegateDomainmodel_PersonInOrganization_27 swigDelegate27;
  private SwigDelegateDomainmodel_PersonInOrganization_28 swigDelegate28;
  private object locker = new object();

#pragma warning restore 0169, 0414, 1591

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer after the native upcast, because the base type's part of the object may
  /// sit at a different address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PersonInOrganization(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant handle lookup used when this object is passed as an argument: null gives a
  /// HandleRef with IntPtr.Zero, so the native side sees a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PersonInOrganization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side once; the whole body runs under a lock on this instance so that two
  /// threads disposing together do not both delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a repeated call only reaches
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a later pass can never delete the same
          // native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PersonInOrganization(swigCPtr);
        }
        // Resetting the handle after the delete, whether or not it was owned, makes every later
        // native call on this wrapper receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, so the base releases its own state on every
      // Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type; 'new' hides the base type's static of the
  /// same name, so the descriptor returned depends on the static type named at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_desc(), false, true);
    // Every wrapper call repeats this check: a native error is stored as pending during the call
    // and is rethrown here once control is back in C#.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a C# subclass overrides isA, calling the ordinary entry would dispatch virtually back
  /// through the director into that override and could loop; the explicit entry runs this class's
  /// own native implementation instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_isASwigExplicitDomainmodel_PersonInOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA; a null protocolClass is passed as a zero handle through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_queryXSwigExplicitDomainmodel_PersonInOrganization(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup for an entity definition; 'new' hides the base type's initEntity, so the one
  /// called depends on the static type used.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if(DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model; passes true as the second GetRXObject argument,
  /// unlike desc and isA, which pass false. A null model reaches native code as a zero pointer.
  /// </summary>
  public static Domainmodel_PersonInOrganization createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PersonInOrganization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PersonInOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast; what comes back for an object
  /// of another type is decided by that native call and GetRXObject.
  /// </summary>
  public new static Domainmodel_PersonInOrganization cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PersonInOrganization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PersonInOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier as a select wrapper built with true as its second argument, unlike the
  /// object-id getters below, which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a fresh select wrapper constructed with true as its second argument.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the classified-as ids come back through the caller's ClassifiedAs
  /// collection, which is passed by its raw handle.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Returns a non-owning view of the native set. It must not outlive this instance. sameAs below
    // behaves the same way.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with false as its second argument, like the classifiedAs set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedOrganization() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getAssociatedOrganization(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setAssociatedOrganization(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedOrganization) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_setAssociatedOrganization(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedOrganization));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of getAssociatedOrganization for the person reference; its result is wrapped with false
  /// as well.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedPerson() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getAssociatedPerson(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setAssociatedOrganization; a null id is passed as a zero pointer.
  /// </summary>
  public void setAssociatedPerson(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedPerson) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_setAssociatedPerson(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedPerson));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Role as a select wrapper built with true as its second argument, like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect PersonRole() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_PersonRole(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of getClassifiedAs: the same-as ids come back through the caller's SameAs collection.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other accessors, this one returns at once without checking for a pending native
  /// exception.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Runs in this order: this(...) creates and owns the native object, a pending creation error is
  /// rethrown, then the override delegates are connected and handed to DelegateHolder. Connecting
  /// must follow creation because SwigDirectorConnect needs swigCPtr.
  /// </summary>
  public Domainmodel_PersonInOrganization() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PersonInOrganization(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the pending-exception check, so delegates are never attached to a failed
    // creation.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PersonInOrganization>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Dispatch choice as in isA, keyed on a getAttr override that takes a string; the name is passed
  /// to native code as given.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Wraps the native value without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getAttrSwigExplicitDomainmodel_PersonInOrganization(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch choice as in isA, keyed on an override with no parameters (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getInstanceTypeSwigExplicitDomainmodel_PersonInOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes one attribute by name; the bool result comes from whichever native entry ran. The value
  /// is passed through OdRxValue.getCPtr, so a null value becomes a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_putAttrSwigExplicitDomainmodel_PersonInOrganization(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void variant of the dispatch choice; the if/else picks exactly one native call.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_setInverseCounterPartsSwigExplicitDomainmodel_PersonInOrganization(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks one attribute by name; only the string overload (swigMethodTypes18) is consulted, not
  /// the OdDAI_Attribute one tested in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_testAttrSwigExplicitDomainmodel_PersonInOrganization(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears one attribute by name, with the same dispatch choice as testAttr.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_unsetAttrSwigExplicitDomainmodel_PersonInOrganization(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name behind a raw pointer; it takes an IntPtr rather than a
  /// wrapper, so it can run before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model: same wrapping as createObject(model) but a different native entry
  /// point.
  /// </summary>
  public static Domainmodel_PersonInOrganization createObject() {
      Domainmodel_PersonInOrganization ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PersonInOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides; for a plain instance every
  /// field stays null, and director_connect receives 29 null delegates. Each check passes the exact
  /// parameter types, so overloads such as the two isInstanceOf forms are detected on their own.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PersonInOrganization_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PersonInOrganization_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PersonInOrganization_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PersonInOrganization_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PersonInOrganization_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PersonInOrganization_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PersonInOrganization_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PersonInOrganization_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PersonInOrganization_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PersonInOrganization_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PersonInOrganization_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PersonInOrganization_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity); isKindOf, testAttr and putAttr below are split the same
    // way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PersonInOrganization_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PersonInOrganization_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PersonInOrganization_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PersonInOrganization_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PersonInOrganization_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PersonInOrganization_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PersonInOrganization_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PersonInOrganization_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PersonInOrganization_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PersonInOrganization_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PersonInOrganization_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PersonInOrganization_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PersonInOrganization_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PersonInOrganization_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PersonInOrganization_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PersonInOrganization_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PersonInOrganization_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 delegates, in slot order 0 to 28, to the native object; the order must match
    // the native parameter list or callbacks would reach the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PersonInOrganization_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName with exactly methodTypes on the runtime type, public or not. IsSubclassOf
  /// is false for this class itself, so the result is true only when a strict subclass declares the
  /// method. Example: a plain instance finds getAttr declared here and gets false; a subclass that
  /// overrides getAttr(string) gets true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PersonInOrganization));
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming pointer, calls the virtual queryX so that the
  /// override runs, and returns the raw handle of the result, which is zero when the result is
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the overridden isA result, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks must not let a C# exception cross into native code; each case is handed to a
  /// native thrower and the method then returns. The catches are tried in order, so the two input
  /// types are matched before OdError, and any other exception goes over as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native code expects a plain int, so the overridden result is cast.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks convert exceptions the same way but then rethrow, since every path
  /// of a method with a return value must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the override, with the same exception
  /// conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's cache object, zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw pointer as a wrapper, with the same exception conversion as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// No try block here: the override's flags are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the override
  /// is asked.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Same as the entity overload of isInstanceOf, but for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the override's entity type, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same conversion and rethrow pattern as SwigDirectorMethodid, applied to the OdRxValue returned
  /// by getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as the second GetRXObject argument when wrapping
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the override, with the same exception conversion as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Reset counterpart of setInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with false as the ownership flag, so the override's wrapper does not
  /// free the caller's value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload: the attribute is wrapped with true as its second argument, like
  /// testAttr__SWIG_1, while the value is again wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the override, converting exceptions as the other void callbacks
  /// do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards the other instance as an OdDAI_ApplicationInstance wrapper, with the same exception
  /// conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged; no exception conversion is done here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, zero for null, with the convert-and-rethrow
  /// pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Callback signatures seen by native code: objects cross as IntPtr and names as string. Slot N
  /// must agree in shape with SwigDirectorMethod callback N assigned in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_1();
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PersonInOrganization_3();
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_4();
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_5();
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_7();
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PersonInOrganization_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PersonInOrganization_10();
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_11();
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_16();
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_20();
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_21();
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PersonInOrganization_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PersonInOrganization_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PersonInOrganization_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PersonInOrganization_28();

  /// <summary>
  /// Exact parameter lists passed to GetMethod, one per slot; an empty array selects the
  /// parameterless overload. Changing an overridable signature requires the matching array to
  /// change as well, or the override goes undetected.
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
  /// Slots 12 and 14 use string while 13 and 15 use OdDAI_Entity; this is what separates the
  /// overloads of the same name.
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
  /// Two-element lists for the putAttr overloads: name or attribute object first, then the value.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Last slot, for getDynamicAttributesKeyData, which takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
