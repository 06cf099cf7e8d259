/*
 * Wraps a native PercentagePly object so managed code can read and set its makeup, material,
 * strength orientation and volume-percent references, and so managed subclasses can override its
 * virtual methods. Calls from managed code pass the handle in swigCPtr to
 * DOMAINMODEL_GlobalsPINVOKE, then check for a pending native exception and rethrow it as a
 * managed one. For calls the other way, the parameterless constructor runs SwigDirectorConnect,
 * which uses reflection on the runtime type to find which of 29 virtual methods a subclass
 * redeclares and registers a delegate for each one. The matching SwigDirectorMethod callbacks turn
 * native pointers into wrappers, invoke the managed method and report its exceptions back as
 * native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Both this class and Domainmodel_OdDOMAINMODELInstance hold a handle to the same native object:
/// this class keeps the raw pointer and the base keeps the upcast one.
/// </summary>
public class Domainmodel_PercentagePly : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer of this wrapper, passed to every instance call below; Dispose sets it to
  /// IntPtr.Zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives cPtr after Domainmodel_PercentagePly_SWIGUpcast, while swigCPtr keeps cPtr
  /// itself, because the pointer for the base type may be at a different address. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PercentagePly(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PercentagePly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose skips both steps and the native object is never deleted twice. An instance that does
  /// not own its native object only drops the handle. base.Dispose runs in every case, inside the
  /// same lock, to release the base's handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PercentagePly(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it returns the class descriptor without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_desc(), false, true );
    // Native errors are not thrown across the boundary; they are parked as a pending exception, so
    // every call here must check Pending right after the native call and rethrow, or the error
    // would surface on some later, unrelated call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that redeclares isA, the SwigExplicit entry point is used
  /// instead of the virtual one. This lets the native base behaviour run rather than dispatching
  /// back into the managed override through its registered callback. swigMethodTypes1 is the empty
  /// parameter list used to find that override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_isASwigExplicitDomainmodel_PercentagePly(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_isA(swigCPtr), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass goes to native code as a zero handle through OdRxClass.getCPtr. The
  /// override lookup uses swigMethodTypes0, which holds one OdRxClass parameter.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_queryXSwigExplicitDomainmodel_PercentagePly(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that works on the entity definition passed in, not on an instance. A null entity
  /// is passed as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
//\cond

  public static Domainmodel_PercentagePly createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the object inside the given model and wraps it with true as the second GetRXObject
    // argument, where desc and isA pass false.
    Domainmodel_PercentagePly ret = Helpers.GetRXObject<Domainmodel_PercentagePly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
//\endcond

  public static Domainmodel_PercentagePly cast(OdRxObject pObj) {
    // The native cast decides whether pObj is a PercentagePly. A null pObj is sent as a zero
    // pointer.
    Domainmodel_PercentagePly ret = Helpers.GetRXObject<Domainmodel_PercentagePly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_cast(OdRxObject.getCPtr(pObj)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper with its ownership flag false, so two calls give
  /// distinct managed objects even when they refer to the same id. Compare the ids themselves, not
  /// the wrapper references.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMakeupAndProperties() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getMakeupAndProperties(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle crosses to native code. A null id becomes a zero handle through getCPtr.
  /// </summary>
  public void setMakeupAndProperties(QUALENIX.Sdai.sdai.OdDAIObjectId MakeupAndProperties) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_setMakeupAndProperties(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MakeupAndProperties));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getMakeupAndProperties: a fresh, non-owning OdDAIObjectId wrapper on each
  /// call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMaterial() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getMaterial(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by handle, as in setMakeupAndProperties.
  /// </summary>
  public void setMaterial(QUALENIX.Sdai.sdai.OdDAIObjectId Material) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_setMaterial(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Material));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the orientation as an object id reference, wrapped anew on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getStrengthOrientation() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getStrengthOrientation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null StrengthOrientation reaches native code as a zero handle.
  /// </summary>
  public void setStrengthOrientation(QUALENIX.Sdai.sdai.OdDAIObjectId StrengthOrientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_setStrengthOrientation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(StrengthOrientation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The volume percent comes back as an OdDAIObjectId, not as a numeric type; this wrapper does no
  /// conversion.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getVolumePercent() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getVolumePercent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id reference; the wrapper does no range check on any percentage.
  /// </summary>
  public void setVolumePercent(QUALENIX.Sdai.sdai.OdDAIObjectId VolumePercent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_setVolumePercent(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(VolumePercent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks an attribute up by name and wraps the result in a new OdRxValue with its ownership flag
  /// false.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The explicit/virtual choice here is keyed by swigMethodTypes17.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getAttrSwigExplicitDomainmodel_PercentagePly(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lookup key swigMethodTypes16 is an empty list, so only a parameterless getInstanceType in
  /// a subclass counts as an override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getInstanceTypeSwigExplicitDomainmodel_PercentagePly(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getInstanceType(swigCPtr), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes22, the (string, OdRxValue) signature; the overload taking an
  /// OdDAI_ExplicitAttribute (index 23) is reached only from native code through its callback. A
  /// null val is sent as a zero handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_putAttrSwigExplicitDomainmodel_PercentagePly(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed by swigMethodTypes18, the string overload. The OdDAI_Attribute overload of testAttr is
  /// index 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_testAttrSwigExplicitDomainmodel_PercentagePly(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so only the pending-exception check follows the chosen native call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_unsetAttrSwigExplicitDomainmodel_PercentagePly(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
//\cond

  protected static string getRealClassName(IntPtr ptr) {
    // Static and protected: it takes a raw pointer, so it can name the native class of an object
    // before any wrapper exists.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject(model), so the new object belongs to no model at
  /// creation; wrapped with the same true flag.
  /// </summary>
  public static Domainmodel_PercentagePly createObject() {
    Domainmodel_PercentagePly ret = Helpers.GetRXObject<Domainmodel_PercentagePly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_createObject__SWIG_1(), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
//\endcond

  public Domainmodel_PercentagePly() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PercentagePly(), true) {
    // Checked before SwigDirectorConnect, so a failed native construction throws before any
    // callback is registered on a half-built object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to native code.
    SwigDirectorConnect ();
    // Gives this instance to DelegateHolder together with the delegates stored in its fields,
    // which native code now calls through.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction MemoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// One field per callback slot, 0 to 28. A field stays null when the subclass does not redeclare
  /// that method, so native code keeps its own behaviour for it. The fields keep the delegates
  /// referenced for as long as this instance lives.
  /// </summary>
  private SwigDelegateDomainmodel_PercentagePly_0 swigDelegate0;
  private SwigDelegateDomainmodel_PercentagePly_1 swigDelegate1;
  private SwigDelegateDomainmodel_PercentagePly_2 swigDelegate2;
  private SwigDelegateDomainmodel_PercentagePly_3 swigDelegate3;
  private SwigDelegateDomainmodel_PercentagePly_4 swigDelegate4;
  private SwigDelegateDomainmodel_PercentagePly_5 swigDelegate5;
  private SwigDelegateDomainmodel_PercentagePly_6 swigDelegate6;
  private SwigDelegateDomainmodel_PercentagePly_7 swigDelegate7;
  private SwigDelegateDomainmodel_PercentagePly_8 swigDelegate8;
  private SwigDelegateDomainmodel_PercentagePly_9 swigDelegate9;
  private SwigDelegateDomainmodel_PercentagePly_10 swigDelegate10;
  private SwigDelegateDomainmodel_PercentagePly_11 swigDelegate11;
  private SwigDelegateDomainmodel_PercentagePly_12 swigDelegate12;
  private SwigDelegateDomainmodel_PercentagePly_13 swigDelegate13;
  private SwigDelegateDomainmodel_PercentagePly_14 swigDelegate14;
  private SwigDelegateDomainmodel_PercentagePly_15 swigDelegate15;
  private SwigDelegateDomainmodel_PercentagePly_16 swigDelegate16;
  private SwigDelegateDomainmodel_PercentagePly_17 swigDelegate17;
  private SwigDelegateDomainmodel_PercentagePly_18 swigDelegate18;
  private SwigDelegateDomainmodel_PercentagePly_19 swigDelegate19;
  private SwigDelegateDomainmodel_PercentagePly_20 swigDelegate20;
  private SwigDelegateDomainmodel_PercentagePly_21 swigDelegate21;
  private SwigDelegateDomainmodel_PercentagePly_22 swigDelegate22;
  private SwigDelegateDomainmodel_PercentagePly_23 swigDelegate23;
  private SwigDelegateDomainmodel_PercentagePly_24 swigDelegate24;
  private SwigDelegateDomainmodel_PercentagePly_25 swigDelegate25;
  private SwigDelegateDomainmodel_PercentagePly_26 swigDelegate26;
  private SwigDelegateDomainmodel_PercentagePly_27 swigDelegate27;
  private SwigDelegateDomainmodel_PercentagePly_28 swigDelegate28;

  /// <summary>
  /// Builds delegates only for methods the runtime type redeclares, then registers all 29 slots
  /// with native code in one call. For a plain Domainmodel_PercentagePly every check is false, so
  /// all slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides queryX(OdRxClass) makes this check true, so native calls
    // to queryX come back into managed code through SwigDirectorMethodqueryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PercentagePly_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PercentagePly_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PercentagePly_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PercentagePly_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PercentagePly_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PercentagePly_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PercentagePly_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PercentagePly_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PercentagePly_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PercentagePly_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PercentagePly_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PercentagePly_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf appear twice each. The name alone cannot tell overloads apart, so
    // the parameter arrays (string in 12 and 14, OdDAI_Entity in 13 and 15) decide which slot an
    // override fills.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PercentagePly_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PercentagePly_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PercentagePly_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PercentagePly_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PercentagePly_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PercentagePly_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PercentagePly_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PercentagePly_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PercentagePly_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PercentagePly_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PercentagePly_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PercentagePly_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PercentagePly_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PercentagePly_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PercentagePly_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PercentagePly_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PercentagePly_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional: delegate N must sit in slot N to match swigMethodTypesN and the
    // native callback table, so reordering this list would route calls to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentagePly_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact name and parameter types, public or not, and
  /// reports whether its declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: on a plain instance isA is declared
    // here, so the result is false; for class Sub : Domainmodel_PercentagePly that overrides isA,
    // DeclaringType is Sub and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PercentagePly));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is overridden. The pointer is wrapped without ownership,
  /// the managed override runs, and the handle of its result is returned. There is no catch here,
  /// so any exception propagates untranslated.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callers cannot catch managed exceptions, so each exception is handed to a
  /// DOMAINMODEL_Globals reporter. Catch clauses are tried top to bottom, so the two specific input
  /// errors are matched before OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      // Any other exception is reported to native code only as its ToString() text.
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a Func so the callback can produce a value. Each catch reports the
  /// error and then rethrows, because a value-returning lambda must return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        // Needed so this path ends in a throw, which the compiler accepts in place of a return
        // value.
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// The native cache pointer is wrapped without ownership before setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// No exception translation here, unlike setGsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped without ownership; the flags come back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes through the override's flags with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the managed owningModel result.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String form of isInstanceOf, bound to slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form, bound to slot 13; the pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity form of isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the managed getInstanceType result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow structure as SwigDirectorMethodid, returning the handle of the OdRxValue
  /// that getAttr produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
      try {
        return OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// No catch clauses, so exceptions from testAttr are not translated.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute is wrapped with true as the second GetRXObject argument, unlike most callbacks
  /// here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments or result, wrapped in the usual exception translation.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Same translation pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped in an OdRxValue that does not own it, so the native side keeps
  /// control of its lifetime.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute wrapped with the true flag, as in testAttr__SWIG_1; the value is wrapped without
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from unsetAttr are translated like those from copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to cross the boundary.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and failures are reported through the usual
  /// catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      ;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError (e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow structure, returning the handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError (e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Signatures of the native callbacks: object arguments and results travel as IntPtr, enums as
  /// int. Each delegate type must match its native slot exactly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_1();
  public delegate void SwigDelegateDomainmodel_PercentagePly_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PercentagePly_3();
  public delegate bool SwigDelegateDomainmodel_PercentagePly_4();
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_5();
  public delegate void SwigDelegateDomainmodel_PercentagePly_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_7();
  public delegate void SwigDelegateDomainmodel_PercentagePly_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PercentagePly_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PercentagePly_10();
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_11();
  public delegate bool SwigDelegateDomainmodel_PercentagePly_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_16();
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PercentagePly_20();
  public delegate void SwigDelegateDomainmodel_PercentagePly_21();
  public delegate bool SwigDelegateDomainmodel_PercentagePly_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PercentagePly_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PercentagePly_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PercentagePly_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PercentagePly_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PercentagePly_28();

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod. Entry N belongs to delegate N and to
  /// slot N in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload.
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
  /// <summary>
  /// 12 and 14 are both a single string but are paired with different method names, so they match
  /// different methods.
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
  /// A two-parameter key: a subclass putAttr is found only if its parameters are exactly string and
  /// OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Last slot, used for getDynamicAttributesKeyData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
