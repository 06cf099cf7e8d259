/*
 * Wraps a native analysis-version domain-model instance for managed code. Each public method
 * passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, wraps whatever
 * pointer comes back in a managed object, and then rethrows any error the native side left
 * pending. Calls in the other direction go through directors: the parameterless constructor uses
 * reflection to find which virtual methods the runtime type overrides, builds a delegate only for
 * those and registers them with the native object. Native callers then reach the overrides through
 * the SwigDirectorMethod bridges, which turn raw pointers into wrappers and turn managed
 * exceptions into native errors. The IntPtr constructor connects no director, so only instances
 * built with the parameterless constructor expose their overrides to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_AnalysisVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class's type. The base class is given the pointer
  /// converted by the Upcast entry point instead, so each level holds the form its own native calls
  /// expect. The HandleRef ties the pointer to this wrapper, which keeps the wrapper from being
  /// collected while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot for each native virtual method that a subclass can override. Index N pairs with
  /// swigMethodTypesN, delegate type SwigDelegateDomainmodel_AnalysisVersion_N and the Nth delegate
  /// argument of director_connect. A slot stays null when the runtime type does not override that
  /// method. These fields keep the created delegates reachable for as long as the wrapper is, which
  /// matters because native code holds only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_AnalysisVersion_0 swigDelegate0;
  private SwigDelegateDomainmodel_AnalysisVersion_1 swigDelegate1;
  private SwigDelegateDomainmodel_AnalysisVersion_2 swigDelegate2;
  private SwigDelegateDomainmodel_AnalysisVersion_3 swigDelegate3;
  private SwigDelegateDomainmodel_AnalysisVersion_4 swigDelegate4;
  private SwigDelegateDomainmodel_AnalysisVersion_5 swigDelegate5;
  private SwigDelegateDomainmodel_AnalysisVersion_6 swigDelegate6;
  private SwigDelegateDomainmodel_AnalysisVersion_7 swigDelegate7;
  private SwigDelegateDomainmodel_AnalysisVersion_8 swigDelegate8;
  private SwigDelegateDomainmodel_AnalysisVersion_9 swigDelegate9;
  private SwigDelegateDomainmodel_AnalysisVersion_10 swigDelegate10;
  private SwigDelegateDomainmodel_AnalysisVersion_11 swigDelegate11;
  private SwigDelegateDomainmodel_AnalysisVersion_12 swigDelegate12;
  private SwigDelegateDomainmodel_AnalysisVersion_13 swigDelegate13;
  private SwigDelegateDomainmodel_AnalysisVersion_14 swigDelegate14;
  private SwigDelegateDomainmodel_AnalysisVersion_15 swigDelegate15;
  private SwigDelegateDomainmodel_AnalysisVersion_16 swigDelegate16;
  private SwigDelegateDomainmodel_AnalysisVersion_17 swigDelegate17;
  private SwigDelegateDomainmodel_AnalysisVersion_18 swigDelegate18;
  private SwigDelegateDomainmodel_AnalysisVersion_19 swigDelegate19;
  private SwigDelegateDomainmodel_AnalysisVersion_20 swigDelegate20;
  private SwigDelegateDomainmodel_AnalysisVersion_21 swigDelegate21;
  private SwigDelegateDomainmodel_AnalysisVersion_22 swigDelegate22;
  private SwigDelegateDomainmodel_AnalysisVersion_23 swigDelegate23;
  private SwigDelegateDomainmodel_AnalysisVersion_24 swigDelegate24;
  private SwigDelegateDomainmodel_AnalysisVersion_25 swigDelegate25;
  private SwigDelegateDomainmodel_AnalysisVersion_26 swigDelegate26;
  private SwigDelegateDomainmodel_AnalysisVersion_27 swigDelegate27;
  private SwigDelegateDomainmodel_AnalysisVersion_28 swigDelegate28;

  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the upcast form of the pointer, while this class keeps cPtr as
  /// given. No director is connected here, so managed overrides on a wrapper made this way are not
  /// seen by native callers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnalysisVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef holding IntPtr.Zero, so callers can pass null through to
  /// native code as a null pointer without checking for it themselves.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnalysisVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The work runs under lock(this), so two threads cannot both see a nonzero handle and delete the
  /// native object twice. The ownership flag is cleared before the delete and the handle is zeroed
  /// afterward, so a second call finds IntPtr.Zero and goes straight to the base. A non-owning
  /// wrapper only drops its pointer, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This method is static and marked new, so it hides the base class's desc rather than overriding
  /// it. Which descriptor you get depends on the type named at the call site, not on the runtime
  /// object.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_desc(), false, true);
    // Native errors are recorded rather than thrown across the boundary. The same check follows
    // the native calls throughout this class, and Retrieve rethrows the error here, before a
    // possibly invalid result reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the call goes to the SwigExplicit entry point. That way, a
  /// base.isA() call from inside the override reaches this class's native implementation instead of
  /// going back through the director into the override. Without a subclass override, the ordinary
  /// virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_isASwigExplicitDomainmodel_AnalysisVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches the same way as isA. swigMethodTypes0 (one OdRxClass parameter) decides whether a
  /// subclass overrides this overload.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_queryXSwigExplicitDomainmodel_AnalysisVersion(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base's initEntity. It only hands the entity definition's pointer to the
  /// native initializer for this type and keeps no managed state.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance from the model's pointer through the __SWIG_0 native overload;
  /// the parameterless createObject further down uses __SWIG_1. The first GetRXObject flag is true
  /// here, as in cast and the other createObject, whereas desc, isA and queryX pass false.
  /// </summary>
  public new static Domainmodel_AnalysisVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AnalysisVersion ret = Helpers.GetRXObject<Domainmodel_AnalysisVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done by the native cast entry point on pObj's pointer, not by a C# cast. The
  /// result is a new wrapper around the pointer the native side returns.
  /// </summary>
  public new static Domainmodel_AnalysisVersion cast(OdRxObject pObj) {
    Domainmodel_AnalysisVersion ret = Helpers.GetRXObject<Domainmodel_AnalysisVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with true as its ownership flag, so disposing it deletes
  /// the native value it wraps.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Id: the Description wrapper owns the native value it is given.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's collection by its raw Handle for the native side to write into, so the
  /// caller must create it before the call. classifiedAs below returns a set wrapper instead of
  /// filling one.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper does not own its memory (false): it refers to storage inside this instance
    // and must not be used after this instance is disposed.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getClassifiedAs, applied to the sameAs aggregate.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like classifiedAs, this returns a non-owning set wrapper that is tied to this instance's
  /// native storage.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Same pattern as getClassifiedAs, applied to the views aggregate.
  /// </summary>
  public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the views set, bound to this instance's lifetime like sameAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// The returned OdDAIObjectId wrapper is marked as owning its native object (true), so disposing
  /// it deletes that object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getInvVersionOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// This is the only constructor that connects the director. The order matters. The native object
  /// must exist, and any pending error must be thrown, before SwigDirectorConnect uses swigCPtr.
  /// The delegates must be created before DelegateHolder receives this instance. The memory
  /// manager's current transaction is fetched last, and its result is not kept.
  /// </summary>
  public Domainmodel_AnalysisVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisVersion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }


  /// <summary>
  /// The explicit or virtual entry point is chosen as in isA, using swigMethodTypes17 (one string).
  /// The OdRxValue wraps the returned pointer with false as its ownership flag, so disposing it
  /// does not delete the native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getAttrSwigExplicitDomainmodel_AnalysisVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches like isA, with swigMethodTypes16 selecting the parameterless overload.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getInstanceTypeSwigExplicitDomainmodel_AnalysisVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 matches only the string-and-OdRxValue overload, so an override of the other
  /// putAttr overload (slot 23) does not switch this call to the explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_putAttrSwigExplicitDomainmodel_AnalysisVersion(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void method with the same explicit-or-virtual choice, keyed on swigMethodTypes20. The
  /// pending check still runs, because native failures surface only that way.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_setInverseCounterPartsSwigExplicitDomainmodel_AnalysisVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks the string overload only (swigMethodTypes18). The OdDAI_Attribute overload has its own
  /// slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_testAttrSwigExplicitDomainmodel_AnalysisVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same dispatch for unsetAttr, keyed on swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_unsetAttrSwigExplicitDomainmodel_AnalysisVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be queried before any managed wrapper
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the __SWIG_1 overload, which takes no model.
  /// </summary>
  public new static Domainmodel_AnalysisVersion createObject() {
    Domainmodel_AnalysisVersion ret = Helpers.GetRXObject<Domainmodel_AnalysisVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each method gets a delegate only if the runtime type overrides it; every other slot stays
  /// null. Overloads that share a name (isInstanceOf, isKindOf, testAttr, putAttr) are told apart
  /// by their swigMethodTypes arrays, so each overload has its own slot. All 29 slots, null or not,
  /// are then passed in index order to director_connect. Adding a method therefore needs its field,
  /// delegate type, type array, bridge and argument all at the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AnalysisVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AnalysisVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AnalysisVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AnalysisVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AnalysisVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AnalysisVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AnalysisVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AnalysisVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AnalysisVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AnalysisVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AnalysisVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AnalysisVersion_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AnalysisVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AnalysisVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AnalysisVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AnalysisVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AnalysisVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AnalysisVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AnalysisVersion_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AnalysisVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AnalysisVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AnalysisVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AnalysisVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AnalysisVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AnalysisVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AnalysisVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AnalysisVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AnalysisVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AnalysisVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks the method up on the runtime type by its exact parameter types, public or non-public,
  /// and reports whether it is declared in a strict subclass of this class. On a plain
  /// Domainmodel_AnalysisVersion, isA is declared here and IsSubclassOf is false for the class
  /// itself, so the result is false. On a subclass that overrides isA, the declaring type is that
  /// subclass, so the result is true. A method declared only in a base class also gives false.
  /// Every name and type array passed in must match an existing instance method, because
  /// DeclaringType is read from the lookup result.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code with a raw pointer. The argument is wrapped with both flags false, the
  /// virtual queryX runs and reaches the subclass override, and the raw Handle of the result is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to escape into native code, so each one is handed to a native-error
  /// helper. Catch clauses are matched top to bottom, so OdEdEmptyInput and OdEdOtherInput must
  /// stay ahead of OdError and Exception. Anything that is not one of the three error types is
  /// passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the native callback delegate returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Bridges that return a value translate the exception the same way the void ones do, then
  /// rethrow it, because the method must either return a pointer or throw. The rethrow is reached
  /// only if the helper returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(this.id());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The cache pointer is wrapped with both flags false before the override sees it. Exceptions are
  /// translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of whatever cache the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without taking ownership. Exceptions are translated as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's flag value through to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Hands back the raw pointer of the model that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel());
    return ret.Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, slot 12. The entity-definition overload below is slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer with both flags false and calls the matching overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload of isKindOf, slot 15, with the same wrapping as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity type that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType());
    return ret.Handle;
  }

  /// <summary>
  /// Translates and rethrows exceptions as id does, because a value must be returned or an
  /// exception thrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(this.getAttr(attrName));
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The string overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute overload, slot 19. The attribute pointer is wrapped with true as its first flag,
  /// unlike the entity bridges above.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A void bridge that translates exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A void bridge that translates exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped with false as its ownership flag, so the override can read it during the call
  /// but the wrapper does not delete it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The overload that takes an explicit-attribute object, slot 23. That attribute is wrapped with
  /// true as its first flag, and val is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// A void bridge that translates exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// A void bridge that translates exceptions as copyFrom does. The other instance is wrapped with
  /// both flags false.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Translates and rethrows exceptions as id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Each signature mirrors one native callback: wrapper objects travel as IntPtr, and index N
  /// matches swigDelegateN and its bridge method.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_1();
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AnalysisVersion_3();
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_4();
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_5();
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_7();
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AnalysisVersion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AnalysisVersion_10();
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_11();
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_16();
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_20();
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_21();
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AnalysisVersion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AnalysisVersion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AnalysisVersion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AnalysisVersion_28();

  /// <summary>
  /// Static parameter lists for SwigDerivedClassHasMethod, indexed like the delegates and shared by
  /// all instances. An empty array selects the parameterless overload, and the two spellings of an
  /// empty array used below mean the same thing.
  /// </summary>
  private static Type[] swigMethodTypes0 = { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = { typeof(string) };
  private static Type[] swigMethodTypes13 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = { typeof(string) };
  private static Type[] swigMethodTypes15 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = { typeof(string) };
  private static Type[] swigMethodTypes18 = { typeof(string) };
  private static Type[] swigMethodTypes19 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = { };
  private static Type[] swigMethodTypes21 = { };
  /// <summary>
  /// GetMethod matches parameter types position by position, so these two-entry lists must keep the
  /// order of the method's parameters.
  /// </summary>
  private static Type[] swigMethodTypes22 = { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = { typeof(string) };
  private static Type[] swigMethodTypes25 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = { };
}

}
