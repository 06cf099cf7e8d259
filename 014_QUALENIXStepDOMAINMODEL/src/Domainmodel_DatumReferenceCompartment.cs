/*
 * Wraps a native datum-reference-compartment entity so managed code can create, cast, read and
 * write it, and lets managed subclasses override its virtual methods. Most public members forward
 * to a native function through DOMAINMODEL_GlobalsPINVOKE and pass the stored handle. After each
 * call they check for a pending native exception and rethrow it as a managed one. In the other
 * direction, the parameterless constructor connects callbacks to the native object. Each callback
 * turns the native pointer arguments into managed wrappers, runs the managed override, and returns
 * handles or forwards exceptions back to native code. Reflection on the runtime type decides which
 * callbacks are connected and which native variant each overridable call uses.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed counterpart of the native compartment object. It adds three situation-feature object-id
/// properties and the attribute access overrides to the general datum reference base.
/// </summary>
public class Domainmodel_DatumReferenceCompartment : Domainmodel_GeneralDatumReference {

  /// <summary>
  /// Handle to the native object as this class sees it. The base class receives a separately upcast
  /// pointer, so the two may differ. It is set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual method, indexed 0 to 28 to match the delegate types
  /// and the swigMethodTypes arrays. A field stays null unless a subclass overrides that method.
  /// Holding the delegates here keeps them reachable for as long as this object lives, which native
  /// code needs while it keeps their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_DatumReferenceCompartment_0 swigDelegate0;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_1 swigDelegate1;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_2 swigDelegate2;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_3 swigDelegate3;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_4 swigDelegate4;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_5 swigDelegate5;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_6 swigDelegate6;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_7 swigDelegate7;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_8 swigDelegate8;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_9 swigDelegate9;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_10 swigDelegate10;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_11 swigDelegate11;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_12 swigDelegate12;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_13 swigDelegate13;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_14 swigDelegate14;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_15 swigDelegate15;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_16 swigDelegate16;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_17 swigDelegate17;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_18 swigDelegate18;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_19 swigDelegate19;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_20 swigDelegate20;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_21 swigDelegate21;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_22 swigDelegate22;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_23 swigDelegate23;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_24 swigDelegate24;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_25 swigDelegate25;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_26 swigDelegate26;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_27 swigDelegate27;
  private SwigDelegateDomainmodel_DatumReferenceCompartment_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn says whether Dispose should delete the native
  /// object. The base gets the pointer converted to its own type by the native upcast function,
  /// while this class keeps the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DatumReferenceCompartment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef also references this wrapper, so the wrapper is kept alive during any P/Invoke
    // call that is given this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
  /// instead of throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DatumReferenceCompartment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Deletes the native object only when this wrapper owns it and the handle is still set. A second
  /// call finds a zero handle and skips the delete, but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        // The ownership flag is cleared before the native delete. If the delete is reached again
        // through some other path, it cannot run twice for the same pointer.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumReferenceCompartment(swigCPtr);
      }
      // The handle is zeroed whether or not the memory was owned, so later calls on a disposed
      // wrapper pass a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Runs inside the lock and after this level's handle is cleared, so the base releases its own
    // handle last.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and needs no instance.
  /// The result is wrapped without taking ownership.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_desc(), false, true);
    // Every native call in this class is followed by this check. A native error is queued as a
    // pending exception during the call and only surfaces here, before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native variant is called, which runs this
  /// class's own native implementation. The plain virtual call would go through the connected
  /// director back into the managed override. Without an override, the ordinary native virtual call
  /// is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_isASwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on an override of queryX(OdRxClass). A null
  /// protocolClass is passed on as a null native pointer by OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_queryXSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static set-up that the native side performs on the given entity definition. Nothing is
  /// returned; failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The wrapper is built with ownership set
  /// to true, unlike the descriptor lookups, which pass false.
  /// </summary>
  public static Domainmodel_DatumReferenceCompartment createObject(OdDAI_Model model) {
    Domainmodel_DatumReferenceCompartment ret = Helpers.GetRXObject<Domainmodel_DatumReferenceCompartment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native down-cast of any RX object to this type. The result is wrapped with ownership set to
  /// true; whether a failed cast yields null depends on Helpers.GetRXObject and the native side.
  /// </summary>
  public static Domainmodel_DatumReferenceCompartment cast(OdRxObject pObj) {
    Domainmodel_DatumReferenceCompartment ret = Helpers.GetRXObject<Domainmodel_DatumReferenceCompartment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the plane situation feature reference as an object id. The id wrapper does not own the
  /// returned native memory.
  /// </summary>
  public OdDAIObjectId getPlaneSituationFeature() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getPlaneSituationFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id by handle. A null id is passed as a null native pointer by
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setPlaneSituationFeature(OdDAIObjectId PlaneSituationFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_setPlaneSituationFeature(swigCPtr, OdDAIObjectId.getCPtr(PlaneSituationFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point situation feature getter; same pattern and ownership as the plane getter above.
  /// </summary>
  public OdDAIObjectId getPointSituationFeature() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getPointSituationFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point situation feature setter; same handling as the plane setter.
  /// </summary>
  public void setPointSituationFeature(OdDAIObjectId PointSituationFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_setPointSituationFeature(swigCPtr, OdDAIObjectId.getCPtr(PointSituationFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Straight-line situation feature getter; same pattern as the other two getters.
  /// </summary>
  public OdDAIObjectId getStraightLineSituationFeature() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getStraightLineSituationFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Straight-line situation feature setter; same pattern as the other setters.
  /// </summary>
  public void setStraightLineSituationFeature(OdDAIObjectId StraightLineSituationFeature) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_setStraightLineSituationFeature(swigCPtr, OdDAIObjectId.getCPtr(StraightLineSituationFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name, using the explicit native variant when a subclass overrides
  /// getAttr(string) (swigMethodTypes17). The returned value wrapper does not own its native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Like the other attribute calls, this one checks for a pending native exception. A native
    // error raised here is turned into a managed exception at this point.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getAttrSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance; uses the explicit variant when
  /// getInstanceType() is overridden (swigMethodTypes16).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getInstanceTypeSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by explicit name and returns the native success flag. The override check
  /// uses the (string, OdRxValue) signature in swigMethodTypes22, so an override of the other
  /// putAttr overload does not switch this call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_putAttrSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for the named attribute. Only an override with a single string
  /// parameter (swigMethodTypes18) selects the explicit variant.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_testAttrSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as the other attribute calls, written as a statement because
  /// there is no result to return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_unsetAttrSwigExplicitDomainmodel_DatumReferenceCompartment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base class's static of the same name. It asks the native side for the class name of
  /// the object at a raw pointer, and the pointer needs no wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a standalone native instance without a model and wraps it as owned, like the
  /// model-based overload.
  /// </summary>
  public static Domainmodel_DatumReferenceCompartment createObject() {
    Domainmodel_DatumReferenceCompartment ret = Helpers.GetRXObject<Domainmodel_DatumReferenceCompartment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns, then wires up the callbacks. A managed
  /// subclass's overrides reach native code only through this constructor, not through the (IntPtr,
  /// bool) one.
  /// </summary>
  public Domainmodel_DatumReferenceCompartment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumReferenceCompartment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Must run after the handle is set by the chained constructor, because connecting passes
    // swigCPtr to native code.
    SwigDirectorConnect();
    // Hands this object to DelegateHolder after the delegate fields are filled in.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
                                // Called last, after the native object and its callbacks are in
                                // place.
                                MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

  /// <summary>
  /// Builds a delegate only for each virtual method that the runtime type overrides below this
  /// class, then registers all 29 slots in one native call. Slots for methods that are not
  /// overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Worked case: for a subclass that overrides queryX(OdRxClass), the lookup finds a method
    // declared in that subclass and returns true, so slot 0 gets a delegate. On a plain instance
    // of this class it returns false and slot 0 stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DatumReferenceCompartment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DatumReferenceCompartment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DatumReferenceCompartment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DatumReferenceCompartment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DatumReferenceCompartment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DatumReferenceCompartment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DatumReferenceCompartment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DatumReferenceCompartment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DatumReferenceCompartment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DatumReferenceCompartment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DatumReferenceCompartment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DatumReferenceCompartment_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Each overload is
    // checked with its own parameter-type array and gets its own slot, so overriding one overload
    // connects only that one.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DatumReferenceCompartment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DatumReferenceCompartment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DatumReferenceCompartment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DatumReferenceCompartment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DatumReferenceCompartment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DatumReferenceCompartment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DatumReferenceCompartment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DatumReferenceCompartment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DatumReferenceCompartment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DatumReferenceCompartment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DatumReferenceCompartment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DatumReferenceCompartment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DatumReferenceCompartment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DatumReferenceCompartment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DatumReferenceCompartment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DatumReferenceCompartment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DatumReferenceCompartment_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order must match the delegate indices 0 to 28 that the native connect function
    // expects.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceCompartment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly the given name and parameter types, public or not, on
  /// the runtime type. It reports whether that method is declared in a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here or in a base counts
    // as not overridden. Only a further-derived declaration returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumReferenceCompartment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the incoming pointer without ownership, runs the managed queryX
  /// and returns the raw handle of the result, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code instead of letting it unwind
  /// through the native frame. The OdError-family catches go through throw_native_OdError, and any
  /// other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is returned across the boundary as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run their body in a local Func. After the native error is raised,
  /// the exception is rethrown so the lambda still has no path that falls off its end without a
  /// value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
        Func<IntPtr> RunSwigDirectorMethodid = () => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Reached only if throw_native_OdError returns. The same exception then propagates in
        // managed code.
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return RunSwigDirectorMethodid();
    }

  /// <summary>
  /// Wraps the graphics cache pointer without ownership and sets it through the OdGiDrawable view
  /// of this object. Exceptions are forwarded the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Passes the viewport draw context through without ownership. Exceptions are forwarded the same
  /// way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owns this instance, or a zero handle if the managed call
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The two isInstanceOf callbacks match the two overloads, by entity name or by entity
  /// definition. The definition pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as id. The attribute value is returned as a raw handle and the
  /// managed OdRxValue wrapper does not keep its own reference to it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        Func<IntPtr> RunSwigDirectorMethodgetAttr = () => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return RunSwigDirectorMethodgetAttr();
    }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute argument is wrapped with ownership set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the managed inverse-link setup and converts any exception as in the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value without ownership, so the managed override must not expect to keep it
  /// beyond the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with ownership set to true and the value without it,
  /// matching the testAttr overload's treatment of attribute objects.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side; the other instance is wrapped
  /// without ownership.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance through the managed override, with exceptions
  /// forwarded as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed boolean directly. No exception handling is added, unlike the void
  /// copyFromLateImpl callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as getAttr, returning the key collection's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        Func<IntPtr> RunSwigDirectorMethodgetDynamicAttributesKeyData = () => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return RunSwigDirectorMethodgetDynamicAttributesKeyData();
    }

  /// <summary>
  /// Native-facing signatures, one per slot. Managed object parameters and results appear as
  /// IntPtr, and names appear as string, converted by the callbacks above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_1();
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DatumReferenceCompartment_3();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_4();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_5();
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_7();
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DatumReferenceCompartment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DatumReferenceCompartment_10();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_11();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_16();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_20();
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_21();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DatumReferenceCompartment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DatumReferenceCompartment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceCompartment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceCompartment_28();

  /// <summary>
  /// Parameter types for the reflection lookup, one array per slot. Empty arrays select the
  /// parameterless overload, and the arrays must match the managed overload signatures exactly for
  /// an override to be detected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf and differ only by string versus OdDAI_Entity,
  /// which is how the lookup tells the overloads apart.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  /// <summary>
  /// The two putAttr signatures differ in the first parameter only: a name in slot 22 and an
  /// explicit attribute object in slot 23.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28 = new System.Type[]{};
}
}
