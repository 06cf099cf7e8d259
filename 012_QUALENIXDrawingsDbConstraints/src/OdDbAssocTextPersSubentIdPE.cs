/*
 * Wraps a native text persistent-subentity-ID protocol extension object so managed code can call
 * it and subclass it. Each public override first uses reflection to see whether a managed subclass
 * overrides that method. If one does, it calls the native implementation belonging to this class
 * directly; if not, it calls the native virtual method. The default constructor builds the native
 * object and registers one delegate per overridden method, so native calls come back into the
 * managed override through the private SwigDirectorMethod functions. Those functions turn raw
 * pointers into wrapper objects and turn results back into pointers or ints. After every native
 * call, any recorded native error is rethrown as a managed exception.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// The base class receives an upcast pointer, while this class keeps the original pointer in
/// swigCPtr and passes it to its own native entry points. Dispose clears both levels.
/// </summary>
public class OdDbAssocTextPersSubentIdPE : OdDbAssocPointBasedPersSubentIdPE {
  /// <summary>
  /// Native pointer for this class's view of the object. HandleRef keeps the wrapper reachable for
  /// the length of each P/Invoke call. Dispose sets the handle to zero, and getCPtr returns it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields hold the callbacks handed to native code, so the garbage collector cannot
  /// reclaim a delegate while native code may still call through it. A slot stays null when the
  /// runtime type does not override the matching method, and null is passed on to director_connect.
  /// </summary>
  private SwigDelegateOdDbAssocTextPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssocTextPersSubentIdPE_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer after upcasting on the
  /// native side, because the base wrapper addresses the base subobject. cMemoryOwn tells Dispose
  /// whether this wrapper must delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocTextPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocTextPersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls on one wrapper take turns. Ownership is cleared before
  /// the native delete, so a second Dispose sees swigCMemOwn false and cannot delete twice. The
  /// pointer is zeroed even when this wrapper never owned it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocTextPersSubentIdPE(swigCPtr);
        }
        // Zeroing the handle makes later calls see IntPtr.Zero, and it makes the Handle check
        // above skip the delete on a repeated Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the base wrapper releases its own upcast pointer
      // under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result. A null pObj reaches
  /// native code as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public new static OdDbAssocTextPersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssocTextPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocTextPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors raised during the call are recorded rather than thrown across the boundary.
    // This check turns them into a managed exception before the result is used. Every wrapper
    // method below repeats this check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor. It is passed false where cast and createObject
  /// pass true.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdRxClass isA() {
    // If a subclass overrides isA and calls base.isA(), calling the native virtual isA would
    // dispatch back into that managed override and recurse without end. So when
    // SwigDerivedClassHasMethod reports an override, the explicit entry point for this class's own
    // native implementation is used. A plain instance of this class takes the virtual path
    // instead.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_isASwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same explicit-versus-virtual choice as isA, keyed on the signature in swigMethodTypes0. A
    // null protocolClass is passed as a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_queryXSwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    // The entity, compound ID and subentity ID are passed by their native pointers. A null wrapper
    // for any of them becomes a zero pointer through its getCPtr.
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    // The array is passed as a raw Handle, so the native side works on the caller's own array
    // object. Entries it adds are visible through subents after the call. The native int status is
    // cast back to OdResult.
    OdResult ret = (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    // The OdDb_SubentType enum travels as its int value. The caller's allSubentIds array receives
    // whatever the native side collects.
    OdResult ret = (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    // vertexPosition is passed by native pointer, so anything the native side writes into the
    // point shows up in the caller's OdGePoint3d object.
    OdResult ret = (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    // Selected by swigMethodTypes14, which has the same type list as the getter's
    // swigMethodTypes8. The lookup tells them apart only by method name.
    OdResult ret = (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    // pNewSubentityGeometry is an entity wrapper passed by pointer. A null argument reaches native
    // code as a zero pointer.
    OdResult ret = (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult getAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d axis) {
    // The axis vector is passed by native pointer, so native writes into it are visible in the
    // caller's OdGeVector3d.
    OdResult ret = (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getAxisSubentityGeometrySwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // app must override 
 public override OdResult setAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d newAxis) {
    // Uses swigMethodTypes12, which has the same types as swigMethodTypes11 for the getter. Only
    // the method name separates the two lookups.
    OdResult ret = (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12)) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setAxisSubentityGeometrySwigExplicitOdDbAssocTextPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(newAxis)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_setAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(newAxis));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static pass-through that returns the native class name for a raw pointer. It has no wrapper
  /// instance and does no override check.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that creates the instance on the native side. It is passed true where desc
  /// passes false.
  /// </summary>
  public new static OdDbAssocTextPersSubentIdPE createObject() {
    OdDbAssocTextPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocTextPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. this(...) creates the native object and sets swigCPtr, the
  /// pending-exception check stops on a failed creation, and only then can SwigDirectorConnect
  /// register callbacks against that pointer. DelegateHolder is given the instance after the
  /// delegates exist.
  /// </summary>
  public OdDbAssocTextPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTextPersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction mgrPtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Checks each overridable method and creates a delegate only when the runtime type overrides it.
  /// There are 26 slots, 0 through 25. For a plain instance of this class every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocTextPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocTextPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocTextPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocTextPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocTextPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocTextPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocTextPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocTextPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocTextPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    // getEdgeSubentityGeometry has two overloads. Slots 9 and 10 are told apart by their parameter
    // lists, swigMethodTypes9 and swigMethodTypes10, and either, both or neither may be
    // overridden.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocTextPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocTextPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocTextPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocTextPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocTextPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocTextPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocTextPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocTextPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocTextPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocTextPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocTextPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocTextPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocTextPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocTextPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocTextPersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocTextPersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocTextPersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // The delegates are passed by position. Their order must match the native connect function, so
    // adding, removing or reordering a callback means changing this call, the fields and the type
    // arrays together.
    DbConstraints_GlobalsPINVOKE.OdDbAssocTextPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the exact signature on the runtime type, including non-public instance methods, and
  /// reports whether the declaring type lies strictly below this class. Example: for a subclass
  /// that overrides isA, the declaring type is that subclass and the result is true. For a plain
  /// instance, the declaring type is this class, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocTextPersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming pointer is wrapped with false flags, then the virtual
  /// queryX dispatches to the managed override. The result goes back to native code as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native descriptor pointer of whatever class the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not leave a callback into native code unhandled. Each catch hands the error to
  /// a native throw helper. Anything that is not caught as an OdError falls through to the last
  /// catch and is passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// subentId is wrapped as a non-owning OdDbSubentId view of the native object. The returned
  /// persistent subentity ID is handed back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The caller's native array is wrapped without ownership, so entries the override adds land in
  /// the native array. The OdResult is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// Converts the native int back into OdDb_SubentType before the override sees it, the reverse of
  /// the cast in getAllSubentities.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  /// <summary>
  /// Each subentity ID and the array are non-owning views of native objects. Values the override
  /// writes into the start vertex, the end vertex or the other-vertex list are seen by the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// Same as the edge-vertex callback, with separate arrays for control-point and fit-point IDs.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The point is a non-owning view, so a position written by the override is seen by the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// The temporary curve wrapper is created from the incoming pointer and passed as an out
  /// argument. C# requires the override to assign it before returning normally. The finally block
  /// reads the handle of whatever wrapper the override assigned.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d tmp_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out tmp_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tmp_pEdgeCurve).Handle;
    }
  }

  /// <summary>
  /// arg2 is optional: a zero pointer becomes a null OdDbImpAssocGeomDependency rather than a
  /// wrapper around a null pointer.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d tmp_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out tmp_pEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tmp_pEdgeCurve).Handle;
    }
  }

  /// <summary>
  /// The axis vector is a non-owning view of the native vector.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr newAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(newAxis, false));
  }

  /// <summary>
  /// Follows the same out-parameter pattern as the edge-curve callbacks, using an OdGeSurface
  /// temporary.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface tmp_pFaceSurface = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out tmp_pFaceSurface);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(tmp_pFaceSurface).Handle;
    }
  }

  /// <summary>
  /// Wraps the new vertex position as a non-owning view before passing it to the managed setter.
  /// </summary>
  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The curve argument goes through Helpers.GetObject rather than GetRXObject, as does the
    // surface argument in the next callback.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  /// <summary>
  /// Both the target entity and the new geometry entity are wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  /// <summary>
  /// The subentity path and the transform matrix are non-owning views, so a matrix written by the
  /// override is seen by the native caller.
  /// </summary>
  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The native argument packs a pointer together with an update callback. The override receives
  /// the ID by ref and may swap in a different object. If it does, the update callback is called
  /// with the new pointer so the native caller sees the replacement. The packed data is freed in
  /// finally, even when the override throws. Example: an override that leaves the reference
  /// unchanged gives ptr == newptr, so no update is made.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr ptr;
    IntPtr updateFunc;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out ptr, out updateFunc);
    OdDbAssocPersSubentId tmp_persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(ptr, false, true);
    try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref tmp_persSubentIdToMirror);
    } finally {
      IntPtr newptr = OdDbAssocPersSubentId.getCPtr(tmp_persSubentIdToMirror).Handle;
      if (ptr != newptr) {
        OdSwigDirectorHelper.director_callUpdateFunction(updateFunc, newptr);
      }
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// Unlike the other int callbacks, this one returns the override's int directly with no OdResult
  /// cast.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the transform matrix as a non-owning view before passing it to the managed
  /// getRigidSetTransform.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Same wrapping as getRigidSetTransform, passing the caller's matrix to the managed setter.
  /// </summary>
  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Only the void callbacks (copyFrom, fillStartVertexSubentId, fillEndVertexSubentId and
  /// getOtherVertexSubentIds) wrap the override in these catch blocks. The int and pointer
  /// callbacks do not.
  /// </summary>
  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The third argument, named startVertexSubentId here, is the ID passed to fillEndVertexSubentId.
  /// </summary>
  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The caller's native array is wrapped without ownership, so vertex IDs the override adds reach
  /// the native caller. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each type array is the exact parameter list SwigDerivedClassHasMethod looks for. A subclass
  /// method with any other signature is not detected as an override. Each delegate next to it gives
  /// the native callback shape: objects as IntPtr, and OdResult and enums as int.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  public delegate IntPtr SwigDelegateOdDbAssocTextPersSubentIdPE_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDbAssocTextPersSubentIdPE_1();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  public delegate void SwigDelegateOdDbAssocTextPersSubentIdPE_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  public delegate IntPtr SwigDelegateOdDbAssocTextPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  /// <summary>
  /// MakeByRefType matches the out parameter of the override. Without it, GetMethod would look for
  /// a by-value parameter and would not find the override.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  /// <summary>
  /// Differs from swigMethodTypes9 only by the added dependency parameter, which is how the two
  /// overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr newAxis);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// The ref parameter of mirrorPersSubent needs a by-ref type here, or the override would not be
  /// matched.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  /// <summary>
  /// Takes only the entity pointer and returns the override's int result unchanged.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_20(IntPtr arg0);
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  public delegate int SwigDelegateOdDbAssocTextPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  /// <summary>
  /// The same type list is used for fillStartVertexSubentId and fillEndVertexSubentId, so only the
  /// method name separates the two lookups.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  public delegate void SwigDelegateOdDbAssocTextPersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  public delegate void SwigDelegateOdDbAssocTextPersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  /// <summary>
  /// Describes getOtherVertexSubentIds. Its delegate returns void, so failures reach native code
  /// only through the exception conversion in its callback.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  public delegate void SwigDelegateOdDbAssocTextPersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);
  private object locker = new object();
}

}
