/*
 * Wraps a native occurrence-placement entity object for managed code: each instance holds a handle
 * to the native object, and every public call forwards through DOMAINMODEL_GlobalsPINVOKE, then
 * rethrows any exception the native side left pending. Static members create, cast and describe
 * instances, while accessors read and write the placed instance, the reference component and the
 * placement select. Each overridable member chooses, on every call, between a direct native
 * implementation and normal dispatch, depending on whether a managed subclass overrides it. The
 * parameterless constructor also registers callback delegates with the native object. Native
 * virtual calls then reach managed overrides through the private director methods, which turn
 * managed exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A wrapper either owns its native object or only borrows it, depending on the flag given at
/// construction. Only an owning wrapper deletes the object on Dispose.
/// </summary>
public class Domainmodel_OccurrencePlacement : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object typed as this class. Every instance call passes it, and Dispose
  /// resets it to zero so that later calls find no object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted to its own type by the upcast call, while this class
  /// keeps the unconverted pointer for its own native calls. The ownership flag is stored by the
  /// base and read back in Dispose as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrencePlacement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of any native call that receives the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so callers such as createObject and
  /// cast can pass a missing argument straight through to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrencePlacement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's native object, then lets the base release its part. It is safe to call
  /// more than once, because every step is guarded by the zero handle and the ownership flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads disposing the same object cannot both reach the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the object; a borrowed one only forgets its pointer. The
        // flag is cleared before the delete, so a second Dispose skips it even if the delete call
        // throws.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrencePlacement(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object. A repeated Dispose
        // then finds zero and skips all native work here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including when the handle was already zero, so the base
      // can release its own state independently.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor shared by all instances. No instance pointer is involved, so it
  /// works before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_desc(), false, true);
    // Native failures are recorded as a pending exception rather than thrown across the boundary.
    // Every wrapper call checks the flag right after the native call, so the error surfaces on the
    // caller's thread before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry point runs this class's own
  /// implementation. Ordinary dispatch would go back through the director into the managed
  /// override, which calls here again. Without a subclass override, the normal virtual native call
  /// is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_isASwigExplicitDomainmodel_OccurrencePlacement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entry points in the same way as isA.
  /// protocolClass is passed through getCPtr, so null becomes a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_queryXSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that acts on the given entity description rather than on an instance. A null
  /// entity is passed on as a zero handle.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The first flag passed to
  /// GetRXObject is true here and in cast, but false for descriptors such as desc and isA.
  /// </summary>
  public static Domainmodel_OccurrencePlacement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OccurrencePlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrencePlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object as this class through the native cast function. A null pObj is passed as a
  /// zero handle, and the pending-exception check still runs before returning.
  /// </summary>
  public static Domainmodel_OccurrencePlacement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OccurrencePlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrencePlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is built with ownership false, so disposing it never frees the native
  /// id it refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlacedInstance() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getPlacedInstance(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed as a handle only; this object keeps no managed reference to the
  /// PlacedInstance wrapper.
  /// </summary>
  public void setPlacedInstance(QUALENIX.Sdai.sdai.OdDAIObjectId PlacedInstance) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_setPlacedInstance(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlacedInstance));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, the returned select wrapper is built with ownership true. Disposing it
  /// deletes the native select, so each call yields a separate object that the caller must dispose.
  /// </summary>
  public Domainmodel_TransformationSelect Placement() {
    Domainmodel_TransformationSelect ret = new Domainmodel_TransformationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_Placement(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like getPlacedInstance: a borrowed id wrapper that never deletes the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getReferenceComponent() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getReferenceComponent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like setPlacedInstance: only the handle of ReferenceComponent crosses to native code.
  /// </summary>
  public void setReferenceComponent(QUALENIX.Sdai.sdai.OdDAIObjectId ReferenceComponent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_setReferenceComponent(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ReferenceComponent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native object, then wires up callbacks. The order matters: the
  /// pending-exception check must pass before SwigDirectorConnect uses swigCPtr, and the delegates
  /// must exist before they are handed to the holder.
  /// </summary>
  public Domainmodel_OccurrencePlacement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrencePlacement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only in this constructor. Wrappers made through the (IntPtr, bool) constructor, as
    // createObject and cast do, register no callbacks.
    SwigDirectorConnect();
    // Hands the wrapper, with its delegate fields, to DelegateHolder. Native code keeps calling
    // those delegates, so they must stay reachable for as long as the native object can use them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is discarded. The call only asks the memory manager for its
    // current transaction as part of construction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Dispatch is chosen as in isA. The value wrapper is built with ownership false, so it does not
  /// delete the native value it points to.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getAttrSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity description of this instance. Dispatch is chosen as in isA, so an
  /// overriding subclass's implementation is bypassed only inside this call.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getInstanceTypeSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. val is passed as a handle, so null becomes a zero
  /// handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_putAttrSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA. The name overload is checked for overrides through
  /// swigMethodTypes18, which holds a single string parameter.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_testAttrSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value. The branch chooses between the explicit and virtual native call in the
  /// same way as the other overridable members.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_unsetAttrSwigExplicitDomainmodel_OccurrencePlacement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called on a native object before any
  /// managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It wraps the new object the same way as createObject(model).
  /// </summary>
  public static Domainmodel_OccurrencePlacement createObject() {
    Domainmodel_OccurrencePlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrencePlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per native virtual method that can be redirected. A field stays null unless a
  /// subclass overrides the matching method, and the fields keep the delegates alive while native
  /// code holds them.
  /// </summary>
  private SwigDelegateDomainmodel_OccurrencePlacement_0 swigDelegate0;
  private SwigDelegateDomainmodel_OccurrencePlacement_1 swigDelegate1;
  private SwigDelegateDomainmodel_OccurrencePlacement_2 swigDelegate2;
  private SwigDelegateDomainmodel_OccurrencePlacement_3 swigDelegate3;
  private SwigDelegateDomainmodel_OccurrencePlacement_4 swigDelegate4;
  private SwigDelegateDomainmodel_OccurrencePlacement_5 swigDelegate5;
  private SwigDelegateDomainmodel_OccurrencePlacement_6 swigDelegate6;
  private SwigDelegateDomainmodel_OccurrencePlacement_7 swigDelegate7;
  private SwigDelegateDomainmodel_OccurrencePlacement_8 swigDelegate8;
  private SwigDelegateDomainmodel_OccurrencePlacement_9 swigDelegate9;
  private SwigDelegateDomainmodel_OccurrencePlacement_10 swigDelegate10;
  private SwigDelegateDomainmodel_OccurrencePlacement_11 swigDelegate11;
  private SwigDelegateDomainmodel_OccurrencePlacement_12 swigDelegate12;
  private SwigDelegateDomainmodel_OccurrencePlacement_13 swigDelegate13;
  private SwigDelegateDomainmodel_OccurrencePlacement_14 swigDelegate14;
  private SwigDelegateDomainmodel_OccurrencePlacement_15 swigDelegate15;
  private SwigDelegateDomainmodel_OccurrencePlacement_16 swigDelegate16;
  private SwigDelegateDomainmodel_OccurrencePlacement_17 swigDelegate17;
  private SwigDelegateDomainmodel_OccurrencePlacement_18 swigDelegate18;
  private SwigDelegateDomainmodel_OccurrencePlacement_19 swigDelegate19;
  private SwigDelegateDomainmodel_OccurrencePlacement_20 swigDelegate20;
  private SwigDelegateDomainmodel_OccurrencePlacement_21 swigDelegate21;
  private SwigDelegateDomainmodel_OccurrencePlacement_22 swigDelegate22;
  private SwigDelegateDomainmodel_OccurrencePlacement_23 swigDelegate23;
  private SwigDelegateDomainmodel_OccurrencePlacement_24 swigDelegate24;
  private SwigDelegateDomainmodel_OccurrencePlacement_25 swigDelegate25;
  private SwigDelegateDomainmodel_OccurrencePlacement_26 swigDelegate26;
  private SwigDelegateDomainmodel_OccurrencePlacement_27 swigDelegate27;
  private SwigDelegateDomainmodel_OccurrencePlacement_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for methods that a managed subclass overrides, so native calls to
  /// other methods stay in native code. For a plain instance of this class, every check is false
  /// and all 29 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OccurrencePlacement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OccurrencePlacement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OccurrencePlacement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OccurrencePlacement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OccurrencePlacement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OccurrencePlacement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OccurrencePlacement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OccurrencePlacement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OccurrencePlacement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OccurrencePlacement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OccurrencePlacement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OccurrencePlacement_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their overloads are told
    // apart only by the parameter-type arrays, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OccurrencePlacement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OccurrencePlacement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OccurrencePlacement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OccurrencePlacement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OccurrencePlacement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OccurrencePlacement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OccurrencePlacement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OccurrencePlacement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OccurrencePlacement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OccurrencePlacement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OccurrencePlacement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OccurrencePlacement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OccurrencePlacement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OccurrencePlacement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OccurrencePlacement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OccurrencePlacement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OccurrencePlacement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional. Delegate k must match slot k of the native connect function, so
    // reordering fields or adding a method without updating both sides would send calls to the
    // wrong callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrencePlacement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the exact overload with methodTypes is declared in a subclass of this class.
  /// Example: on a plain instance, isA is declared by this class itself, and a type is not a
  /// subclass of itself, so the result is false. On a subclass that overrides isA, the declaring
  /// type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The binding flags include non-public instance members, so protected overrides are found too.
    // The lookup needs an exact parameter-type match.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrencePlacement));
  }

  /// <summary>
  /// Called from native code when a subclass overrides queryX. It wraps the borrowed class pointer,
  /// calls the managed override and returns the result's handle. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the handle. The managed wrapper from isA is not kept, so the native side relies
  /// on the descriptor's own lifetime.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each void callback catches every managed exception and reports it through DOMAINMODEL_Globals,
  /// so no managed exception crosses into native code. The catch order runs from the most specific
  /// type to Exception, which is the last resort.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions outside the OdError family cross the boundary only as text from ToString, so
      // their managed type is lost on the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type enum crosses the boundary as its underlying int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast picks isPersistent as declared on OdGiDrawable, which is the member the native
  /// drawable interface asks for.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in an immediately invoked lambda. After reporting
  /// the error to native code, each catch rethrows, because the lambda must either return a pointer
  /// or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrows the original managed exception after the native error has been set.
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
    return ret;
  }

  /// <summary>
  /// The cache node pointer is borrowed, not owned. The wrapper made here does not take over the
  /// native node's lifetime.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns a zero pointer when the managed gsNode returns null, since getCPtr maps null that way.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Viewport drawing is forwarded to the managed subViewportDraw. Exceptions are reported back to
  /// native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Flags pass through unchanged as a uint in both directions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is looked up through the OdDAI_OdDAIObjectSDAI view of this object, and only
  /// its handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload. The entity-based overload in the next method gets a separate delegate
  /// slot.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the borrowed entity pointer before calling the managed isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, paired with the entity-based overload below, just as isInstanceOf is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the managed result. Null becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the lambda-and-rethrow pattern because a value must be returned. Only the native handle
  /// of the resulting OdRxValue is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
    return ret;
  }

  /// <summary>
  /// No catch block here. Unlike the void callbacks, a managed exception in testAttr is not
  /// converted to a native error.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute is wrapped with true as the first GetRXObject flag, unlike the false used for
  /// most other incoming pointers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the managed override and converts its exceptions, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Same conversion pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// The incoming value is wrapped with ownership false, so the managed override can read it
  /// without deleting the caller's native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr. The attribute is wrapped with true as the first flag,
  /// and the value is wrapped with ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr, which can still take the explicit native path if the override
  /// calls the base implementation.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is converted to int so it crosses the boundary as a plain integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is borrowed. Only the managed copy logic runs here, and its exceptions are
  /// reported back as native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's bool result directly, without converting exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection that the managed override produces. A null collection
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef r = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
    return ret;
  }

  /// <summary>
  /// Callback signatures in slot order, matching the native connect function. Numbers travel as int
  /// or uint, flags as bool, and objects as raw IntPtr handles.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_1();
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OccurrencePlacement_3();
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_4();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_5();
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_7();
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrencePlacement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OccurrencePlacement_10();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_11();
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_16();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_20();
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_21();
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrencePlacement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrencePlacement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrencePlacement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrencePlacement_28();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod for exact overload lookup, indexed like the
  /// delegates. Empty arrays select the parameterless overload. Arrays 12 and 13 differ only in
  /// parameter type, which is how the two isInstanceOf overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
