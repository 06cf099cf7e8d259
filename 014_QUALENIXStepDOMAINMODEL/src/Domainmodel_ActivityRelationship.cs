/*
 * Wraps a native activity-relationship entity instance so .NET code can create it, read and set
 * its identifier, description, type, classification and its relating and related references, and
 * reach its generic attribute calls. Each public method passes swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then checks SWIGPendingException.Pending and rethrows
 * whatever the native call recorded, so that check has to follow every native call. The
 * parameterless constructor allocates a native object it owns and then runs SwigDirectorConnect.
 * SwigDirectorConnect uses reflection to find which virtual methods a .NET subclass overrides and
 * hands the native object one callback delegate per overridden method. Those SwigDirectorMethod
 * callbacks turn native pointers into wrappers, call the virtual method, and hand the result or
 * any exception back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native entity instance; it derives from the instance wrapper and keeps its
/// own typed native handle next to the base class's upcast one.
/// </summary>
public class Domainmodel_ActivityRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this exact class; HandleRef keeps this wrapper reachable for the length of
  /// each P/Invoke call that receives it. Dispose sets it to a zero handle, and getCPtr hands it to
  /// other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates given to the native object in SwigDirectorConnect, one per overridable
  /// method, with the number matching swigMethodTypes and the delegate type of the same number.
  /// They are stored in fields so they stay reachable while this wrapper does. A field stays null
  /// when no subclass overrides its method.
  /// </summary>
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_0 swigDelegate0;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_1 swigDelegate1;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_2 swigDelegate2;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_3 swigDelegate3;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_4 swigDelegate4;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_5 swigDelegate5;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_6 swigDelegate6;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_7 swigDelegate7;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_8 swigDelegate8;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_9 swigDelegate9;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_10 swigDelegate10;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_11 swigDelegate11;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_12 swigDelegate12;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_13 swigDelegate13;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_14 swigDelegate14;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_15 swigDelegate15;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_16 swigDelegate16;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_17 swigDelegate17;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_18 swigDelegate18;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_19 swigDelegate19;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_20 swigDelegate20;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_21 swigDelegate21;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_22 swigDelegate22;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_23 swigDelegate23;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_24 swigDelegate24;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_25 swigDelegate25;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_26 swigDelegate26;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_27 swigDelegate27;
  Domainmodel_ActivityRelationship.SwigDelegateDomainmodel_ActivityRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: the base class gets the pointer upcast to its own native
  /// type, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object; the attribute only hides this constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ActivityRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of
  /// the call failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ActivityRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and clears swigCMemOwn before the
  /// delete so a second call cannot delete it again. The handle is zeroed whether or not the
  /// wrapper owned it, which makes a repeat Dispose skip straight to the base call. The lock means
  /// two threads disposing the same wrapper cannot both get past the zero check, and base.Dispose
  /// always runs so the base class's upcast handle is released as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ActivityRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so the class descriptor can be fetched without an instance; new hides the base class's
  /// desc so callers get this entity's descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// This body runs for a plain instance, or when a subclass override calls base.isA(). In the
  /// second case SwigDerivedClassHasMethod is true and the SwigExplicit entry point is used, which
  /// runs the native class's own isA instead of dispatching back through the native virtual call
  /// into the override. Every overridable wrapper below picks between its two entry points by the
  /// same test.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_isASwigExplicitDomainmodel_ActivityRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Same two-entry-point choice as isA, keyed on the single OdRxClass parameter in
  /// swigMethodTypes0; the protocol class goes in as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_queryXSwigExplicitDomainmodel_ActivityRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Static: sets up the given entity definition natively without needing any instance of this
  /// class.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The parameterless createObject
  /// overload further down differs only in not naming a model.
  /// </summary>
  new public static Domainmodel_ActivityRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ActivityRelationship r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Asks the native side to cast any OdRxObject to this class and wraps the pointer it returns.
  /// </summary>
  public static new Domainmodel_ActivityRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ActivityRelationship r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// The wrapper is built with cMemoryOwn true, so it owns the native select value it received and
  /// frees it on its own Dispose, independently of this relationship.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect r = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Same ownership as Id: the returned descriptor select owns its native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect r = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Fills the collection the caller passes in rather than returning one. Only the raw pointer
  /// crosses into native code, so the caller's collection must stay undisposed for the whole call.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class's classifiedAs; unlike getClassifiedAs it hands back a set view
  /// rather than filling a caller-supplied collection.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set does not take ownership.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned class select owns its native value, as in Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect r = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// The id wrapper is created with cMemoryOwn false, so disposing it leaves the native id alone;
  /// getRelated behaves the same way.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId r = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Sends the id's native handle to the native setter; setRelated follows the same pattern for the
  /// other end of the relationship.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId r = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here: the chained constructor allocates an owned native object and sets swigCPtr
  /// first. The pending-exception check then runs before SwigDirectorConnect, so a failed native
  /// construction throws before any delegates are wired. After wiring, the instance is passed to
  /// DelegateHolder.
  /// </summary>
  public Domainmodel_ActivityRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ActivityRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var transaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses its native entry point by the same override test as isA, passing the attribute name as
  /// a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wraps the native result with ownership false, so the native side keeps
    // it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getAttrSwigExplicitDomainmodel_ActivityRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same entry-point choice, keyed on the parameterless getInstanceType signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getInstanceTypeSwigExplicitDomainmodel_ActivityRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Returns the bool the native putAttr reports. swigMethodTypes22 pins the lookup to the
  /// string-name overload, so an override of the ExplicitAttribute overload does not affect this
  /// choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool r = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_putAttrSwigExplicitDomainmodel_ActivityRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// swigMethodTypes18 selects the string overload of testAttr, so only a subclass override taking
  /// a string switches to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool r = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_testAttrSwigExplicitDomainmodel_ActivityRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Written as if/else rather than a conditional expression because neither native call returns a
  /// value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_unsetAttrSwigExplicitDomainmodel_ActivityRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Static and protected: it queries the native class name straight from a raw pointer, with no
  /// wrapper needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without naming a model and wraps it.
  /// </summary>
  public static new Domainmodel_ActivityRelationship createObject() {
    Domainmodel_ActivityRelationship r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods in turn and creates a delegate only for those a
  /// subclass overrides, then passes all 29 slots to the native side at once. Unassigned slots go
  /// over as null. For example, a subclass that overrides only isA leaves swigDelegate1 set and the
  /// other 28 null. A method number has to line up across swigMethodTypes, the delegate field, the
  /// delegate type and this call. The isInstanceOf, isKindOf, testAttr and putAttr overloads each
  /// take two slots and are told apart only by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ActivityRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ActivityRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ActivityRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ActivityRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ActivityRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ActivityRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ActivityRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ActivityRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ActivityRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ActivityRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ActivityRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ActivityRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ActivityRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ActivityRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ActivityRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ActivityRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ActivityRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ActivityRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ActivityRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ActivityRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ActivityRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ActivityRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ActivityRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ActivityRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ActivityRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ActivityRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ActivityRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ActivityRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ActivityRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod looks for a public or non-public instance method with exactly these parameter types
  /// and returns the most-derived declaration. IsSubclassOf is false for the type itself, so the
  /// result is true only when a class below this one declares the method. For example, class Mine
  /// overriding isA gives DeclaringType Mine and true, while a plain instance gives
  /// Domainmodel_ActivityRelationship and false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_ActivityRelationship));
  }

  /// <summary>
  /// Called from native code: it wraps the incoming class pointer, runs the managed queryX
  /// override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever isA gives back, for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback: each exception is reported to the native side through DOMAINMODEL_Globals
  /// instead of leaving the callback. The last catch turns any other exception into a native error
  /// carrying its ToString text, and the callback then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result to int because the native delegate signature carries it as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks put the catch chain inside a Func so that each catch can rethrow
  /// after reporting. C# needs every path of a value-returning body to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> f = () => {
      try {
      HandleRef res = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return res.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } };
    return f();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to setGsNode, with the same exception reporting
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the managed override; exceptions are reported as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's unsigned flags unchanged; this
  /// callback has no catch chain.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the unsigned flag value straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model wrapper from owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 routes native calls with an entity name to the string overload; slot 13 below takes an
  /// entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer so the OdDAI_Entity overload of isInstanceOf receives it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14 is the string overload of isKindOf; slot 15 below wraps an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer for the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue that the override produces; errors are reported and
  /// then rethrown as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> f = () => {
      try {
      HandleRef res = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return res.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } };
    return f();
  }

  /// <summary>
  /// Passes the string straight to the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Routes native calls that carry an attribute object (slot 19) to the OdDAI_Attribute overload
  /// of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments; exceptions are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with cMemoryOwn false, so disposing the temporary wrapper never deletes
  /// the value the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both native pointers for the ExplicitAttribute overload; the value wrapper again has
  /// cMemoryOwn false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback; exceptions are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum comparison result to int to match the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it late; exceptions are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; this callback has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection; errors are reported and then rethrown as in the
  /// id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> f = () => {
      try {
      HandleRef res = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return res.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } };
    return f();
  }

    /// <summary>
    /// Parameter signatures for the reflection lookup, one per method number. An empty array
    /// matches only the parameterless overload, and the arrays are static, so every instance shares
    /// them.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
      private static Type[] swigMethodTypes1 = new Type[] {};
      private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
      private static Type[] swigMethodTypes3 = new Type[] {};
      private static Type[] swigMethodTypes4 = new Type[] {};
      private static Type[] swigMethodTypes5 = new Type[] {};
      private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
      private static Type[] swigMethodTypes7 = new Type[] {};
      private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
      private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
      private static Type[] swigMethodTypes10 = new Type[] {};
      private static Type[] swigMethodTypes11 = new Type[] {};
      private static Type[] swigMethodTypes12 = new Type[] { typeof(string)};
      private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
      private static Type[] swigMethodTypes14 = new Type[] { typeof(string)};
      private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
      private static Type[] swigMethodTypes16 = new Type[] {};
      private static Type[] swigMethodTypes17 = new Type[] { typeof(string)};
      private static Type[] swigMethodTypes18 = new Type[] { typeof(string)};
      private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
      private static Type[] swigMethodTypes20 = new Type[] {};
      private static Type[] swigMethodTypes21 = new Type[] {};
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string)};
      private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
      private static Type[] swigMethodTypes28 = new Type[] {};

  /// <summary>
  /// Native-facing callback signatures: IntPtr for objects, string for names, int or uint for enums
  /// and flags. They are listed in text order (0, 1, 10, 11 and so on), so match each one by its
  /// number suffix and not by its position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_1();
  public delegate uint SwigDelegateDomainmodel_ActivityRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_20();
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ActivityRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_28();
  public delegate int SwigDelegateDomainmodel_ActivityRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ActivityRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_5();
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityRelationship_7();
  public delegate void SwigDelegateDomainmodel_ActivityRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ActivityRelationship_9(IntPtr vd);
}
}
