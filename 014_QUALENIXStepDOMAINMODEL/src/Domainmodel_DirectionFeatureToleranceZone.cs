/*
 * Wraps a native tolerance-zone object that adds an Angle object id and a WidthDirection enum
 * value to Domainmodel_ToleranceZoneWithDatum. Each public method passes swigCPtr to an entry in
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side recorded before it returns a value. Overridable members use SwigDerivedClassHasMethod to
 * choose between an explicit entry and the plain virtual entry. The parameterless constructor
 * routes native virtual calls back to managed overrides by building delegates in
 * SwigDirectorConnect. Dispose clears ownership before it deletes the native object, then zeroes
 * the handle that every other call uses.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
using OdRxClass = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
using OdDAI_ApplicationInstance = QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance;
using OdDAI_Attribute = QUALENIX.Sdai.sdai.OdDAI_Attribute;
using OdDAI_AttributeKeyCollection = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection;
using OdDAI_Entity = QUALENIX.Sdai.sdai.OdDAI_Entity;
using OdDAI_ExplicitAttribute = QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute;
using OdDAI_Model = QUALENIX.Sdai.sdai.OdDAI_Model;
using OdDAI_OdDAIObjectSDAI = QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI;
using OdDAIObjectId = QUALENIX.Sdai.sdai.OdDAIObjectId;
using OdDbStub = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub;
using OdError = QUALENIX.Kernel.TD_RootIntegrated.OdError;
using OdGiDrawable = QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable;
using OdGiViewportDraw = QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw;
using OdGsCache = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache;
using OdRxValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue;
using System;
using System.Runtime.InteropServices;
using System.Reflection;

/// <summary>
/// An instance from the parameterless constructor owns its native object and has its directors
/// connected. An instance built from an existing pointer owns it only when cMemoryOwn is true, and
/// this class's pointer constructor does not call SwigDirectorConnect.
/// </summary>
public class Domainmodel_DirectionFeatureToleranceZone : Domainmodel_ToleranceZoneWithDatum {
  /// <summary>
  /// Native pointer for this class, kept apart from the upcast pointer held by the base. Dispose
  /// resets it to IntPtr.Zero, and calls made after that pass a null pointer to the native entries.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer produced by the upcast entry, so base members address their own
  /// view of the object, while swigCPtr keeps cPtr exactly as given. Passing true for cMemoryOwn
  /// makes Dispose delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DirectionFeatureToleranceZone(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so a native entry receives a null
  /// pointer instead of the lookup throwing on null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DirectionFeatureToleranceZone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two concurrent Dispose calls cannot both reach the
  /// delete. swigCMemOwn is cleared before the delete, so a second Dispose, or a Dispose on a
  /// wrapper that never owned the pointer, skips deletion. The handle is zeroed either way.
  /// base.Dispose runs on every call, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectionFeatureToleranceZone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, and hides the base's desc, so the result depends on the class named at the call site.
  /// This asks the native side for this class's descriptor, while isA reports the class of a
  /// particular instance.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that overrides isA(), the explicit entry is used. A base
  /// call from that override then reaches this class's native implementation instead of dispatching
  /// back through the director into the override again. For a plain instance of this class, the
  /// lookup finds no subclass override and the ordinary virtual entry is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_isASwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on the single OdRxClass parameter in
  /// swigMethodTypes0. A null protocolClass is passed to native code as IntPtr.Zero.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_queryXSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It forwards the entity definition's pointer to this class's
  /// native initialisation entry, and a null entity arrives there as IntPtr.Zero.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base's createObject. This overload passes the model's pointer to the native factory,
  /// while the parameterless overload further down calls a different factory entry. The native
  /// pointer that comes back is turned into a wrapper by Helpers.GetRXObject.
  /// </summary>
  public static new Domainmodel_DirectionFeatureToleranceZone createObject(OdDAI_Model model) {
    Domainmodel_DirectionFeatureToleranceZone ret = Helpers.GetRXObject<Domainmodel_DirectionFeatureToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is decided by the native cast entry, not by a managed type test. A null pObj is
  /// sent as IntPtr.Zero, and the native result is wrapped as this class by Helpers.GetRXObject.
  /// </summary>
  public static Domainmodel_DirectionFeatureToleranceZone cast(OdRxObject pObj) {
    Domainmodel_DirectionFeatureToleranceZone ret = Helpers.GetRXObject<Domainmodel_DirectionFeatureToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Angle attribute as an object id, not as the referenced instance. Each call builds
  /// a new OdDAIObjectId around the pointer the native entry returns.
  /// </summary>
  public OdDAIObjectId getAngle() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getAngle(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the id's native pointer. The id object itself is not kept by this wrapper.
  /// </summary>
  public void setAngle(OdDAIObjectId Angle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_setAngle(swigCPtr, OdDAIObjectId.getCPtr(Angle));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum, and a C# enum cast does no range check. If the
  /// native side returns, for example, 7 and the enum defines no member 7, the caller gets
  /// (Domainmodel_DirectionFeatureApplicationTypeEnum)7, and a switch over it falls to its default
  /// branch.
  /// </summary>
  public Domainmodel_DirectionFeatureApplicationTypeEnum getWidthDirection() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getWidthDirection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_DirectionFeatureApplicationTypeEnum)ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, so any value a caller casts into the enum type reaches
  /// native code unchanged.
  /// </summary>
  public void setWidthDirection(Domainmodel_DirectionFeatureApplicationTypeEnum WidthDirection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_setWidthDirection(swigCPtr, (int)WidthDirection);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor creates and owns the native object and sets swigCPtr. The
  /// pending-exception check comes before SwigDirectorConnect, so a failed native creation throws
  /// before any delegates are built. SwigDirectorConnect needs both swigCPtr and the finished
  /// runtime type to decide which overrides exist. The object is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_DirectionFeatureToleranceZone() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectionFeatureToleranceZone(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit-or-virtual choice, keyed on the single string parameter in
  /// swigMethodTypes17. The pointer that comes back is wrapped in a new OdRxValue on each call.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getAttrSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit-or-virtual choice with the empty parameter list in swigMethodTypes16. A
  /// subclass therefore counts as overriding only its parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getInstanceTypeSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides only the (string, OdRxValue) overload; the lookup uses swigMethodTypes22. The
  /// overload that takes an OdDAI_ExplicitAttribute reaches managed code only through director slot
  /// 23. The native bool result is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_putAttrSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit-or-virtual choice is keyed on swigMethodTypes18, which is the string overload.
  /// The testAttr overload that takes an OdDAI_Attribute is checked separately through slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_testAttrSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void, so the method's only way to report failure is through the pending-exception check that
  /// follows the chosen native call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_unsetAttrSwigExplicitDomainmodel_DirectionFeatureToleranceZone(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, so no wrapper instance is needed to ask the native side for an
  /// object's class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that calls the native factory with no model argument. It otherwise matches
  /// createObject(OdDAI_Model) in how the result is wrapped and how errors are checked.
  /// </summary>
  public static new Domainmodel_DirectionFeatureToleranceZone createObject() {
    Domainmodel_DirectionFeatureToleranceZone ret = Helpers.GetRXObject<Domainmodel_DirectionFeatureToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per director slot, numbered 0 to 28 like the delegate types and the swigMethodTypes
  /// arrays. The fields keep each delegate reachable while native code holds a function pointer to
  /// it, so the garbage collector cannot reclaim a delegate that is still in use. Slots with no
  /// managed override stay null.
  /// </summary>
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_0 swigDelegate0;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_1 swigDelegate1;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_2 swigDelegate2;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_3 swigDelegate3;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_4 swigDelegate4;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_5 swigDelegate5;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_6 swigDelegate6;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_7 swigDelegate7;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_8 swigDelegate8;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_9 swigDelegate9;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_10 swigDelegate10;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_11 swigDelegate11;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_12 swigDelegate12;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_13 swigDelegate13;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_14 swigDelegate14;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_15 swigDelegate15;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_16 swigDelegate16;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_17 swigDelegate17;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_18 swigDelegate18;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_19 swigDelegate19;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_20 swigDelegate20;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_21 swigDelegate21;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_22 swigDelegate22;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_23 swigDelegate23;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_24 swigDelegate24;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_25 swigDelegate25;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_26 swigDelegate26;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_27 swigDelegate27;
  private SwigDelegateDomainmodel_DirectionFeatureToleranceZone_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 native virtual methods, a delegate is created only when the runtime type
  /// declares an override with exactly the matching parameter list. isInstanceOf, isKindOf,
  /// testAttr and putAttr each appear twice, once per overload, and their type arrays tell the two
  /// apart.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DirectionFeatureToleranceZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native connect entry takes all 29 delegates by position, so their order must match the
    // slot numbering. For example, a subclass that overrides only isA passes a delegate in slot 1
    // and null in the other 28 slots.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionFeatureToleranceZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the overload with exactly methodTypes among public and non-public instance methods of
  /// the runtime type. The result is true only when that method's declaring type is a strict
  /// subclass of this class. For a Derived subclass that overrides isA(), DeclaringType is Derived,
  /// so the result is true. When isA() is not overridden, DeclaringType is this class or one of its
  /// ancestors, and IsSubclassOf gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DirectionFeatureToleranceZone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code in slot 0. It wraps the incoming class pointer, calls queryX virtually
  /// so the managed override runs, and returns the result's raw handle. There is no catch here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Parameter list for slot 0 (queryX). Each swigMethodTypes array is placed after the director
  /// method of the slot before it, but its index always names its own slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Translates managed exceptions for native code. The three OdError-family types go through
  /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The drawable type is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((OdGiDrawable)this).drawableType());
  }

  private static Type[] swigMethodTypes3 = new Type[] {  };
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Value-returning director that uses the same exception translation as copyFrom, wrapped in a
  /// lambda that is invoked immediately. Each catch ends in a throw, so every path of the lambda
  /// returns or throws, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try { return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Wraps the native cache pointer, calls setGsNode through the OdGiDrawable view of this object,
  /// and translates exceptions like copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <summary>
  /// Wraps the native viewport-draw pointer and calls subViewportDraw virtually, with the same
  /// exception translation.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  /// <summary>
  /// Returns the override's uint flags to native code without changing them, and has no exception
  /// translation.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  /// <summary>
  /// Like subViewportDrawLogicalFlags, but takes no arguments.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private static Type[] swigMethodTypes10 = new Type[] {  };
  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw pointer
  /// to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slot 12 is the isInstanceOf overload that takes an entity name. Slot 13 is the overload that
  /// takes an entity definition pointer, which is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  /// <summary>
  /// isKindOf follows the same pairing: slot 14 takes a name and slot 15 takes a definition
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  /// <summary>
  /// Returns the raw pointer of the override's entity definition to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static Type[] swigMethodTypes16 = new Type[] {  };
  /// <summary>
  /// Calls getAttr through the OdDAI_OdDAIObjectSDAI view and returns the pointer of the resulting
  /// value, using the lambda form of exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { try { return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// Unlike the neighbouring directors, this one passes true as the second argument when wrapping
  /// the incoming attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  /// <summary>
  /// Void override with no arguments, with the full exception translation.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes20 = new Type[] {  };
  /// <summary>
  /// Counterpart to setInverseCounterParts, handled the same way.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Wraps the incoming native value in a new OdRxValue and returns the override's bool result
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  /// <summary>
  /// The explicit-attribute overload, slot 23. Like testAttr__SWIG_1, it passes true when wrapping
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  /// <summary>
  /// Void director for unsetAttr, with the full exception translation.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// Calls the comparison override and converts its result to int for native code, with no
  /// exception translation.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Void copy override, with the full exception translation.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Returns the bool result of the early-copy override, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Returns the raw pointer of the key collection, using the lambda form of exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => { try { return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Signatures native code uses to call back into managed code, indexed like the fields and the
  /// type arrays. Their parameters and results are raw pointers, strings, ints, uints and bools, so
  /// each director method converts between these and the wrapper types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_1();
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DirectionFeatureToleranceZone_3();
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_4();
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_5();
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_7();
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DirectionFeatureToleranceZone_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DirectionFeatureToleranceZone_10();
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_11();
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_16();
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_20();
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_21();
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DirectionFeatureToleranceZone_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DirectionFeatureToleranceZone_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DirectionFeatureToleranceZone_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DirectionFeatureToleranceZone_28();
  private object locker = new object();
}

}
