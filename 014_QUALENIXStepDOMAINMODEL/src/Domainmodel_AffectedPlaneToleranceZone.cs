/*
 * Wraps a native affected-plane tolerance zone so .NET code can use it. It also lets a managed
 * subclass override the object's virtual behaviour, so that native code calls back into that
 * subclass. Each wrapper holds a pointer to its native object and forwards every call through
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any native exception left pending. For virtual
 * members, reflection decides whether a subclass overrides them, and that choice picks which
 * native entry point is called. The parameterless constructor creates and owns a new native
 * object, then hands native code one delegate per overridden method. The pointer constructor only
 * wraps an existing object, and Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Sdai.sdai;

/// <summary>
/// Adds a get/set pair for the affected plane reference to the inherited tolerance zone behaviour.
/// The rest overrides inherited virtuals so each call reaches this class's native entry points and
/// any managed override.
/// </summary>
public class Domainmodel_AffectedPlaneToleranceZone : Domainmodel_DirectedOrOrientedToleranceZone {
  /// <summary>
  /// Pointer to this class's native object, as passed to the constructor. The base class gets an
  /// upcast copy instead. Dispose sets it back to a zero handle, and getCPtr hands it to every
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable virtual, numbered 0 to 28 to match swigMethodTypes0 to 28 and the
  /// delegate types. A field stays null unless a subclass overrides that method. Keeping the
  /// delegates in fields, not locals, keeps each one reachable for as long as this wrapper is,
  /// while native code may still call it.
  /// </summary>
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_0 swigDelegate0;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_1 swigDelegate1;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_2 swigDelegate2;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_3 swigDelegate3;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_4 swigDelegate4;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_5 swigDelegate5;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_6 swigDelegate6;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_7 swigDelegate7;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_8 swigDelegate8;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_9 swigDelegate9;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_10 swigDelegate10;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_11 swigDelegate11;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_12 swigDelegate12;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_13 swigDelegate13;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_14 swigDelegate14;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_15 swigDelegate15;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_16 swigDelegate16;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_17 swigDelegate17;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_18 swigDelegate18;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_19 swigDelegate19;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_20 swigDelegate20;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_21 swigDelegate21;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_22 swigDelegate22;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_23 swigDelegate23;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_24 swigDelegate24;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_25 swigDelegate25;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_26 swigDelegate26;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_27 swigDelegate27;
  Domainmodel_AffectedPlaneToleranceZone.SwigDelegateDomainmodel_AffectedPlaneToleranceZone_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer converted to its own type by the Upcast call, while
  /// this class keeps the original pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object: factories pass true, and wrappers around borrowed objects pass false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AffectedPlaneToleranceZone(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native functions get a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AffectedPlaneToleranceZone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call, so the native object is deleted at most
  /// once. After that the handle is zeroed, so a second Dispose skips straight to base.Dispose,
  /// which runs on every call whatever the ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AffectedPlaneToleranceZone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by every instance. The wrapper is built with
  /// ownership false, so disposing it leaves the descriptor alone.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA and calls base.isA(), the call lands here. It then goes to the
  /// entry named SwigExplicit, which runs the native implementation of this class instead of
  /// dispatching back into the override. Without a subclass, the ordinary virtual native entry is
  /// used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_isASwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same override test as isA, with swigMethodTypes0 matching the single OdRxClass
  /// parameter. A null protocolClass reaches native code as a null pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_queryXSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to native code and only reports a pending
  /// native exception. No wrapper object is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The wrapper is built with its first flag
  /// true, as in the parameterless createObject, unlike the descriptor and lookup results, which
  /// pass false.
  /// </summary>
  public static Domainmodel_AffectedPlaneToleranceZone createObject(OdDAI_Model model) {
    Domainmodel_AffectedPlaneToleranceZone ret = Helpers.GetRXObject<Domainmodel_AffectedPlaneToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes any wrapped object to the native cast entry and wraps whatever pointer comes back as
  /// this type, with the first flag true.
  /// </summary>
  public static Domainmodel_AffectedPlaneToleranceZone cast(OdRxObject pObj) {
    Domainmodel_AffectedPlaneToleranceZone ret = Helpers.GetRXObject<Domainmodel_AffectedPlaneToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wraps native memory with ownership false, so disposing it does not free the
  /// native id value.
  /// </summary>
  public OdDAIObjectId getAffectedPlane() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getAffectedPlane(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the reference by passing the id's native pointer. A null id becomes a zero pointer
  /// through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setAffectedPlane(OdDAIObjectId AffectedPlane) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_setAffectedPlane(swigCPtr, OdDAIObjectId.getCPtr(AffectedPlane));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override test looks up getAttr(string) via swigMethodTypes17. It must pick the same
  /// overload that SwigDirectorConnect checks for delegate 17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Like the other accessors, this one checks for a pending native exception. The
    // result wraps the native value with ownership false, so disposing it does not free the native
    // value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getAttrSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks its entry point the same way as isA, using swigMethodTypes16, which is empty because the
  /// method takes no arguments.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getInstanceTypeSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for the string overload (swigMethodTypes22), not the OdDAI_ExplicitAttribute overload
  /// (swigMethodTypes23). The value is passed by its native pointer, and the native bool result is
  /// returned after the exception check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_putAttrSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the string overload only, matching swigMethodTypes18. The overload that takes an
  /// OdDAI_Attribute has its own entry, number 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_testAttrSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the override test picks between two void calls in one if/else statement
  /// instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_unsetAttrSwigExplicitDomainmodel_AffectedPlaneToleranceZone(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload, but native code creates the object without placing it in a model.
  /// </summary>
  public static Domainmodel_AffectedPlaneToleranceZone createObject() {
    Domainmodel_AffectedPlaneToleranceZone ret = Helpers.GetRXObject<Domainmodel_AffectedPlaneToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters here. The chained constructor has already stored swigCPtr, which
  /// SwigDirectorConnect passes to native code. The pending-exception check comes first, so no
  /// delegates are connected to an object whose creation failed. Then the delegates are handed to
  /// DelegateHolder and the memory manager is asked for its current transaction.
  /// </summary>
  public Domainmodel_AffectedPlaneToleranceZone() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AffectedPlaneToleranceZone(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each check pairs a method name with a parameter type array, so same-named overloads such as
  /// isInstanceOf (12 and 13) or putAttr (22 and 23) are tested separately. Native code receives
  /// all 29 slots in index order. A null slot tells it to keep its own implementation for that
  /// method, so a class with no overrides connects 29 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AffectedPlaneToleranceZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AffectedPlaneToleranceZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly these parameter types, public or not. It
  /// returns true only when the declaration found belongs to a strict subclass. For a plain
  /// instance, GetType() is this class itself, and IsSubclassOf is false for a type compared with
  /// itself, so nothing is redirected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_AffectedPlaneToleranceZone));
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer without ownership, runs the managed
  /// override, and returns the raw pointer of the result. A null result turns into a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The managed result is reduced to its raw pointer. The wrapper object itself is not passed to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception is caught and reported to native code: the three OdError kinds through
  /// throw_native_OdError, anything else as its text. This way the failure goes to the native
  /// caller instead of unwinding through native frames. The same pattern is used in the other void
  /// callbacks below.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast selects the OdGiDrawable implementation, and the enum result is converted to int for
  /// the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Methods that return a value put their try/catch inside a Func. Each catch then ends in a
  /// throw, so every path of the lambda either returns an IntPtr or throws, after the error has
  /// been reported to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return ret.Handle;
        } catch (OdEdEmptyInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdEdOtherInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdError e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership, so the managed wrapper never frees the
  /// native cache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no try/catch, unlike setGsNode. The OdGsCache result goes back as its raw pointer, or zero
  /// if it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw object belongs to the native caller, so it is wrapped with ownership false
  /// for the duration of the call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags are returned unchanged. The viewport wrapper is built without ownership, as in
  /// subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casting to OdDAI_OdDAIObjectSDAI selects that type's owningModel. The model is returned as a
  /// raw pointer, and a null model becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload 12 matches by entity name. Overload 13, below, takes a native entity definition that
  /// is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf overloads follow the same split as isInstanceOf: 14 takes a name and 15 takes an
  /// entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition's raw pointer so native code can use it directly.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the handle of the OdRxValue that getAttr produced. Failures follow the Func
  /// pattern used in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
        } catch (OdEdEmptyInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdEdOtherInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdError e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }))();
  }

  /// <summary>
  /// Matches delegate 18, the string overload, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other incoming object pointers, the attribute is wrapped with the first flag true,
  /// as the factory methods do.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// This and resetInverseCounterParts, below, take no arguments. They run the managed
  /// implementations and report any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so disposing the temporary OdRxValue
  /// leaves the caller's native value intact. The call reaches the string overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Resolves to the putAttr overload that takes an OdDAI_ExplicitAttribute (slot 23). The
  /// attribute is wrapped with the first flag true and the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr, reporting exceptions as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the native side. The other instance is borrowed
  /// and wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The source instance is wrapped without ownership, and exceptions are reported in the same way
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e)     {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly. This callback has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the attribute key collection. Failures follow the Func pattern used
  /// in id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        } catch (OdEdEmptyInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdEdOtherInput e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (OdError e)         {
          DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }))();
  }



  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to find the exact overload. Index n
  /// belongs to delegate n, and an empty array selects the parameterless version. Changing an
  /// overridable method's signature requires changing its entry here too.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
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
  /// <summary>
  /// Callback signatures native code uses: objects cross as IntPtr, names as string, enums as int
  /// or uint. Delegate n must match slot n of the connect call, whatever order the declarations
  /// appear in.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_1();
  public delegate uint SwigDelegateDomainmodel_AffectedPlaneToleranceZone_10();
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_11();
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_16();
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_20();
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_21();
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AffectedPlaneToleranceZone_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_28();
  public delegate int SwigDelegateDomainmodel_AffectedPlaneToleranceZone_3();
  public delegate bool SwigDelegateDomainmodel_AffectedPlaneToleranceZone_4();
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_5();
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AffectedPlaneToleranceZone_7();
  public delegate void SwigDelegateDomainmodel_AffectedPlaneToleranceZone_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AffectedPlaneToleranceZone_9(IntPtr vd);

}

}
