/*
 * Wraps a native persistent-subentity protocol extension for elliptical arcs so that .NET code can
 * call it and can also override its virtual methods. Calls from .NET go through public or
 * protected overrides that forward to native entry points, choosing an explicit entry point when a
 * managed subclass overrides the method. Calls from native code come back through private callback
 * methods, which are registered as delegates when a managed instance is created. The native
 * pointer in swigCPtr, together with the inherited ownership flag, ties each wrapper to its native
 * object until Dispose releases it. After every native call, a pending native error is rethrown as
 * a managed exception before any result is used.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Managed subclasses may override the virtual members; an override is seen by native callers only
/// if the instance was built with the parameterless constructor, because that is the one that
/// registers the callback delegates.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
public class OdDbAssocEllArcPersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
  /// <summary>
  /// Native pointer to this exact type, as opposed to the upcast pointer the base class keeps;
  /// HandleRef keeps this wrapper reachable while a native call that uses it is running, and the
  /// pointer is set to zero once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, so base and derived
  /// wrappers each hold the pointer suited to their own type; cMemoryOwn records whether this
  /// wrapper deletes the native object when it is disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocEllArcPersSubentIdPE(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr); }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so native functions receive a null
  /// pointer rather than the call failing on the .NET side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocEllArcPersSubentIdPE obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on this for the whole release so that two threads cannot both see a non-zero
  /// handle and delete the native object twice; the ownership flag is cleared before the delete so
  /// that a repeated or re-entrant Dispose does not free it again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocEllArcPersSubentIdPE(swigCPtr);
        }
        // The handle is set to zero even when this wrapper did not own the native object, so later
        // calls see an already released wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose, including one where the handle was already zero, so the base class
      // always gets to release its own pointer and state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any Rx object to this type using the native cast and wraps the resulting pointer;
  /// like createObject and createNewPersSubent it passes true as the first flag to GetRXObject,
  /// whereas desc, isA and queryX pass false.
  /// </summary>
  public static OdDbAssocEllArcPersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssocEllArcPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocEllArcPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors raised during the call are stored rather than thrown across the native
    // boundary; this check must follow the native call and come before the return, or the error
    // would stay pending and surface on some unrelated later call.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance or native pointer; it returns the class descriptor from the
  /// native side.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, a call that reaches this method normally comes from
  /// that override calling the base, so the explicit entry point runs this class's own native
  /// implementation instead of dispatching virtually back into the managed override, which would
  /// loop forever; otherwise the ordinary virtual native entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_isASwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on the signature in swigMethodTypes0; the protocol class is
  /// passed as its raw native handle, or as zero for null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_queryXSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the new persistent id with the same flags as cast and createObject; entity, compound id
  /// and subentity id go across as native handles, so a null entity becomes a null native pointer.
  /// </summary>
  public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as an int and the array as its raw handle, so the native side appends the
  /// found ids into the caller's own array object; the OdResult status is read back from the native
  /// int.
  /// </summary>
  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The start and end vertex ids and the array of other vertex ids are passed by native pointer,
  /// so results the native code writes go into the caller's wrapper objects rather than into
  /// copies.
  /// </summary>
  public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The curve pointer starts at zero and is filled in by the native call through its out argument;
  /// wrapping is deferred to the finally block so that pEdgeCurve is assigned on every path,
  /// including when a pending error is thrown.
  /// </summary>
  public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
    IntPtr pEdgeCurveTemp_ptr = global::System.IntPtr.Zero;
    try {
      OdResult ret = (OdResult)((SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveTemp_ptr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveTemp_ptr)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Ownership of the returned curve depends on the current memory transaction: with one
      // active, an owning wrapper is handed to the transaction and the caller's wrapper does not
      // own the curve; with none, the caller's wrapper owns it and frees it on dispose.
      MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (tr != null) tr.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveTemp_ptr, true));
      // Example: with tr null the third argument is true, so pEdgeCurve owns the native curve;
      // with a transaction it is false, and the wrapper added to tr on the line above is the only
      // owner.
      pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveTemp_ptr, tr == null);
    }
  }

  /// <summary>
  /// The new curve is passed by native handle; whether the entity is modified is decided on the
  /// native side, and the outcome comes back only as the OdResult.
  /// </summary>
  public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point's own native pointer is passed, so the native code works on the caller's OdGePoint3d
  /// object rather than on a copy.
  /// </summary>
  public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setEdgeSubentityGeometry but for a vertex, keyed on swigMethodTypes14, whose
  /// parameter list matches swigMethodTypes8 of the getter.
  /// </summary>
  public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The replacement geometry is another entity, passed by its native handle; swigMethodTypes17
  /// lists OdDbEntity twice to match this signature.
  /// </summary>
  public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The axis vector is passed by native pointer, so the native code works on the caller's vector
  /// object.
  /// </summary>
  public override OdResult getAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d axis) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getAxisSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes12, which matches swigMethodTypes11 of the getter; only the method name
  /// given to SwigDerivedClassHasMethod tells the two apart.
  /// </summary>
  public override OdResult setAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d newAxis) {
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setAxisSubentityGeometrySwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(newAxis)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_setAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(newAxis))));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected and void, so the only way a failure reaches the caller is through the
  /// pending-exception check; the third id is passed by pointer for the native code to fill in.
  /// </summary>
  protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The third parameter is forwarded to the native call as it stands, in the same position as in
  /// fillStartVertexSubentId.
  /// </summary>
  protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is passed by its raw handle, so the native side adds ids directly into the caller's
  /// array.
  /// </summary>
  protected override void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocEllArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle); else DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed on a raw pointer rather than a wrapper, so it can be asked about a native
  /// object before any managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the native object through its static factory and wraps it with the same flags as cast;
  /// unlike the parameterless constructor, it connects no callbacks here.
  /// </summary>
  public static OdDbAssocEllArcPersSubentIdPE createObject() {
    OdDbAssocEllArcPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocEllArcPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper; the pending check runs before any callbacks are
  /// connected, so a failed construction throws without registering delegates against a bad
  /// pointer.
  /// </summary>
  public OdDbAssocEllArcPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEllArcPersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the base constructors, because SwigDirectorConnect passes swigCPtr to the
    // native side and needs it to be set.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the delegates have been created and
    // registered with native code.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 26 virtual slots, a delegate is created only when a subclass of this type
  /// overrides that method; the rest stay null, and the same null-or-delegate list is then
  /// registered in one native call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only isA gets swigDelegate1 set and every other delegate
    // null, so native calls to isA reach the managed override while the other methods keep their
    // native behaviour.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // Slots 9 and 10 both refer to getEdgeSubentityGeometry but use different parameter lists,
    // swigMethodTypes9 and swigMethodTypes10, so each overload is detected and connected
    // separately.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocEllArcPersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // The delegates are passed in fixed slot order 0 through 25, and that position is what
    // identifies each callback to the native side, so inserting or reordering slots changes which
    // managed method native code reaches.
    DbConstraints_GlobalsPINVOKE.OdDbAssocEllArcPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Finds the instance method, public or not, with the exact name and parameter types on the
  /// runtime type, and reports whether its declaring type is a strict subclass of this class;
  /// IsSubclassOf is false for the class itself and for its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Example: for class A derived from this type that overrides queryX, the lookup returns
    // A.queryX, whose declaring type A passes the test; for a plain instance it returns this
    // class's own queryX and the test fails.
    return (this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbAssocEllArcPersSubentIdPE)));
  }

  /// <summary>
  /// Entry point for native calls to queryX: the incoming pointer is wrapped with false flags and
  /// passed to the managed override, and the result's raw handle is returned, zero if the override
  /// returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor the managed override returns; the managed
  /// wrapper is not kept by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through native frames, so each is caught here and raised again on
  /// the native side; the catch clauses are tried in the order written, and any other exception is
  /// passed on as the text from ToString.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The subentity id is wrapped with false ownership, so when that temporary wrapper is disposed
  /// it does not free the native id that still belongs to the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The override's OdResult is returned to native code as its int value; the subents array wrapper
  /// does not own the native array and only gives access to it.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// The int from native code is cast back to OdDb_SubentType before the override sees it,
  /// mirroring the cast to int in getAllSubentities.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  /// <summary>
  /// All four id and array arguments are non-owning wrappers over native memory, so anything the
  /// override writes into them ends up in the native caller's objects.
  /// </summary>
  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// Like getEdgeVertexSubentities, with separate arrays for control point and fit point ids, both
  /// wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The position is wrapped without ownership over the native point, so a value the override
  /// writes into it lands in the native caller's point.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// The managed override receives the entity and edge id as non-owning wrappers and supplies the
  /// curve through its out parameter; its OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurveTemp = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurveTemp);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveTemp).Handle;
    }
  }

  /// <summary>
  /// Second overload callback: a zero dependency pointer becomes null, otherwise a non-owning
  /// dependency wrapper, before the four-argument override is called.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurveTemp = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurveTemp);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveTemp).Handle;
    }
  }

  /// <summary>
  /// The axis vector is wrapped without ownership over native memory, so the override reads and
  /// writes the native caller's vector.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  /// <summary>
  /// Mirrors the getter callback; the new axis is wrapped without ownership and forwarded to the
  /// managed override.
  /// </summary>
  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr newAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(newAxis, false));
  }

  /// <summary>
  /// The override supplies the face surface through an out parameter, and its OdResult comes back
  /// as an int.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurfaceTemp = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurfaceTemp);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurfaceTemp).Handle;
    }
  }

  /// <summary>
  /// Same shape as the vertex getter callback, with the new position wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  /// <summary>
  /// The new curve is wrapped with Helpers.GetObject rather than GetRXObject, both flags false.
  /// </summary>
  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  /// <summary>
  /// Wraps the surface with Helpers.GetObject, both flags false, and forwards it to the managed
  /// override.
  /// </summary>
  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  /// <summary>
  /// Both the target and the replacement entity are wrapped with false flags before the override is
  /// called.
  /// </summary>
  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  /// <summary>
  /// The path of object ids and the matrix are wrapped without ownership, so the override reads or
  /// fills in the native caller's objects.
  /// </summary>
  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The incoming argument packs a pointer together with an update callback, so that when the
  /// override replaces the persistent id through its ref parameter, native code can be told of the
  /// new object.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr persSubentIdToMirrorTemp_ptr;
    global::System.IntPtr persSubentIdToMirrorTemp_updateCallback;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirrorTemp_ptr, out persSubentIdToMirrorTemp_updateCallback);
    OdDbAssocPersSubentId persSubentIdToMirrorTemp = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirrorTemp_ptr, false, true);
    try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirrorTemp);
    } finally {
      global::System.IntPtr persSubentIdToMirrorTemp_ptr_after = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirrorTemp).Handle;
      // The callback runs only when the override changed the reference; example: if the override
      // assigns a fresh OdDbAssocPersSubentId the two handles differ and the new pointer is
      // reported, while a value left as it was causes no call.
      if (persSubentIdToMirrorTemp_ptr != persSubentIdToMirrorTemp_ptr_after) {
        OdSwigDirectorHelper.director_callUpdateFunction(persSubentIdToMirrorTemp_updateCallback, persSubentIdToMirrorTemp_ptr_after);
      }
      // Frees the packed argument on every path, including when the override throws, so that it is
      // released once the call is over.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// Takes only the entity and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return (int)getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// The matrix is wrapped without ownership over native memory, so a transform the override writes
  /// into it reaches the native caller.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Same shape as the getter callback; the matrix carries the transform to apply.
  /// </summary>
  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Void callback, so like copyFrom it converts managed exceptions into native errors instead of
  /// letting them cross the native boundary.
  /// </summary>
  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion of exceptions as fillStartVertexSubentId; the third id is wrapped without
  /// ownership for the override to fill in.
  /// </summary>
  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The array is wrapped without ownership, so ids the override appends go straight into the
  /// native caller's array.
  /// </summary>
  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback signatures seen by native code: objects travel as IntPtr and enum or result values as
  /// int, and the number at the end of each name is the slot index used in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocEllArcPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocEllArcPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocEllArcPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocEllArcPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr newAxis);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocEllArcPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssocEllArcPersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocEllArcPersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocEllArcPersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

  /// <summary>
  /// The fields keep each created delegate reachable for as long as this wrapper is, since native
  /// code holds function pointers made from them and a collected delegate would leave those
  /// pointers dangling.
  /// </summary>
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssocEllArcPersSubentIdPE_25 swigDelegate25;


  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per slot, so
  /// overloads are told apart by signature and not just by name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType is needed for out and ref parameters; without it GetMethod would look for a
  /// by-value OdGeCurve3d parameter and fail to match the method that takes an out curve.
  /// </summary>
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  /// <summary>
  /// The ref parameter of mirrorPersSubent is matched with a by-ref type in the same way as the out
  /// parameters in slots 9, 10 and 13.
  /// </summary>
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbEntity) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  /// <summary>
  /// Slots 23 to 25 describe the protected methods, which the lookup can find because it includes
  /// NonPublic members.
  /// </summary>
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
}

}
