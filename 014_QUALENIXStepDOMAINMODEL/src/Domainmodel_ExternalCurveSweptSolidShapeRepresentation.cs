/*
 * Wraps a native External_Curve_Swept_Solid_Shape_Representation object behind a managed class, so
 * that managed code can create, cast, query and dispose it, and managed subclasses can override
 * its virtual methods. Calls from managed code go to native entry points in
 * DOMAINMODEL_GlobalsPINVOKE, and a native error recorded during such a call is rethrown as a
 * managed exception right after it. For the reverse direction, the default constructor uses
 * reflection to find which virtual methods a subclass overrides. It then hands one delegate per
 * overridden method to the native object, and each delegate converts native pointers to managed
 * wrappers and back. The handle in swigCPtr and the ownership flag inherited from the base are
 * shared by every member and cleared once by Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>Instances include a complete representation of an external curve swept solid shape combining one or more planar curves and one edge curve to define the path along which each curve will be swept. All planar bounded curves are to be swept and all of the curve planes must be parallel.<para>EXPRESS specification:
/// <code>
///*)
///ENTITY External_Curve_Swept_Solid_Shape_Representation
///  SUBTYPE OF (External_Geometric_Model);
///  ext_path                        : Swept_Outer_Boundary_Path_Select;
///  planar_curves                   : SET [1:?] OF Planar_Bounded_Curve;
///  local_placement                 : Bounded_Curve_SRU_To_EGM_Curve_Mapping;
///WHERE
///  wr1 - EXISTS (SELF.ext_path\swept_outer_boundary_path_select.intermediate_sru) AND
///        EXISTS (SELF.ext_path\swept_outer_boundary_path_select.egm_curve);
///END_ENTITY;    (* External_Curve_Swept_Solid_Shape_Representation *)
///(*
/// </code>
/// </para></summary>
public class Domainmodel_ExternalCurveSweptSolidShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Native pointer to this object as this class sees it; the base class keeps its own pointer,
  /// which the upcast call in the constructor derives.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this class keeps cPtr
  /// unchanged; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalCurveSweptSolidShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of obj, or a handle to IntPtr.Zero when obj is null, so callers can
  /// pass a null wrapper to native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalCurveSweptSolidShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once and then lets the base release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both pass
    // the owner check and delete the same native object.
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Clearing swigCMemOwn before the delete means a repeat call finds no ownership, and an
      // object that never owned its memory only has its handle dropped.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalCurveSweptSolidShapeRepresentation(swigCPtr);
      }
      // A zero handle makes any later Dispose skip the delete branch.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base Dispose runs on every call, even when the handle was already zero.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the native class descriptor shared by all instances of this entity type; static, so no
  /// instance pointer is needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_desc(), false, true);
    // The native side records an error instead of throwing across the boundary, so each wrapper
    // checks for a pending exception after the call and throws it here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this instance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the entry point named SwigExplicit is taken, so that a
    // base.isA() call from the override does not go back through the connected delegate into that
    // same override. Otherwise the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_isASwigExplicitDomainmodel_ExternalCurveSweptSolidShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries this object for the protocol extension registered for protocolClass, with the same
  /// choice of entry point as isA, keyed by swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalCurveSweptSolidShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code; new hides the base version, so
  /// the call goes to this class's entry point only when made through this type.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it, passing true in the second
  /// GetRXObject argument where desc and isA pass false.
  /// </summary>
  public static new Domainmodel_ExternalCurveSweptSolidShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalCurveSweptSolidShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalCurveSweptSolidShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps pObj's native object as this type, with the conversion done by the native cast entry
  /// point.
  /// </summary>
  public static new Domainmodel_ExternalCurveSweptSolidShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalCurveSweptSolidShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalCurveSweptSolidShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance; the entry point is picked as in isA,
  /// keyed by swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalCurveSweptSolidShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr; it takes a raw pointer instead of a
  /// wrapper, so it can be used before any managed wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns newly created object</summary>
  public static new Domainmodel_ExternalCurveSweptSolidShapeRepresentation createObject() {
    // Same as createObject(model) but uses the parameterless native overload, so no model is
    // involved.
    Domainmodel_ExternalCurveSweptSolidShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalCurveSweptSolidShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates the native object and takes ownership of it (true), then connects callbacks for any
  /// methods a subclass overrides.
  /// </summary>
  public Domainmodel_ExternalCurveSweptSolidShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalCurveSweptSolidShapeRepresentation(), true) {
    // Checked before connecting, because if allocation recorded an error the handle in swigCPtr is
    // not usable for the connect call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, since SwigDirectorConnect passes swigCPtr to native
    // code.
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder once its delegates are set, so this follows
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTran = memManager.GetCurrentTransaction();
  }

  private object locker = new object();
  /// <summary>
  /// Delegates 0 to 28, one per overridable method in the order SwigDirectorConnect checks them.
  /// Each stays null unless a subclass overrides its method. Keeping them in fields keeps the
  /// delegate objects referenced for as long as this wrapper lives, so the garbage collector does
  /// not free a callback native code may still call.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_0 swigDelegate0 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_1 swigDelegate1 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_2 swigDelegate2 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_3 swigDelegate3 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_4 swigDelegate4 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_5 swigDelegate5 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_6 swigDelegate6 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_7 swigDelegate7 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_8 swigDelegate8 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_9 swigDelegate9 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_10 swigDelegate10 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_11 swigDelegate11 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_12 swigDelegate12 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_13 swigDelegate13 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_14 swigDelegate14 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_15 swigDelegate15 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_16 swigDelegate16 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_17 swigDelegate17 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_18 swigDelegate18 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_19 swigDelegate19 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_20 swigDelegate20 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_21 swigDelegate21 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_22 swigDelegate22 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_23 swigDelegate23 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_24 swigDelegate24 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_25 swigDelegate25 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_26 swigDelegate26 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_27 swigDelegate27 = null;
  private SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_28 swigDelegate28 = null;

  /// <summary>
  /// Runs the reflection check for each of the 29 overridable methods (indices 0 to 28) and creates
  /// a delegate only where a subclass overrides one. It then passes all 29 fields, null or not, to
  /// native code in one connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each name is paired with the type array of the same index, so the reflection lookup finds
    // one exact overload. For example, index 0 pairs queryX with a single OdRxClass parameter.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice; their type arrays (string
    // versus an entity or attribute type) tell the overloads apart, and each overload gets its own
    // delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate indices 0 to 28, since native code tells the
    // callbacks apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveSweptSolidShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the most-derived visible declaration of methodName with exactly methodTypes
  /// comes from a class below this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() is the runtime type, so for a subclass the lookup returns that subclass's
    // override. Public and non-public instance methods are searched, with parameter types matched
    // exactly.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: on a plain instance of this class, isA
    // is declared here or higher and the result is false. On a subclass declaring its own isA,
    // DeclaringType is that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalCurveSweptSolidShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the native class pointer, calls the virtual queryX so the
  /// override runs, and returns the handle of the resulting wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA: returns the handle of the descriptor produced by the managed
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native copyFrom, run only when a subclass overrides copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  // Exceptions from the override are caught and passed to DOMAINMODEL_Globals instead of leaving
  // the callback. More specific types are listed first, because a later catch never sees what an
  // earlier, broader one takes.
  try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    // Any other managed exception is passed on as its full text, since it has no OdError form.
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The enum result is cast to int to match the int return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Callback for native isPersistent; the bool passes straight through.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for native id, which returns the handle of the OdDbStub produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  // Wrapped in an immediately invoked Func so that each path either returns a handle or throws, as
  // a value-returning callback requires.
  return new Func<IntPtr>(() => {
  try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub result = id();
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(result);
      return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    // After reporting to DOMAINMODEL_Globals, the same exception object is thrown again, so no
    // catch path falls through without a value.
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
  })();
  }

  /// <summary>
  /// Callback for native setGsNode: wraps the cache pointer and calls the override, reporting
  /// failures as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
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
  /// Callback for native gsNode: returns the handle of the cache object given by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for native subViewportDraw: wraps the viewport draw pointer and calls the override,
  /// reporting failures as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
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
  /// Callback for native subViewportDrawLogicalFlags; the result is cast to uint to match delegate
  /// 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  /// <summary>
  /// Callback for native subRegenSupportFlags; the result is cast to uint to match delegate 10.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for native owningModel: returns the handle of the model given by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; the name passes through without conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf: wraps the native entity pointer before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// String overload of isKindOf, paired with delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, paired with delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Callback for native getInstanceType: returns the handle of the entity definition given by the
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for native getAttr: returns the handle of the OdRxValue given by the override, using
  /// the same Func wrapper and rethrow as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new Func<IntPtr>(() => {
  try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue result = getAttr(attrName);
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(result);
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
  })();
  }

  /// <summary>
  /// testAttr by explicit attribute name, paired with delegate 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// testAttr by attribute object, paired with delegate 19; it passes true in the second
  /// GetRXObject argument where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Callback for native setInverseCounterParts, with no arguments to convert; failures are
  /// reported as in copyFrom.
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
  /// Callback for native resetInverseCounterParts, handled the same way as setInverseCounterParts.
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
  /// putAttr by name: the native value pointer is wrapped in a new OdRxValue before the override
  /// receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// putAttr by explicit attribute object: both pointers are wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for native unsetAttr by name; failures are reported as in copyFrom.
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
  /// Callback for native comparedToLateImpl: wraps the other instance and casts the comparison
  /// result to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Callback for native copyFromLateImpl: wraps the other instance and reports failures as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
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
  /// Callback for native copyFromEarlyImpl; the bool result from the override passes straight
  /// through.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Callback for native getDynamicAttributesKeyData: returns the handle of the key collection
  /// given by the override, using the same Func wrapper and rethrow as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new Func<IntPtr>(() => {
  try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection result = getDynamicAttributesKeyData();
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(result);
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
  })();
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup; index i belongs to the method checked i-th in
  /// SwigDirectorConnect. An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// Indices 22 and 23 both describe putAttr and differ only in the first parameter, a string name
  /// or an explicit attribute object.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Callback signatures as native code sees them: objects travel as IntPtr, names as string, and
  /// enums as int or uint, numbered in the same order as the fields and type arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_1();
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCurveSweptSolidShapeRepresentation_28();
}

}
