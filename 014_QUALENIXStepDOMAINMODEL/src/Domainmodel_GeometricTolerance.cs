/*
 * Wraps a native geometric-tolerance instance for managed code: the native pointer is kept in
 * swigCPtr, and every member calls into DOMAINMODEL_GlobalsPINVOKE with it. After each native
 * call, SWIGPendingException is checked, so an error recorded on the native side is thrown in
 * managed code right after the call that caused it. Attribute accessors either return wrapper
 * objects, some owning their native memory and some not, or fill a collection the caller passes
 * in. When a managed subclass overrides a native virtual, the default constructor registers
 * delegates to the private SwigDirectorMethod callbacks, so native code can call into that
 * override. SwigDerivedClassHasMethod makes the per-method override decision, by reflection, both
 * for registering callbacks and for choosing the explicit native call in managed overrides.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The base wrapper receives the upcast pointer, while this class keeps its own pointer in
/// swigCPtr; Dispose clears this class's handle and then hands off to the base.
/// </summary>
public class Domainmodel_GeometricTolerance : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. This path does not call SwigDirectorConnect, so native virtual calls on such an
  /// instance do not reach managed overrides.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored apart from the base's handle because the upcast pointer passed to the base can differ
    // from cPtr when the native type has more than one base.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing argument to native code as
  /// a null pointer instead of dereferencing null.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only if this wrapper owns it; a non-owning wrapper just forgets its
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls, so the ownership test and the
    // delete below cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose, or one re-entered during
        // the delete, finds swigCMemOwn false and does not delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricTolerance(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned, so later calls pass a null pointer
        // rather than a stale one, and the test above fails on every later Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case, so the base wrapper also drops its handle even when this class's
      // handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the class descriptor of the native type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_desc(), false, true);
    // Native code records failures in SWIGPendingException instead of throwing across the
    // boundary. This check, repeated after most calls in the class, turns the recorded failure
    // into a managed exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that overrides isA, the explicit native implementation is
  /// called. Otherwise a base.isA() call from that override would dispatch through the native
  /// virtual back into the override and recurse. Without an override, the ordinary virtual call is
  /// made.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_isASwigExplicitDomainmodel_GeometricTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA. A null protocolClass reaches native code
  /// as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_queryXSwigExplicitDomainmodel_GeometricTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition to the native initializer; a null entity becomes a zero
  /// pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts any native-backed object to this wrapper type through the native cast. Unlike desc
  /// and isA, it passes true as the second GetRXObject flag.
  /// </summary>
  public static Domainmodel_GeometricTolerance cast(OdRxObject pObj) {
    Domainmodel_GeometricTolerance ret = Helpers.GetRXObject<Domainmodel_GeometricTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the returned native selector, so every result should
  /// be disposed on its own.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Id, the returned selector wrapper owns its native memory.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller creates the collection; native code writes the ids into it through the raw handle.
  /// A null collection reaches native code as a zero handle.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view of the set without ownership, so disposing the result does not free the native
  /// set.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target selector wrapper owns its native copy, so the caller disposes it.
  /// </summary>
  public Domainmodel_GeometricToleranceTargetSelect AppliedTo() {
    Domainmodel_GeometricToleranceTargetSelect ret = new Domainmodel_GeometricToleranceTargetSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_AppliedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, with no range check, so an int outside the named
  /// members still becomes an enum value.
  /// </summary>
  public Domainmodel_AreaUnitTypeEnum getAreaUnitType() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getAreaUnitType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_AreaUnitTypeEnum)ret;
  }

  /// <summary>
  /// The enum travels as its underlying int, so any value of the enum type, named or not, is passed
  /// through.
  /// </summary>
  public void setAreaUnitType(Domainmodel_AreaUnitTypeEnum AreaUnitType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setAreaUnitType(swigCPtr, (int)AreaUnitType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller-supplied enum array in place, like getClassifiedAs, instead of returning a
  /// new collection.
  /// </summary>
  public void getAuxiliaryClassification(OdArray_OdDAI_Enum_OdObjectsAllocator AuxiliaryClassification) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getAuxiliaryClassification(swigCPtr, OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(AuxiliaryClassification).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned without ownership; the native set is not freed when this wrapper is disposed.
  /// </summary>
  public OdDAI_SetOfEnum auxiliaryClassification() {
    OdDAI_SetOfEnum ret = new OdDAI_SetOfEnum(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_auxiliaryClassification(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Writes the filtration specification ids into the caller's collection.
  /// </summary>
  public void getFiltrationSpecification(OdDAIObjectIds FiltrationSpecification) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getFiltrationSpecification(swigCPtr, OdDAIObjectIds.getCPtr(FiltrationSpecification).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the same ids that getFiltrationSpecification copies out.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId filtrationSpecification() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_filtrationSpecification(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The id wrapper does not own its native object. The same pattern holds for every OdDAIObjectId
  /// getter below.
  /// </summary>
  public OdDAIObjectId getFirstUnitSize() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getFirstUnitSize(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer; a null id is sent as a zero pointer by getCPtr.
  /// </summary>
  public void setFirstUnitSize(OdDAIObjectId FirstUnitSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setFirstUnitSize(swigCPtr, OdDAIObjectId.getCPtr(FirstUnitSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the context reference as a non-owning id wrapper.
  /// </summary>
  public OdDAIObjectId getGeometricToleranceContext() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getGeometricToleranceContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given context id on the native instance.
  /// </summary>
  public void setGeometricToleranceContext(OdDAIObjectId GeometricToleranceContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setGeometricToleranceContext(swigCPtr, OdDAIObjectId.getCPtr(GeometricToleranceContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's enum array with the modifier values.
  /// </summary>
  public void getModifiers(OdArray_OdDAI_Enum_OdObjectsAllocator Modifiers) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getModifiers(swigCPtr, OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(Modifiers).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the modifiers that getModifiers copies out.
  /// </summary>
  public OdDAI_SetOfEnum modifiers() {
    OdDAI_SetOfEnum ret = new OdDAI_SetOfEnum(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_modifiers(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The string is marshalled back by value from native code, so later changes on the native side
  /// do not affect it.
  /// </summary>
  public string getQualifyingNote() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getQualifyingNote(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshalled to native code for the duration of the call.
  /// </summary>
  public void setQualifyingNote(string QualifyingNote) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setQualifyingNote(swigCPtr, QualifyingNote);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with setSecondUnitSize; both pass the id through its native pointer.
  /// </summary>
  public OdDAIObjectId getSecondUnitSize() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getSecondUnitSize(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSecondUnitSize(OdDAIObjectId SecondUnitSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setSecondUnitSize(swigCPtr, OdDAIObjectId.getCPtr(SecondUnitSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the tolerance value reference without ownership.
  /// </summary>
  public OdDAIObjectId getToleranceValue() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getToleranceValue(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToleranceValue(OdDAIObjectId ToleranceValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setToleranceValue(swigCPtr, OdDAIObjectId.getCPtr(ToleranceValue));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the displacement reference without ownership, like the other id getters.
  /// </summary>
  public OdDAIObjectId getUnequallyDisposedToleranceZoneDisplacement() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getUnequallyDisposedToleranceZoneDisplacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnequallyDisposedToleranceZoneDisplacement(OdDAIObjectId UnequallyDisposedToleranceZoneDisplacement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_setUnequallyDisposedToleranceZoneDisplacement(swigCPtr, OdDAIObjectId.getCPtr(UnequallyDisposedToleranceZoneDisplacement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Pending errors are checked before the
  /// director setup below, because that setup needs a valid native pointer.
  /// </summary>
  public Domainmodel_GeometricTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for the virtuals the runtime subclass overrides; for a plain
    // instance every delegate stays null.
    SwigDirectorConnect();
    // Native code holds function pointers to the delegates, so they must stay reachable; otherwise
    // the garbage collector could collect them while native code can still call them.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memoryManager = MemoryManager.GetMemoryManager();
    var currentTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the attribute value as a non-owning OdRxValue. It uses the same explicit call path as
  /// isA when a subclass overrides getAttr.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getAttrSwigExplicitDomainmodel_GeometricTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance, with override-aware dispatch.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getInstanceTypeSwigExplicitDomainmodel_GeometricTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of storing the value under the named explicit attribute; the value
  /// is passed by its native pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_putAttrSwigExplicitDomainmodel_GeometricTolerance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through the native call whether the named explicit attribute is set.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_testAttrSwigExplicitDomainmodel_GeometricTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The if/else chooses the explicit or virtual native entry in the
  /// same way as the value-returning overrides.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_unsetAttrSwigExplicitDomainmodel_GeometricTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: asks native code for the class name of the object at ptr, which can be a subtype of
  /// this wrapper's type.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory path. It goes through GetRXObject and does not itself call SwigDirectorConnect,
  /// unlike the default constructor.
  /// </summary>
  public static Domainmodel_GeometricTolerance createObject() {
    Domainmodel_GeometricTolerance ret = Helpers.GetRXObject<Domainmodel_GeometricTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures native code uses to call back into managed code; object arguments and results cross
  /// the boundary as raw IntPtr. Delegate type k matches swigMethodTypes k and the k-th check in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_1();
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricTolerance_3();
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_5();
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_7();
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricTolerance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_11();
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_20();
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_21();
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricTolerance_28();

  /// <summary>
  /// This class's own view of the native pointer. It is zeroed in Dispose after any delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field keeps one registered callback alive for the lifetime of the instance; a field stays
  /// null when the matching virtual is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricTolerance_28 swigDelegate28;

  /// <summary>
  /// Builds one delegate for each overridden virtual and hands all 29 slots, nulls included, to
  /// native code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check compares the runtime type's method, found by name and exact parameter types,
    // against this class, so only real subclass overrides get a callback.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their separate type
    // arrays let reflection pick the right one, and each gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes the delegates positionally, so their order must match the native connect function's
    // parameter order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with public and non-public instance binding and exact
  /// parameter types. For a plain Domainmodel_GeometricTolerance, isA is declared on this class or
  /// an ancestor, so the result is false. For a subclass that overrides isA, the declaring type is
  /// that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so methods declared on this class never count as
    // overrides. This relies on GetMethod finding a method with exactly these parameter types.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer and calls queryX, which dispatches to the override. It returns
  /// the raw handle, a zero handle when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to native code instead of letting it unwind
  /// across the native boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      // Specific OdEd and OdError exceptions are forwarded as native errors. The catch order puts
      // the more specific types before the general ones.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      // Any other managed exception is passed to native code only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast to the drawable base does not change virtual dispatch, so the override runs. Its enum
  /// result is returned as the int the delegate expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)(this)).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run in a lambda so that each catch can report the error to native
  /// code and then rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    global::System.IntPtr ret = new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef cPtr = OdDbStub.getCPtr(((OdGiDrawable)(this)).id());
        return cPtr.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        // Rethrowing lets every path of the lambda either return or throw, as the compiler
        // requires, and keeps the exception propagating in managed code.
        throw;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }).Invoke();
    return ret;
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the override, with the same error reporting as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)(this)).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache pointer; a null cache becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = OdGsCache.getCPtr(((OdGiDrawable)(this)).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the override and reports any exception to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport to the override and returns its flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)(this)).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's pointer through the SDAI object base; a null model becomes a zero
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// This overload matches by entity name; the one below takes a wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Uses the same name and definition split as isInstanceOf, for the kind check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Calls the override through the SDAI base cast and returns the value's handle. Errors are
  /// reported and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.IntPtr ret = new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef cPtr = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
        return cPtr.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }).Invoke();
    return ret;
  }

  /// <summary>
  /// Name-based testAttr callback; the overload below takes an attribute object.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject flag, unlike the other wrapped
  /// arguments here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the virtual setInverseCounterParts; exceptions are reported to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same reporting as setInverseCounterParts, for the reset step.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value without taking ownership, so the value stays owned by the native caller
  /// after the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload, wrapped with ownership false and true as the second flag, as
  /// in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the managed unsetAttr, which dispatches to the subclass override, and reports any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the override and returns its comparison result cast to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the wrapped other instance through the override, with exceptions reported to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean result for the early-bound copy.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection; errors are reported and rethrown as in getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.IntPtr ret = new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef cPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return cPtr.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }).Invoke();
    return ret;
  }

  // Type declarations for MethodTypes

  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Together with swigMethodTypes0 above, these arrays give the exact parameter types for each
  /// reflection lookup. Array k matches delegate type k, and an empty array means the method takes
  /// no parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
