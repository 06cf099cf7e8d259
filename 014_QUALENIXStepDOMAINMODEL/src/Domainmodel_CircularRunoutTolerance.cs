/*
 * Wraps a native circular runout tolerance object as a managed class derived from
 * Domainmodel_GeometricTolerance, forwarding calls through DOMAINMODEL_GlobalsPINVOKE and, after
 * most of them, rethrowing any exception the native side left pending. Overridable methods such as
 * isA, queryX, getAttr, putAttr, testAttr and unsetAttr choose between two native entry points
 * depending on whether a managed subclass overrides them. The public parameterless constructor
 * also runs SwigDirectorConnect, which hands the native object one delegate per overridden method
 * so native code can call back into managed overrides. The private SwigDirectorMethod adapters
 * turn raw pointers into wrapper objects and managed exceptions into native errors. Dispose
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_CircularRunoutTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base class is given the upcast
  /// pointer. Dispose sets it to zero, after which getCPtr returns a zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegate field keeps the delegate passed to native code referenced, so the garbage
  /// collector does not reclaim a callback native code may still invoke. A field stays null when
  /// the matching method is not overridden, and native code then receives null for that slot. Field
  /// n pairs with delegate type n and swigMethodTypes n.
  /// </summary>
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_0 swigDelegate0;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_1 swigDelegate1;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_2 swigDelegate2;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_3 swigDelegate3;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_4 swigDelegate4;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_5 swigDelegate5;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_6 swigDelegate6;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_7 swigDelegate7;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_8 swigDelegate8;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_9 swigDelegate9;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_10 swigDelegate10;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_11 swigDelegate11;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_12 swigDelegate12;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_13 swigDelegate13;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_14 swigDelegate14;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_15 swigDelegate15;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_16 swigDelegate16;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_17 swigDelegate17;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_18 swigDelegate18;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_19 swigDelegate19;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_20 swigDelegate20;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_21 swigDelegate21;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_22 swigDelegate22;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_23 swigDelegate23;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_24 swigDelegate24;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_25 swigDelegate25;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_26 swigDelegate26;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_27 swigDelegate27;
  private Domainmodel_CircularRunoutTolerance.SwigDelegateDomainmodel_CircularRunoutTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer after the native upcast, so it gets a
  /// pointer of its own type, while swigCPtr keeps the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CircularRunoutTolerance(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CircularRunoutTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both seeing a non-zero handle. With the handle zeroed on
  /// the first call, a second call skips straight to base.Dispose. base.Dispose runs in every case,
  /// owned or not.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited ownership flag before deleting means base.Dispose, which runs
          // next with the same flag, sees this wrapper as no longer owning the object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CircularRunoutTolerance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class's static desc and returns the native class descriptor for this entity
  /// type.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is used. That entry runs only the
  /// native implementation, so a call such as base.isA() from the override is not routed back to
  /// the override. Otherwise the normal entry is used. The reflection check runs on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_isASwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as isA. A null protocolClass reaches native code as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_queryXSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry that passes the entity definition's pointer to native code for this type's entity
  /// setup. It hides the base class's initEntity.
  /// </summary>
  new public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. A null model is sent as a
  /// zero handle.
  /// </summary>
  new public static Domainmodel_CircularRunoutTolerance createObject(OdDAI_Model model) {
    Domainmodel_CircularRunoutTolerance ret = Helpers.GetRXObject<Domainmodel_CircularRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast the given object to this type and wraps whatever pointer comes back.
  /// </summary>
  new public static Domainmodel_CircularRunoutTolerance cast(OdRxObject pObj) {
    Domainmodel_CircularRunoutTolerance ret = Helpers.GetRXObject<Domainmodel_CircularRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is held as an object id referring to another instance, not as a plain number. The
  /// returned id wraps the native result.
  /// </summary>
  public OdDAIObjectId getAngle() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getAngle(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the reference by passing the id's native pointer. A null id is sent as a zero handle.
  /// </summary>
  public void setAngle(OdDAIObjectId Angle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_setAngle(swigCPtr, OdDAIObjectId.getCPtr(Angle));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the angle, the datum system is returned as an object id pointing at another instance.
  /// </summary>
  public OdDAIObjectId getDatumSystem() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer to native code. A null id becomes a zero handle.
  /// </summary>
  public void setDatumSystem(OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_setDatumSystem(swigCPtr, OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name and wraps the native result in an OdRxValue. It uses the
  /// explicit native entry only when a subclass overrides getAttr with a string parameter, found
  /// through swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Like the other attribute accessors, this one checks for a pending exception after the
    // native call.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getAttrSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the same
  /// override-dependent choice of native entry.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getInstanceTypeSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the named explicit attribute and returns native code's success flag. The overload test
  /// uses the string and OdRxValue signature in swigMethodTypes22, so an override of the other
  /// putAttr overload does not switch this path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_putAttrSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for whether the named attribute is set. The check matches only the
  /// string overload, swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_testAttrSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It has no return value, so the explicit and normal entries are
  /// picked with an if and else instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_unsetAttrSwigExplicitDomainmodel_CircularRunoutTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can query the native class name before
  /// any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. Native code creates the instance, which is then wrapped in the same
  /// way as the model overload.
  /// </summary>
  new public static Domainmodel_CircularRunoutTolerance createObject() {
    Domainmodel_CircularRunoutTolerance ret = Helpers.GetRXObject<Domainmodel_CircularRunoutTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor must first set swigCPtr, because
  /// SwigDirectorConnect passes it to native code. A pending native exception is thrown before any
  /// delegates are connected. Delegates are then handed to DelegateHolder, and the current
  /// transaction is fetched from the memory manager.
  /// </summary>
  public Domainmodel_CircularRunoutTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CircularRunoutTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds delegates only for methods a subclass overrides, 29 slots in total. For a plain
  /// instance of this class, every check is false, so all delegates stay null. Overloads such as
  /// isInstanceOf, isKindOf, testAttr and putAttr are told apart by their own type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CircularRunoutTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CircularRunoutTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CircularRunoutTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CircularRunoutTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CircularRunoutTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CircularRunoutTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CircularRunoutTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CircularRunoutTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CircularRunoutTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CircularRunoutTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CircularRunoutTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CircularRunoutTolerance_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CircularRunoutTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CircularRunoutTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CircularRunoutTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CircularRunoutTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CircularRunoutTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CircularRunoutTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CircularRunoutTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CircularRunoutTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CircularRunoutTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CircularRunoutTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CircularRunoutTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CircularRunoutTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CircularRunoutTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CircularRunoutTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CircularRunoutTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CircularRunoutTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CircularRunoutTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers all 29 slots in index order, null or not. The order must match the native connect
    // function's parameter order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CircularRunoutTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly the given parameter types on the runtime type, public
  /// or not. It reports true only when that method is declared in a strict subclass. For a subclass
  /// that overrides isA, DeclaringType is the subclass, so the result is true. For a plain
  /// instance, isA is declared on this class itself, and a type is not a subclass of itself, so the
  /// result is false. Methods declared further up, such as copyFrom, are also false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CircularRunoutTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// managed override runs, and returns the result's raw handle. A null result becomes a zero
  /// pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the managed isA produces.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }


  /// <summary>
  /// Catch blocks run from most to least specific. Library errors go back to native code as native
  /// errors, and any other exception goes back as its text. Because the method returns nothing, no
  /// rethrow follows.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to its integer value for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private System.IntPtr SwigDirectorMethodid() {
    // Same exception conversion as copyFrom. This method must return a value, though, so every
    // catch ends with throw, which satisfies the rule that each path either returns or throws.
    try {
      return OdDbStub.getCPtr(id()).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the graphics cache pointer before calling the managed override. Exceptions are converted
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed graphics node. A null node yields a zero pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }


  /// <summary>
  /// Wraps the viewport draw context for the managed override. Exceptions are converted to native
  /// errors.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the draw context and returns the managed flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }


  /// <summary>
  /// Hands native code the raw handle of the model the managed override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String form of isInstanceOf, matched through swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isInstanceOf. It wraps the pointer first and is matched through
  /// swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, the counterpart of swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, which wraps the pointer before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the managed getInstanceType.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning callback, so each catch converts the exception for native code and then
  /// rethrows.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Forwards the name-based testAttr callback to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object form of testAttr. Unlike the entity wrappers above, it wraps the pointer with
  /// its first flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exceptions from the managed override are turned into native errors, and nothing is rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value without ownership, so disposing that wrapper does not delete
  /// native code's value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr. It wraps both pointers before calling the managed
  /// override.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so each exception is converted for native code without rethrow.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed comparison result to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Exceptions from the managed copy are converted to native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the managed override's success flag.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's raw handle. Every catch reports the error to native code and then
  /// rethrows.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one exact overload. Entry n pairs
  /// with swigDelegate n. For example, entries 22 and 23 separate putAttr taking a name from
  /// putAttr taking an OdDAI_ExplicitAttribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Signatures native code calls back through. Wrapper objects cross as IntPtr and are rebuilt by
  /// the adapters. The declarations are not in numeric order, so the number in each name, not its
  /// position, links it to its field and type array.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_1();
  public delegate uint SwigDelegateDomainmodel_CircularRunoutTolerance_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_11();
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_2(System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_20();
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_21();
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CircularRunoutTolerance_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_28();
  public delegate int SwigDelegateDomainmodel_CircularRunoutTolerance_3();
  public delegate bool SwigDelegateDomainmodel_CircularRunoutTolerance_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_5();
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_CircularRunoutTolerance_7();
  public delegate void SwigDelegateDomainmodel_CircularRunoutTolerance_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CircularRunoutTolerance_9(System.IntPtr vd);

}

}
