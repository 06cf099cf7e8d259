/*
 * Wraps a native mated-part-relationship object in a managed class. Each accessor and attribute
 * call is forwarded through DOMAINMODEL_GlobalsPINVOKE using the pointer held in swigCPtr, and
 * most calls are followed by a check that rethrows any pending native exception. Instances come
 * either from the public constructor, which creates the native object and then wires callbacks, or
 * from createObject and cast, which wrap pointers the native side returns. Overridable members
 * choose between a plain and an explicit native entry point, depending on whether a managed
 * subclass overrides them. SwigDirectorConnect gives native code one delegate per overridden
 * member. The SwigDirectorMethod callbacks turn raw pointers into wrappers, call the managed
 * method, and report managed exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Each instance holds two views of one native object. The base class receives the upcast pointer,
/// while swigCPtr keeps the pointer typed as this class, so inherited members and the members
/// declared here reach native code through different handles.
/// </summary>
public class Domainmodel_MatedPartRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed as this class. Dispose sets it to a zero handle, and after that every
  /// forwarding call in this class passes that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and creates nothing. cMemoryOwn is handed to the base
  /// constructor, and Dispose reads it back as the inherited swigCMemOwn to decide whether to
  /// delete the native object. This constructor does not call SwigDirectorConnect, so wrappers made
  /// through createObject or cast have no managed callbacks registered.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public Domainmodel_MatedPartRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its holder, which keeps the wrapper from being collected
    // while a native call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle of a wrapper. A null wrapper maps to a zero handle, so
  /// passing null for a parameter reaches native code as a null pointer instead of throwing in
  /// managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MatedPartRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The ownership flag is cleared before the delete call,
  /// and the handle is zeroed afterwards. Example: the first Dispose on an owning wrapper deletes
  /// the object and zeroes the handle; a second call finds a zero handle, skips the delete, and
  /// only runs base.Dispose. A wrapper built with cMemoryOwn false never deletes anything but still
  /// drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Both the check and the reset run under one lock on this wrapper. Two threads disposing it at
    // the same time therefore cannot both see a nonzero handle and both call delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. The object is then already marked as not
          // owned if the delete call does not return normally.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MatedPartRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every path, whether or not this level owned or deleted anything, so
      // the base level always gets its own turn to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of this native class. The new modifier hides the inherited desc, so which
  /// descriptor a caller gets depends on the static type named at the call site, not on the runtime
  /// object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_desc(), false, true);
    // Native failures are recorded rather than thrown across the boundary. This check turns a
    // recorded failure into a managed exception before the result is returned. Most forwarding
    // methods in this class use the same call-then-check order.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return b;
  }

  /// <summary>
  /// Runtime class of the instance. If a managed subclass overrides isA, this code runs only
  /// through that override's base call. The explicit entry point is then used so the call goes
  /// straight to the native implementation instead of being dispatched back to the override through
  /// the registered callback. Without an override, the ordinary virtual entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_isASwigExplicitDomainmodel_MatedPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return b;
  }

  /// <summary>
  /// Asks the native object for the protocol object that matches protocolClass. It uses the same
  /// override test as isA, keyed on the single-parameter signature in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_queryXSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return b;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native initialiser by handle. It needs no
  /// instance and hides the inherited member of the same name.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The wrapper comes back typed as
  /// OdRxObject and is then cast. A null result stays null through the cast, and a wrapper of any
  /// other type would raise InvalidCastException.
  /// </summary>
  public new static Domainmodel_MatedPartRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MatedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_MatedPartRelationship)b;
  }

  /// <summary>
  /// Converts an arbitrary object through the native cast and wraps and casts the result the same
  /// way createObject does.
  /// </summary>
  public new static Domainmodel_MatedPartRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MatedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_MatedPartRelationship)b;
  }

  /// <summary>
  /// Returns the identifier attribute as a select value. Unlike classifiedAs, the wrapper is built
  /// with the ownership flag set, so the returned object owns the native value it wraps.
  /// </summary>
  public  Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the description attribute, built the same way as Id with the ownership flag set.
  /// </summary>
  public  Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-style getter. The native call receives the caller's collection by raw pointer and
  /// returns nothing, so the result is whatever the call leaves in that collection. The caller
  /// creates the collection before the call and reads it afterwards.
  /// </summary>
  public  void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification data as a set wrapper, instead of working through a caller-supplied
  /// collection as getClassifiedAs does.
  /// </summary>
  public  QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership: disposing it does not free native memory.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast to the enum without validation. A number with
  /// no named member still comes back as an enum value.
  /// </summary>
  public  Domainmodel_MatingTypeEnum getMatingType() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getMatingType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_MatingTypeEnum)ret;
  }

  /// <summary>
  /// Reverse of getMatingType. The enum's underlying int is sent as is, so any value cast to the
  /// enum, named or not, reaches native code.
  /// </summary>
  public  void setMatingType(Domainmodel_MatingTypeEnum MatingType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_setMatingType(swigCPtr, (int)MatingType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the relating reference as an object id wrapped without ownership, so disposing the
  /// returned id leaves the native storage untouched.
  /// </summary>
  public  QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id to the native setter by handle. setRelated uses the same pattern for the other
  /// end.
  /// </summary>
  public  void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getRelating for the related end, also wrapped without ownership.
  /// </summary>
  public  QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setRelating for the related end.
  /// </summary>
  public  void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same output-style pattern as getClassifiedAs. The caller's collection goes to native code by
  /// raw pointer, and the method itself returns nothing.
  /// </summary>
  public  void getMatedShapes(QUALENIX.Sdai.sdai.OdDAIObjectIds MatedShapes) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getMatedShapes(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(MatedShapes).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set wrapper without ownership, paired with getMatedShapes in the same way classifiedAs is
  /// paired with getClassifiedAs.
  /// </summary>
  public  QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId matedShapes() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_matedShapes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same output-style pattern as getClassifiedAs, applied to mating materials.
  /// </summary>
  public  void getMatingMaterials(QUALENIX.Sdai.sdai.OdDAIObjectIds MatingMaterials) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getMatingMaterials(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(MatingMaterials).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set wrapper without ownership, paired with getMatingMaterials.
  /// </summary>
  public  QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId matingMaterials() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_matingMaterials(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it, since cMemoryOwn is true. The steps must run in this
  /// order. The native object exists first, and a pending native failure aborts before any wiring.
  /// SwigDirectorConnect then registers callbacks using the now valid swigCPtr. Only after that is
  /// the instance handed to DelegateHolder, once its delegate fields are filled.
  /// </summary>
  public Domainmodel_MatedPartRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MatedPartRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callback wiring happens only in this constructor. It needs the runtime type of the fully
    // constructed object, because SwigDerivedClassHasMethod inspects it to decide which slots a
    // subclass overrides.
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager memoryManager = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The explicit or virtual native entry point is chosen by the
  /// getAttr(string) signature in swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without ownership, so disposing it leaves the native value
    // alone.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getAttrSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity definition describing this instance, fetched with the same override test keyed on
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getInstanceTypeSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native bool result. The value goes
  /// to native code by handle. The entry point is chosen by the two-parameter string signature in
  /// swigMethodTypes22, which keeps this overload apart from the OdDAI_ExplicitAttribute one in
  /// slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_putAttrSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. This class declares only the string
  /// overload; the OdDAI_Attribute overload reaches managed code from native calls only through
  /// delegate slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_testAttrSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. Both branches are void calls, so the only result a caller can see
  /// is an exception raised by the pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_unsetAttrSwigExplicitDomainmodel_MatedPartRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name behind a raw pointer. It works on an IntPtr and needs
  /// no wrapper instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload backed by a separate native factory. It passes no model, and its result
  /// is wrapped and cast the same way as the model overload.
  /// </summary>
  public new static Domainmodel_MatedPartRelationship createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject b  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MatedPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_MatedPartRelationship)b;
  }

  /// <summary>
  /// Builds one delegate for each member a managed subclass overrides and leaves every other slot
  /// null. It then registers all 29 slots with the native object in a single call. Example: a
  /// subclass overriding only getAttr(string) gets swigDelegate17 set, while slots 0 to 16 and 18
  /// to 28 reach native code as null. Overloads share a name but use separate slots: 12 and 13, 14
  /// and 15, 18 and 19, and 22 and 23.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MatedPartRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MatedPartRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MatedPartRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MatedPartRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MatedPartRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MatedPartRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MatedPartRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MatedPartRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MatedPartRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MatedPartRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MatedPartRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MatedPartRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MatedPartRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MatedPartRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MatedPartRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MatedPartRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MatedPartRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MatedPartRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MatedPartRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MatedPartRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MatedPartRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MatedPartRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MatedPartRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MatedPartRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MatedPartRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MatedPartRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MatedPartRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MatedPartRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MatedPartRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order must match the slot numbering the native connect function expects. Each
    // slot's delegate field, delegate type, callback and swigMethodTypes array all share one
    // number.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MatedPartRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// non-public ones included, and reports whether it is declared below this class. Example: on a
  /// plain Domainmodel_MatedPartRelationship, the getAttr(string) found is this class's own, and
  /// IsSubclassOf on the same type returns false. For a subclass that overrides it, DeclaringType
  /// is that subclass and the result is true. A member declared only in an ancestor also yields
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MatedPartRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback signatures as native code sees them. Object arguments and results travel as raw
  /// IntPtr, names as string, and enum or flag results as int or uint. Each number matches its
  /// swigDelegate field and its swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_1();
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MatedPartRelationship_3();
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_5();
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_7();
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MatedPartRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MatedPartRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_11();
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_20();
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_21();
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MatedPartRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MatedPartRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MatedPartRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MatedPartRelationship_28();

  /// <summary>
  /// Delegates handed to native code are kept in fields so they stay reachable for as long as this
  /// wrapper does. Native code holds only function pointers to them, which do not keep the
  /// delegates alive.
  /// </summary>
  private SwigDelegateDomainmodel_MatedPartRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_MatedPartRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_MatedPartRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_MatedPartRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_MatedPartRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_MatedPartRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_MatedPartRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_MatedPartRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_MatedPartRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_MatedPartRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_MatedPartRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_MatedPartRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_MatedPartRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_MatedPartRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_MatedPartRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_MatedPartRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_MatedPartRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_MatedPartRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_MatedPartRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_MatedPartRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_MatedPartRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_MatedPartRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_MatedPartRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_MatedPartRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_MatedPartRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_MatedPartRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_MatedPartRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_MatedPartRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_MatedPartRelationship_28 swigDelegate28;


  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX so the subclass override runs, and returns the raw handle of the result. Exceptions are
  /// not caught in this callback, unlike in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns the raw handle of the class it reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything and report it through DOMAINMODEL_Globals, instead of letting
  /// a managed exception cross into native code. OdEdEmptyInput, OdEdOtherInput and OdError are
  /// each passed to throw_native_OdError. Any other exception is passed on as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable type and converts the enum result to int for
  /// native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable type. The bool is returned unchanged and no
  /// exception is caught.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that catch exceptions wrap their body in an immediately invoked
  /// Func. After reporting, each catch rethrows, which lets every path end without a return value,
  /// as the Func body requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { 
      try { 
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (global::System.Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e; 
      } 
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to setGsNode through the OdGiDrawable type,
  /// reporting failures the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache that gsNode reports. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw, reporting failures the
  /// same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the uint flags from subViewportDrawLogicalFlags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint flags from subRegenSupportFlags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's raw handle.
  /// Several callbacks below go through that same type.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf. Slot 13 handles the overload that takes an entity
  /// definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based overload of isKindOf. Slot 15 handles the entity-definition overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer before calling the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same pattern as id. getAttr is reached through the OdDAI_OdDAIObjectSDAI type, so a subclass
  /// override runs, and the raw handle of its result is returned to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { 
      try { 
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (global::System.Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e; 
      } 
    }).Invoke();
  }

  /// <summary>
  /// Passes the attribute name through to testAttr and returns its bool without catching
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload of testAttr. The pointer is wrapped with a different first flag than
  /// the other callbacks use before the OdDAI_Attribute overload is called.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs setInverseCounterParts and reports any exception to native code in the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs resetInverseCounterParts with the same exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the managed wrapper never frees the native
  /// value the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. Both pointers are wrapped, and the call is routed to the putAttr
  /// overload taking OdDAI_ExplicitAttribute, which this class inherits rather than declares.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the virtual unsetAttr with the same exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int for native code. Exceptions
  /// from the comparison are not caught.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for copyFromLateImpl and reports failures the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) {
      DOMAINMODEL_Globals.throw_native_OdError(oexception);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl without catching
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same pattern as id. It returns the raw handle of the attribute key collection, or rethrows
  /// after reporting to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { 
      try { 
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oexception) { 
        DOMAINMODEL_Globals.throw_native_OdError(oexception); 
        throw oexception; 
      } catch (global::System.Exception e) { 
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e; 
      } 
    }).Invoke();
  }


  // Method signatures for director methods
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Slot 1 belongs to isA. The empty array limits the reflection lookup to the parameterless
  /// overload.
  /// </summary>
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
  /// Slots 12 and 13 both name isInstanceOf, and only these type arrays tell the two overloads
  /// apart. The same holds for isKindOf in slots 14 and 15.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  /// <summary>
  /// Slots 18 and 19 both name testAttr. The string array here matches the override that the public
  /// testAttr checks.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Slots 22 and 23 both name putAttr. The first parameter type, string or
  /// OdDAI_ExplicitAttribute, separates the two overloads.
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
