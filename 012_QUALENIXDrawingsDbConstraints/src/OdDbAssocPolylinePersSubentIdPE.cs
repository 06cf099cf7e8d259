/*
 * Exposes a native polyline persistent-subentity protocol extension to .NET and lets managed
 * subclasses override its virtual methods. Each public override forwards its call through
 * DbConstraints_GlobalsPINVOKE to the native object held in swigCPtr, then turns any pending
 * native exception into a managed throw. The constructor creates the native object and calls
 * SwigDirectorConnect. That method finds out, by reflection, which virtual methods a
 * further-derived managed class overrides, and hands the native side one delegate per overridden
 * method. When native code later calls a virtual method, it goes through one of these delegates
 * into a private SwigDirectorMethod* adapter, which wraps the raw pointers in managed objects,
 * calls the managed override and marshals the result back.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using System.Reflection;
using System.ComponentModel;

namespace QUALENIX.Drawings.DbConstraints {

public class OdDbAssocPolylinePersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
  /// <summary>
  /// Native pointer for this class, unadjusted. The base class gets the upcast pointer instead, so
  /// each level of the hierarchy calls native code with the address its own type expects.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native object. cMemoryOwn says whether Dispose should delete it. The base
  /// constructor gets the upcast pointer, while this class keeps the original cPtr for its own
  /// native calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPolylinePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. A null wrapper becomes a HandleRef holding IntPtr.Zero
  /// rather than throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPolylinePersSubentIdPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Holds the lock on this object so that two threads
  /// disposing together cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a second call skips the delete and
      // only reaches base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a re-entrant Dispose during
          // deletion sees false and does not delete twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPolylinePersSubentIdPE(swigCPtr);
        }
        // Zeroing the handle, whether or not this wrapper owned the object, stops any later call
        // on this wrapper from reaching freed native memory through swigCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed under the same lock, after this level has dropped its pointer,
      // so each level tears down its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result, passing true as createObject
  /// and createNewPersSubent also do. A null pObj goes in as a zero handle through
  /// OdRxObject.getCPtr.
  /// </summary>
  public static OdDbAssocPolylinePersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssocPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw across the boundary, so errors are recorded as a pending
    // exception. It is checked right after the call and rethrown here, before the wrapped result
    // reaches the caller.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so it needs no instance and
  /// no swigCPtr.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dispatch rule used by every virtual override here: if a managed class derived from this
  /// one overrides isA, the SwigExplicit entry runs the native implementation of this class
  /// directly. Without it, a base call from that override would go back through the director into
  /// the override again and never end. Otherwise the plain entry makes an ordinary native virtual
  /// call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_isASwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as its native handle, so a null argument arrives as a zero pointer.
  /// The result is wrapped as an OdRxObject with the false flag, as in isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_queryXSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a persistent subentity id from the entity, compound id and transient subentity id. The
  /// result is wrapped with the true flag, unlike isA and queryX. The override is picked by the
  /// swigMethodTypes3 signature.
  /// </summary>
  public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper's raw handle is passed, so the native side works on the very array object
  /// the caller holds rather than on a copy. Whatever it writes there can be read through subents
  /// after the call.
  /// </summary>
  public override OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    int ret = (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Native code returns the result code as a plain int. It is cast back to the OdResult enum
    // only after the pending-exception check.
    return (OdResult)ret;
  }

  /// <summary>
  /// The subentity type enum crosses the boundary as an int. allSubentIds, like subents above, is
  /// passed by its raw array handle.
  /// </summary>
  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    int ret = (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Passes the edge id, the two vertex id objects and the other-vertices array by pointer, so the
  /// native side sees the caller's own objects. The override match uses the five-parameter
  /// swigMethodTypes6 signature.
  /// </summary>
  public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    int ret = (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// cPtr starts as zero, so if the native call throws before setting it, the finally block still
  /// builds pEdgeCurve from a zero pointer instead of leaving the out parameter unassigned.
  /// </summary>
  public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      int ret = (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out cPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out cPtr));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Runs in finally, so pEdgeCurve is assigned on both the success and the exception paths. If
      // a memory transaction is current, one wrapper created with true is added to it, and the
      // caller gets a second wrapper created with false.
      MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (tr != null) tr.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr, true));
      // The third argument is true only when no transaction is current. With no transaction, the
      // caller's wrapper gets the same flag that the transaction's wrapper gets otherwise.
      pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr, tr == null);
    }
  }
  /// <summary>
  /// The director check uses swigMethodTypes15, the three-parameter signature ending in
  /// OdGeCurve3d. The new curve is passed by native handle.
  /// </summary>
  public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
    int ret = (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// vertexPosition is passed as a pointer to the caller's point object, so a native implementation
  /// works on that same object.
  /// </summary>
  public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    int ret = (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Same shape as getVertexSubentityGeometry but matched against swigMethodTypes14. The two share
  /// identical parameter types and differ only in the method name given to the reflection lookup.
  /// </summary>
  public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    int ret = (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Replaces a subentity's geometry using another entity as the source. Both entities cross as
  /// native handles, and a null pNewSubentityGeometry becomes a zero pointer.
  /// </summary>
  public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    int ret = (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Protected, so only derived classes call it. It follows the same explicit-or-virtual dispatch
  /// as the public overrides, and it returns nothing, so only the pending-exception check follows.
  /// </summary>
  protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matched against swigMethodTypes24, which has the same parameter types as swigMethodTypes23.
  /// The third parameter keeps the name startVertexSubentId, as declared.
  /// </summary>
  protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The otherVertexSubentIds array is passed by raw handle, so native code works on the caller's
  /// array object.
  /// </summary>
  protected override void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that asks native code for the class name of the object at ptr. It needs no
  /// wrapper instance, so it can be used before any managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native static factory and wraps it with the true flag. Unlike
  /// the public constructor, it does not call SwigDirectorConnect here.
  /// </summary>
  public static OdDbAssocPolylinePersSubentIdPE createObject() {
    OdDbAssocPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object through new_OdDbAssocPolylinePersSubentIdPE, and this wrapper
  /// owns it (cMemoryOwn is true). The pending-exception check runs before the director is
  /// connected, so a failed allocation never registers callbacks.
  /// </summary>
  public OdDbAssocPolylinePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPolylinePersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to director_connect.
    // GetType() already returns the most-derived class here, so the overrides of a subclass are
    // seen even though this runs in the base constructor.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each virtual method a subclass overrides, builds a delegate to the matching adapter. A
  /// method that is not overridden leaves its field null, and native code then keeps its own
  /// implementation for that slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // Second overload of getEdgeSubentityGeometry. swigMethodTypes10 adds the
    // OdDbImpAssocGeomDependency parameter, so it can be overridden separately from the
    // three-parameter form in delegate 9.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocPolylinePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // Passes all twenty-six delegate slots in a fixed order that matches the native signature. The
    // delegates stay stored in fields so the garbage collector keeps them alive while native code
    // holds their function pointers.
    DbConstraints_GlobalsPINVOKE.OdDbAssocPolylinePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether a class derived from this one declares the named method with exactly these
  /// parameter types. Public and non-public instance methods are searched, because some of the
  /// overrides are protected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. On a plain instance, isA is declared here, so the
    // check gives false and the native path is used. A subclass that overrides isA declares it
    // itself, so the check gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPolylinePersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter: wraps the incoming class pointer, calls the managed queryX override
  /// and returns its native handle. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Adapter for isA. It returns the handle of the descriptor the managed override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom returns nothing, so the adapter catches every managed exception and passes it to
  /// native code instead of letting it unwind through native frames. Od error types are rethrown as
  /// native OdErrors, and any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }    catch (OdEdEmptyInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdEdOtherInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdError native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the entity, compound id and subentity id pointers, calls the managed override and
  /// returns the handle of the persistent id it produces.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The managed OdResult is cast to int, the form the native callback signature uses. The subents
  /// pointer is wrapped so the override fills the native array in place.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// Reverses the marshalling of the public override: the int subentType is cast back to the
  /// OdDb_SubentType enum before the managed call.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  /// <summary>
  /// Each of the three subentity id pointers and the array pointer is wrapped with false, so the
  /// managed override reads and writes the native objects directly.
  /// </summary>
  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// Adapter for the spline variant, which gets separate control-point and fit-point arrays. This
  /// class has no managed override of it, so delegate 7 is only set when a subclass declares one.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The position pointer is wrapped as an OdGePoint3d, so an override that changes the point
  /// changes the native one.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// Starts with a wrapper around the incoming pointer, created with true. The out call then
  /// replaces it with the override's curve, and the handle of that curve is read in the finally
  /// block, even when the override throws.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_out = new OdGeCurve3d(pEdgeCurve, true);
    try {
      var __ret = getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurve_out);
      return (int)__ret;
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_out).Handle;
    }
  }

  /// <summary>
  /// Adapter for the four-parameter overload connected as delegate 10. It calls the managed
  /// override that takes the extra dependency argument.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_out = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // A zero arg2 becomes a null dependency, so an override must accept null there. Otherwise
      // the pointer is wrapped with false.
      var __ret = getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurve_out);
      return (int)__ret;
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_out).Handle;
    }
  }

  /// <summary>
  /// The axis pointer is wrapped as an OdGeVector3d, so the override's result lands in the native
  /// vector.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  /// <summary>
  /// Same out-parameter pattern as getEdgeSubentityGeometry, applied to a surface. The handle of
  /// whatever surface the override returns is read in finally.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurface_out = new OdGeSurface(pFaceSurface, true);
    try {
      var __ret = getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurface_out);
      return (int)__ret;
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurface_out).Handle;
    }
  }

  /// <summary>
  /// Adapter for setVertexSubentityGeometry. The new position pointer is wrapped as an OdGePoint3d
  /// before the managed call.
  /// </summary>
  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The curve is fetched with Helpers.GetObject, not GetRXObject as the entity is, since
    // OdGeCurve3d is a geometry value rather than an RX object.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  /// <summary>
  /// The new surface is fetched with Helpers.GetObject, as in setEdgeSubentityGeometry, while the
  /// entity uses GetRXObject.
  /// </summary>
  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  /// <summary>
  /// Both entity pointers, the target and the source geometry, are wrapped with GetRXObject and the
  /// false flags.
  /// </summary>
  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  /// <summary>
  /// The subentity path arrives as an object id array and the output transform as a matrix. Both
  /// are wrapped so the override fills the native matrix in place.
  /// </summary>
  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The persistent id arrives as packed data holding the id pointer and update information. It
  /// must be unpacked before use and freed afterwards.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr persSubentIdToMirror_PrependData;
    IntPtr persSubentIdToMirror_SwigData;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirror_PrependData, out persSubentIdToMirror_SwigData);
    // Only the prepended id pointer is wrapped for the managed call. The swig part is kept to
    // write a replacement back.
    OdDbAssocPersSubentId persSubentIdToMirror_out = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirror_PrependData, false, true);
    try {
      var __ret = mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirror_out);
      return (int)__ret;
    } finally {
      // If the override swapped in a different persistent id through the ref parameter, its new
      // handle differs from the one passed in, and the update function pushes it back to the
      // native caller.
      IntPtr updatePackData = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirror_out).Handle;
      if (persSubentIdToMirror_PrependData != updatePackData)
        OdSwigDirectorHelper.director_callUpdateFunction(persSubentIdToMirror_SwigData, updatePackData);
      // The packed data is freed in finally whether the override succeeded, threw or left the id
      // unchanged, so each call releases it exactly once.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// getRigidSetState already returns an int, so unlike the other int adapters there is no enum
  /// cast.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// The transform pointer is wrapped as a matrix, so the override writes the rigid-set transform
  /// into native memory.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Same wrapping as getRigidSetTransform. Here the matrix is input that the override reads.
  /// </summary>
  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// A void callback, so like copyFrom it turns every managed exception into a native error rather
  /// than letting it cross the native boundary.
  /// </summary>
  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    }    catch (OdEdEmptyInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdEdOtherInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdError native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Same exception translation as fillStartVertexSubentId. Od errors are rethrown natively, and
  /// others are sent as text.
  /// </summary>
  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    }    catch (OdEdEmptyInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdEdOtherInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdError native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the array pointer so the managed override appends vertex ids to the native array. Any
  /// exception is translated as in the other void adapters.
  /// </summary>
  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    }    catch (OdEdEmptyInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdEdOtherInput native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (OdError native_OdException) {
      DbConstraints_Globals.throw_native_OdError(native_OdException);
    }    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback signatures handed to native code, one per director slot and numbered to match
  /// swigMethodTypesN and swigDelegateN. Objects cross as IntPtr, result codes as int, and void
  /// slots have no return value.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPolylinePersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocPolylinePersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocPolylinePersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocPolylinePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  /// <summary>
  /// Delegate 10 has the extra dependency parameter that separates it from delegate 9, though both
  /// serve getEdgeSubentityGeometry.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocPolylinePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssocPolylinePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocPolylinePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocPolylinePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

  /// <summary>
  /// Instance fields that keep each connected delegate reachable for the life of this wrapper. A
  /// slot stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssocPolylinePersSubentIdPE_25 swigDelegate25;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by reflection.
  /// The index N matches delegate N and swigDelegateN.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches the parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType matches the out OdGeCurve3d parameter. Without it GetMethod would look for a
  /// by-value curve and find no override.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  /// <summary>
  /// Differs from swigMethodTypes9 only by the OdDbImpAssocGeomDependency parameter, which keeps
  /// the two getEdgeSubentityGeometry overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  /// <summary>
  /// The by-ref type matches the ref OdDbAssocPersSubentId parameter of mirrorPersSubent.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
}

}
