/*
 * Wraps one native occurrence-terminal entity object in a managed class and lets managed
 * subclasses override its virtual methods. Each public member calls an entry point of
 * DOMAINMODEL_GlobalsPINVOKE with swigCPtr, then rethrows any exception the native call left
 * pending. Overridable members first ask SwigDerivedClassHasMethod whether the runtime type
 * overrides them. If it does, they call the explicit native entry so that the native side runs its
 * own implementation. Only the parameterless constructor calls SwigDirectorConnect, which gives
 * native code one delegate for each overridden method. Native code then calls back through the
 * private SwigDirectorMethod wrappers, which turn raw pointers into wrappers and turn results back
 * into raw handles.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

using System;

/// <summary>
/// The base class receives the pointer converted by Domainmodel_OccurrenceTerminal_SWIGUpcast. This
/// class keeps the unconverted pointer in swigCPtr and uses it for all of its own native calls.
/// </summary>
public class Domainmodel_OccurrenceTerminal : Domainmodel_OccurrenceContactFeature {
  /// <summary>
  /// Native pointer to this object as this class. The HandleRef also keeps this wrapper reachable
  /// for the length of each P/Invoke call that takes it. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, one per overridable method, with the
  /// same index as the matching swigMethodTypes array. A field stays null when the runtime type
  /// does not override that method. Keeping them in fields stops the garbage collector from
  /// collecting them while native code may still call them through function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_OccurrenceTerminal_0 swigDelegate0;
  private SwigDelegateDomainmodel_OccurrenceTerminal_1 swigDelegate1;
  private SwigDelegateDomainmodel_OccurrenceTerminal_2 swigDelegate2;
  private SwigDelegateDomainmodel_OccurrenceTerminal_3 swigDelegate3;
  private SwigDelegateDomainmodel_OccurrenceTerminal_4 swigDelegate4;
  private SwigDelegateDomainmodel_OccurrenceTerminal_5 swigDelegate5;
  private SwigDelegateDomainmodel_OccurrenceTerminal_6 swigDelegate6;
  private SwigDelegateDomainmodel_OccurrenceTerminal_7 swigDelegate7;
  private SwigDelegateDomainmodel_OccurrenceTerminal_8 swigDelegate8;
  private SwigDelegateDomainmodel_OccurrenceTerminal_9 swigDelegate9;
  private SwigDelegateDomainmodel_OccurrenceTerminal_10 swigDelegate10;
  private SwigDelegateDomainmodel_OccurrenceTerminal_11 swigDelegate11;
  private SwigDelegateDomainmodel_OccurrenceTerminal_12 swigDelegate12;
  private SwigDelegateDomainmodel_OccurrenceTerminal_13 swigDelegate13;
  private SwigDelegateDomainmodel_OccurrenceTerminal_14 swigDelegate14;
  private SwigDelegateDomainmodel_OccurrenceTerminal_15 swigDelegate15;
  private SwigDelegateDomainmodel_OccurrenceTerminal_16 swigDelegate16;
  private SwigDelegateDomainmodel_OccurrenceTerminal_17 swigDelegate17;
  private SwigDelegateDomainmodel_OccurrenceTerminal_18 swigDelegate18;
  private SwigDelegateDomainmodel_OccurrenceTerminal_19 swigDelegate19;
  private SwigDelegateDomainmodel_OccurrenceTerminal_20 swigDelegate20;
  private SwigDelegateDomainmodel_OccurrenceTerminal_21 swigDelegate21;
  private SwigDelegateDomainmodel_OccurrenceTerminal_22 swigDelegate22;
  private SwigDelegateDomainmodel_OccurrenceTerminal_23 swigDelegate23;
  private SwigDelegateDomainmodel_OccurrenceTerminal_24 swigDelegate24;
  private SwigDelegateDomainmodel_OccurrenceTerminal_25 swigDelegate25;
  private SwigDelegateDomainmodel_OccurrenceTerminal_26 swigDelegate26;
  private SwigDelegateDomainmodel_OccurrenceTerminal_27 swigDelegate27;
  private SwigDelegateDomainmodel_OccurrenceTerminal_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor does not call SwigDirectorConnect, so no managed overrides are
  /// registered for objects it builds.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceTerminal(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass obj to native calls. Null maps to a zero handle, so callers can
  /// pass a null wrapper without hitting a NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceTerminal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag is cleared before
  /// delete_Domainmodel_OccurrenceTerminal runs and the handle is zeroed afterwards, so a second
  /// call skips both steps. Wrappers built without ownership only drop their handle. base.Dispose
  /// runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceTerminal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the class descriptor of the native type without needing an instance. isA, by
  /// contrast, answers for the runtime object and can be overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_desc(), false, true);
    // Native failures are recorded during the call rather than thrown across the native boundary.
    // This check turns them into a managed exception before a possibly invalid result is returned.
    // Every forwarding member in this class repeats it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA and calls base.isA(), SwigDerivedClassHasMethod returns
  /// true and the explicit entry point is used, so native dispatch does not lead straight back into
  /// the managed override. Without an override, the plain virtual entry is called. queryX, getAttr,
  /// getInstanceType, putAttr, testAttr and unsetAttr make the same choice with their own
  /// swigMethodTypes array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_isASwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for an object implementing protocolClass, whose pointer comes from
  /// OdRxClass.getCPtr. The result is wrapped with the same GetRXObject flags as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_queryXSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes an entity definition to the native initialisation entry for this type. No
  /// instance or swigCPtr is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside model and wraps it. Here the first GetRXObject flag is
  /// true, as in cast and the parameterless overload, while desc and isA pass false.
  /// </summary>
  public static Domainmodel_OccurrenceTerminal createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done on the native side from the pointer of pObj. The wrapper is built with
  /// the same flags as createObject.
  /// </summary>
  public static Domainmodel_OccurrenceTerminal cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDAIObjectId is built with false as its ownership argument, so the wrapper does
  /// not take charge of freeing the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTransportFeature() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getAssociatedTransportFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by its native handle. This wrapper keeps no managed reference to
  /// AssociatedTransportFeature after the call.
  /// </summary>
  public void setAssociatedTransportFeature(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTransportFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_setAssociatedTransportFeature(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTransportFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The select wrapper is built with ownership true, so the caller holds the only managed wrapper
  /// in charge of the native result. ElementOf below does the same.
  /// </summary>
  public Domainmodel_OccurrenceTerminalDefinitionSelect Definition() {
    Domainmodel_OccurrenceTerminalDefinitionSelect ret = new Domainmodel_OccurrenceTerminalDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_OccurrenceTerminalElementOfSelect ElementOf() {
    Domainmodel_OccurrenceTerminalElementOfSelect ret = new Domainmodel_OccurrenceTerminalElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, then wires up managed overrides. The
  /// order matters: SwigDirectorConnect needs the swigCPtr set by the chained constructor. The
  /// pending-exception check runs first, so a failed native creation stops before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_OccurrenceTerminal() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceTerminal(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OccurrenceTerminal>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MM = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction CurTransaction = MM.GetCurrentTransaction();
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so disposing the returned OdRxValue does not
  /// free it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getAttrSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. It takes the explicit
  /// native entry when a managed subclass overrides the method.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getInstanceTypeSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. val is passed by handle and the attribute is chosen by its
  /// explicit attribute name. Only this string overload is public here; the OdDAI_ExplicitAttribute
  /// overload is reached only as callback 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_putAttrSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. The OdDAI_Attribute overload exists here
  /// only as callback 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_testAttrSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the pending-exception check is its only way to report a native failure.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_unsetAttrSwigExplicitDomainmodel_OccurrenceTerminal(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name for a pointer before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native creation entry (__SWIG_1) that takes no model, unlike the overload
  /// above.
  /// </summary>
  public static Domainmodel_OccurrenceTerminal createObject() {
    Domainmodel_OccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 overridable methods, builds a delegate only if the runtime type overrides
  /// that method, then passes all 29 slots to director_connect in index order. Null slots leave the
  /// native implementation in place. Example: a subclass overriding only isA and getAttr sets
  /// swigDelegate1 and swigDelegate17, and the other 27 arguments are null. The slots are
  /// positional, so the argument order must match the delegate indices.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OccurrenceTerminal_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OccurrenceTerminal_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OccurrenceTerminal_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OccurrenceTerminal_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OccurrenceTerminal_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OccurrenceTerminal_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OccurrenceTerminal_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OccurrenceTerminal_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OccurrenceTerminal_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OccurrenceTerminal_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OccurrenceTerminal_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OccurrenceTerminal_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Each overload gets its own delegate, so overriding one
    // does not register the other. isKindOf, testAttr and putAttr below follow the same pairing.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OccurrenceTerminal_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OccurrenceTerminal_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OccurrenceTerminal_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OccurrenceTerminal_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OccurrenceTerminal_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OccurrenceTerminal_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OccurrenceTerminal_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OccurrenceTerminal_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OccurrenceTerminal_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OccurrenceTerminal_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OccurrenceTerminal_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OccurrenceTerminal_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OccurrenceTerminal_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OccurrenceTerminal_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OccurrenceTerminal_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OccurrenceTerminal_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OccurrenceTerminal_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // A single native call receives every slot at once. It must come after all the checks above,
    // because a delegate created later would not reach native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminal_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports true only when the runtime type's method with exactly these parameter types, public or
  /// not, is declared in a strict subclass of this class. For a plain
  /// Domainmodel_OccurrenceTerminal, the method found is declared in this class or an ancestor.
  /// IsSubclassOf is false for the class itself, so no callbacks are registered.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // For a virtual method, reflection returns the most derived override, so an override at any
    // subclass depth is found. The exact Type[] selects one overload: swigMethodTypes22 (string,
    // OdRxValue) finds putAttr(string, OdRxValue) and not the OdDAI_ExplicitAttribute one.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrenceTerminal));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls in here. The pointer is wrapped with GetRXObject and queryX is called
  /// virtually, so the subclass override runs. The resulting object goes back as the raw handle
  /// from its getCPtr. The other value-returning callbacks follow this convert, call, unwrap
  /// pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the possibly overridden isA and returns the descriptor's raw handle. No exception
  /// handling surrounds the call.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception from the override. OdError-derived errors go to
  /// throw_native_OdError and anything else goes to throw_native_exception_string, so nothing
  /// unwinds out of the callback. The general clauses must come after the specific ones, because C#
  /// rejects a catch clause that an earlier one already covers.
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
    } catch (System.Exception e) {
      // Other exception types lose their type here; only their ToString text, with message and
      // stack trace, is passed on.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate carries it as its integer value.
  /// comparedToLateImpl is handled the same way.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wraps the body in an immediately invoked Func&lt;IntPtr&gt; so each catch can report the
  /// exception and then rethrow. C# requires every path of the lambda to return or throw, and the
  /// throw after each report satisfies this. getAttr and getDynamicAttributesKeyData use the same
  /// shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)
      (() => {
          try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
            return ret.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      })
    )();
  }

  /// <summary>
  /// Wraps the cache pointer and calls setGsNode, reporting exceptions like copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's cache object. Like isA and the other short callbacks,
  /// it has no catch, so exceptions from the override are not passed to DOMAINMODEL_Globals.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer vd and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the override's flags directly; there is nothing to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity name arrives already marshalled as a string by delegate 12 and is passed through
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for an entity definition pointer, wrapped with the false, false flags used by most
  /// callbacks here.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// If the override calls base.getInstanceType(), the public method takes the explicit native
  /// entry, so this callback is not re-entered.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the possibly overridden getAttr and returns the raw handle of the OdRxValue it produces.
  /// Failures are reported, then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)
      (() => {
          try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
            return ret.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      })
    )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This callback and putAttr__SWIG_1 are the only ones that pass true as the first GetRXObject
  /// flag when wrapping their argument; the rest pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes and returns nothing, so the only work beyond a direct call is the exception reporting.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts above, calling resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped with ownership false, so this wrapper does not free the native
  /// value the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an attribute definition pointer instead of a name. The value is wrapped
  /// without ownership, as above.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the possibly overridden unsetAttr and reports any exception instead of
  /// letting it leave the callback.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance pointer and reports exceptions like the other void callbacks.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged. Unlike copyFromLateImpl, it has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection from the override, reporting and
  /// rethrowing failures.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)
      (() => {
          try {
            HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return ret.Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      })
    )();
  }

  /// <summary>
  /// Signatures that native code calls through. Object arguments travel as IntPtr and names as
  /// string. Index N matches swigDelegateN, swigMethodTypesN and the Nth delegate argument of
  /// director_connect, so changing one requires changing all of them.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_1();
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OccurrenceTerminal_3();
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_4();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_5();
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_7();
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrenceTerminal_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OccurrenceTerminal_10();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_11();
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_16();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_20();
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_21();
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrenceTerminal_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrenceTerminal_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrenceTerminal_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceTerminal_28();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one exact overload. They are
  /// static because they do not depend on the instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload only.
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
  /// These two arrays separate the putAttr overloads by their first parameter type (string against
  /// OdDAI_ExplicitAttribute). Each overload can then be overridden and registered on its own.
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
