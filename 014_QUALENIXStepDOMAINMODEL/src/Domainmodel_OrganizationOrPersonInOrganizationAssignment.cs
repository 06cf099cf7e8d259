/*
 * Wraps a native domain-model instance for managed code. Most public methods forward to a matching
 * DOMAINMODEL_GlobalsPINVOKE entry point, passing the native pointer held in swigCPtr, then
 * rethrow any exception the native side left pending. Accessors return select or set wrappers over
 * the instance's attributes, and static members create, cast and describe instances. A managed
 * subclass can also override virtual methods: SwigDirectorConnect, run by the parameterless
 * constructor, uses reflection to find overridden methods and registers a delegate for each, and
 * native code then calls back through the private SwigDirectorMethod adapters, which turn pointers
 * into wrappers and forward managed exceptions to the native side. Overridable instance methods
 * use the same reflection test to choose between non-virtual and virtual native entry points, and
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_OdDOMAINMODELInstance, whose constructor receives the upcast pointer
/// and the ownership flag. This class keeps its own pointer for the entry points specific to it,
/// and the swigCMemOwn flag read in Dispose is inherited from the base.
/// </summary>
public class Domainmodel_OrganizationOrPersonInOrganizationAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer as this class sees it, wrapped in a HandleRef whose owner is this wrapper, so
  /// the wrapper stays reachable while a native call that receives it is running. Dispose sets it
  /// to a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. The base class gets the pointer after the SWIGUpcast entry
/// point converts it to the base-class view, which in a native class hierarchy may have a different
/// address. A cMemoryOwn of true makes Dispose delete the native object, and false leaves the
/// object to its other owner.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OrganizationOrPersonInOrganizationAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, not upcast, because the entry points of this class expect its
    // own native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Returns the handle for passing a wrapper to native calls. A null wrapper yields a HandleRef with
/// IntPtr.Zero, so native code receives a null pointer and no NullReferenceException is raised in
/// managed code.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OrganizationOrPersonInOrganizationAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object while holding a lock on this instance, so two threads cannot both
  /// delete it. The ownership flag is cleared before delete runs and the handle is zeroed
  /// afterwards, so a second call finds a zero handle and goes straight to base.Dispose. Example:
  /// an instance made by the parameterless constructor passes cMemoryOwn true, so its first Dispose
  /// deletes the object; an instance wrapped with false only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls through this wrapper
        // pass a null pointer instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the base class's disposal runs even when this
      // class had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class description shared by all instances of this type. It needs no
  /// instance, so a subclass override of isA has no effect on it.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_desc(), false, true);
    // Native entry points record a failure as a pending exception instead of throwing across the
    // interop boundary. Checking Pending right after the call and throwing the retrieved exception
    // turns that failure into a managed exception here, and the result is discarded. Each wrapper
    // method below repeats this check after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object. If the runtime type of this wrapper overrides
  /// isA, the SwigExplicit entry point runs this class's native implementation directly; otherwise
  /// the virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Without this split, a subclass that calls base.isA() would reach the native virtual, which
    // the director routes back to the managed override, and the call would recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_isASwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up protocolClass through the native queryX and picks the entry point by the same
  /// override test. swigMethodTypes0 names the single OdRxClass parameter of the overload being
  /// tested.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_queryXSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition to the native initializer for this type. It uses no
  /// instance, so it can run before any object of this type exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The parameterless createObject
  /// further down makes one without a model.
  /// </summary>
  public static Domainmodel_OrganizationOrPersonInOrganizationAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OrganizationOrPersonInOrganizationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrganizationOrPersonInOrganizationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an OdRxObject wrapper to this type through the native cast. Whether pObj is of this
  /// type is decided by that native call, and its result goes through GetRXObject with the same
  /// flags as createObject.
  /// </summary>
  public static Domainmodel_OrganizationOrPersonInOrganizationAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OrganizationOrPersonInOrganizationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrganizationOrPersonInOrganizationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Id attribute as a select value wrapped with ownership true, so the returned
  /// Domainmodel_IdentifierSelect frees that native value when disposed. Description, Role,
  /// AssignedPersonOrOrganization and AssignedTo follow the same pattern, whereas classifiedAs
  /// returns a non-owning view.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the caller's ClassifiedAs collection to the native getter as a raw pointer taken from
  /// its HandleRef. Taking .Handle drops the keep-alive the HandleRef gives, so the caller must
  /// keep the collection alive and undisposed until the call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is wrapped with ownership false, so it is a view into native memory owned by
    // this instance and must not outlive it.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_OrganizationOrPersonInOrganizationSelect AssignedPersonOrOrganization() {
    Domainmodel_OrganizationOrPersonInOrganizationSelect ret = new Domainmodel_OrganizationOrPersonInOrganizationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_AssignedPersonOrOrganization(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DateTimePersonOrganizationElementSelect AssignedTo() {
    Domainmodel_DateTimePersonOrganizationElementSelect ret = new Domainmodel_DateTimePersonOrganizationElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and, unlike the IntPtr constructor, connects
  /// the director so the native object calls back into managed overrides. The order matters: the
  /// chained constructor has to set swigCPtr first, because SwigDirectorConnect passes it to the
  /// native connect call, and the pending-exception check comes before connecting so a failed
  /// native construction is not connected.
  /// </summary>
  public Domainmodel_OrganizationOrPersonInOrganizationAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OrganizationOrPersonInOrganizationAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance, typed as this class, to DelegateHolder once the delegates have been
    // created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OrganizationOrPersonInOrganizationAssignment>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name through the explicit or virtual native getter. The OdRxValue is
  /// wrapped with ownership false, so disposing the managed wrapper does not free the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getAttrSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. It uses the explicit entry
  /// point when a subclass overrides getInstanceType, matched by swigMethodTypes16 (no parameters).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getInstanceTypeSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the attribute named explicitAttrName and returns the native success flag. Only
  /// the string overload, swigMethodTypes22, has a wrapper in this class; the
  /// OdDAI_ExplicitAttribute overload, swigMethodTypes23, appears here only in the director code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_putAttrSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of testing the named attribute. The entry point is chosen by the
  /// same override test, with swigMethodTypes18 for the string parameter.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_testAttrSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this method is void, it chooses the entry point with an if/else statement instead of
  /// the conditional expression the other overrides use. The pending-exception check still runs
  /// after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_unsetAttrSwigExplicitDomainmodel_OrganizationOrPersonInOrganizationAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the class name the native side reports
  /// for that object. Being static, it needs no instance of this class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model). The native object is created without a
  /// model, and the result goes through GetRXObject with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_OrganizationOrPersonInOrganizationAssignment createObject() {
    Domainmodel_OrganizationOrPersonInOrganizationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OrganizationOrPersonInOrganizationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/* BEGIN Marshalling code */
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_0(System.IntPtr protocolClass);
  /// <summary>
  /// Each delegate type N matches the native signature of one overridable method, and field
  /// swigDelegateN holds its instance. The fields keep the delegates reachable while this wrapper
  /// lives: the native side holds only function pointers to them, and a collected delegate would
  /// leave those pointers dangling. Index N also selects swigMethodTypesN and the Nth delegate
  /// argument of director_connect.
  /// </summary>
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_0 swigDelegate0;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_1();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_1 swigDelegate1;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_2(System.IntPtr pSource);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_2 swigDelegate2;
  public delegate int SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_3();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_3 swigDelegate3;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_4();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_4 swigDelegate4;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_5();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_5 swigDelegate5;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_6(System.IntPtr pGsNode);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_6 swigDelegate6;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_7();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_7 swigDelegate7;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_8(System.IntPtr arg0);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_8 swigDelegate8;
  public delegate uint SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_9(System.IntPtr vd);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_9 swigDelegate9;
  public delegate uint SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_10();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_10 swigDelegate10;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_11();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_11 swigDelegate11;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_12(string entityName);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_12 swigDelegate12;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_13(System.IntPtr entityDef);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_13 swigDelegate13;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_14(string entityName);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_14 swigDelegate14;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_15(System.IntPtr entityDef);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_15 swigDelegate15;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_16();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_16 swigDelegate16;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_17(string attrName);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_17 swigDelegate17;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_18(string explicitAttrName);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_18 swigDelegate18;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_19(System.IntPtr attribute);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_19 swigDelegate19;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_20();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_20 swigDelegate20;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_21();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_21 swigDelegate21;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_22(string explicitAttrName, System.IntPtr val);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_22 swigDelegate22;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_23(System.IntPtr explicitAttr, System.IntPtr val);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_23 swigDelegate23;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_24(string explicitAttrName);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_24 swigDelegate24;
  public delegate int SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_25(System.IntPtr otherInstance);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_25 swigDelegate25;
  public delegate void SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_26(System.IntPtr otherInstance);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_26 swigDelegate26;
  public delegate bool SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_27(System.IntPtr otherInstance);
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_27 swigDelegate27;
  public delegate System.IntPtr SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_28();
  SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_28 swigDelegate28;

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable method it asks
  /// SwigDerivedClassHasMethod whether the runtime type overrides it, and creates the delegate only
  /// then. The remaining slots stay null and reach the native side as null callbacks, so native
  /// code keeps its own implementation for those methods. Only the parameterless constructor calls
  /// it; the IntPtr constructor does not.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for a plain instance of this class, queryX is declared here, so the test is false
    // and swigDelegate0 stays null. For a subclass that overrides queryX(OdRxClass), the test is
    // true and the native object will call SwigDirectorMethodqueryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads get separate indices, 12 for a string and 13 for an
    // OdDAI_Entity, so a subclass can override one overload while the other keeps its native
    // behaviour.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_18(SwigDirectorMethodtestAttr);
    // Methods with no wrapper in this class, such as testAttr(OdDAI_Attribute), are tested the
    // same way, so a subclass that overrides them also gets a callback.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OrganizationOrPersonInOrganizationAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegate slots in index order, whether null or not. The argument order must
    // match the parameters of the native connect function, so a new slot has to go at the same
    // position in the delegate list, in the type arrays and in this call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationOrPersonInOrganizationAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of methodName with the parameter types
  /// in methodTypes. GetMethod searches the public and non-public instance methods of the runtime
  /// type, and IsSubclassOf is false both for this class and for its bases, so only a declaration
  /// in a strict subclass counts. Example: for a Derived class that overrides isA, the
  /// DeclaringType is Derived and the result is true; for a plain instance it is this class and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OrganizationOrPersonInOrganizationAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter for queryX. It wraps the incoming protocolClass pointer with
  /// GetRXObject (false, false), calls the virtual queryX so the subclass override runs, and
  /// returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the override's isA returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters catch exceptions from the override and forward them to native code instead of
  /// letting them propagate out of the callback. OdEdEmptyInput, OdEdOtherInput and OdError go
  /// through throw_native_OdError, and anything else goes through the general Exception branch.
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
    } catch (Exception e) {
      // Only the string form of the exception reaches native code, so its type and any inner
      // exception object do not cross over.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int because the delegate returns the numeric value
  /// across the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body runs in an immediately invoked Func&lt;IntPtr&gt;. Each catch forwards the error to
  /// native code and then rethrows e, since every path of the lambda must end in a return or a
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache without ownership and passes it to the override. The catch
  /// blocks forward errors in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw for subViewportDraw and handles exceptions as copyFrom does.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags returned by the override are passed back unchanged, with no exception handler.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as the owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string and OdDAI_Entity forms of isInstanceOf, and below of isKindOf, each have their own
  /// adapter, matching the separate delegate slots 12 to 15.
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

  /// <summary>
  /// Follows the same immediately invoked Func pattern as SwigDirectorMethodid. attrName arrives
  /// already marshalled as a managed string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters, this one passes true as the second GetRXObject argument when it wraps
  /// the attribute pointer, the same value createObject and cast use. putAttr__SWIG_1 does the same
  /// for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments. Their adapters only
  /// call the override and forward any exception as copyFrom does.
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
    } catch (Exception e) {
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value in an OdRxValue with ownership false, so the managed wrapper does not
  /// free a value that still belongs to the native caller. The override's bool result is returned
  /// directly.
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
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the return across the boundary.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// copyFromLateImpl forwards exceptions like copyFrom, whereas copyFromEarlyImpl below returns a
  /// bool and has no handler.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the Func pattern of SwigDirectorMethodid and returns the raw handle of the attribute
  /// key collection the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
      }
    })();
  }

  /// <summary>
  /// Parameter-type lists for the reflection test, one for each delegate index. GetMethod chooses
  /// the overload by these types, which is how the string and OdDAI_Entity forms of isInstanceOf
  /// and isKindOf are told apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA, drawableType and isPersistent.
  /// </summary>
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
  /// <summary>
  /// These two-element arrays select the two putAttr overloads, one keyed by attribute name and one
  /// by OdDAI_ExplicitAttribute, both taking an OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// getDynamicAttributesKeyData is tested as a parameterless method. Index 28 is the last slot
  /// passed to director_connect.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
/* END Marshalling code */

}

}
