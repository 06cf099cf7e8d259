/*
 * Wraps a native object of the same-named class in a managed class. Each virtual call is forwarded
 * to the native library through DbConstraints_GlobalsPINVOKE, and managed subclasses can override
 * those virtuals as callbacks from native code. Outward calls go through the public and protected
 * overrides: each one uses reflection to choose between a plain native entry and a SwigExplicit
 * entry, then rethrows any pending native exception. Inward calls arrive at the private
 * SwigDirectorMethod handlers, which the parameterless constructor registers as delegates only for
 * methods the runtime type overrides. The state they share is the native handle in swigCPtr and
 * the delegate fields that native code calls back through.
 */
namespace QUALENIX.Drawings.DbConstraints {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native object beside the base class's handle, because the
/// constructor gives the base an upcast pointer rather than cPtr itself.
/// </summary>
public class OdDbAssocLinePersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
  /// <summary>
  /// Native pointer seen as this exact type, passed as the first argument of every forwarding call;
  /// Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable virtual, numbered 0 to 25 in the same order as the swigMethodTypes
  /// arrays and the director_connect arguments. Holding the delegates in fields keeps them
  /// reachable by the garbage collector while native code holds function pointers marshaled from
  /// them. A field stays null when the runtime type does not override its method.
  /// </summary>
  SwigDelegateOdDbAssocLinePersSubentIdPE_0 swigDelegate0;
  SwigDelegateOdDbAssocLinePersSubentIdPE_1 swigDelegate1;
  SwigDelegateOdDbAssocLinePersSubentIdPE_2 swigDelegate2;
  SwigDelegateOdDbAssocLinePersSubentIdPE_3 swigDelegate3;
  SwigDelegateOdDbAssocLinePersSubentIdPE_4 swigDelegate4;
  SwigDelegateOdDbAssocLinePersSubentIdPE_5 swigDelegate5;
  SwigDelegateOdDbAssocLinePersSubentIdPE_6 swigDelegate6;
  SwigDelegateOdDbAssocLinePersSubentIdPE_7 swigDelegate7;
  SwigDelegateOdDbAssocLinePersSubentIdPE_8 swigDelegate8;
  SwigDelegateOdDbAssocLinePersSubentIdPE_9 swigDelegate9;
  SwigDelegateOdDbAssocLinePersSubentIdPE_10 swigDelegate10;
  SwigDelegateOdDbAssocLinePersSubentIdPE_11 swigDelegate11;
  SwigDelegateOdDbAssocLinePersSubentIdPE_12 swigDelegate12;
  SwigDelegateOdDbAssocLinePersSubentIdPE_13 swigDelegate13;
  SwigDelegateOdDbAssocLinePersSubentIdPE_14 swigDelegate14;
  SwigDelegateOdDbAssocLinePersSubentIdPE_15 swigDelegate15;
  SwigDelegateOdDbAssocLinePersSubentIdPE_16 swigDelegate16;
  SwigDelegateOdDbAssocLinePersSubentIdPE_17 swigDelegate17;
  SwigDelegateOdDbAssocLinePersSubentIdPE_18 swigDelegate18;
  SwigDelegateOdDbAssocLinePersSubentIdPE_19 swigDelegate19;
  SwigDelegateOdDbAssocLinePersSubentIdPE_20 swigDelegate20;
  SwigDelegateOdDbAssocLinePersSubentIdPE_21 swigDelegate21;
  SwigDelegateOdDbAssocLinePersSubentIdPE_22 swigDelegate22;
  SwigDelegateOdDbAssocLinePersSubentIdPE_23 swigDelegate23;
  SwigDelegateOdDbAssocLinePersSubentIdPE_24 swigDelegate24;
  SwigDelegateOdDbAssocLinePersSubentIdPE_25 swigDelegate25;
  object locker=new object();

  /// <summary>
  /// The base class receives the pointer after the native upcast, so each class in the chain holds
  /// its own view of the same object; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocLinePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
}

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocLinePersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, which marshals as a null pointer, so callers can pass
    // null arguments straight through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  /// <summary>
  /// Runs under a lock on this instance so two threads disposing at the same time cannot both reach
  /// the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete is called, so even if the delete throws,
        // no later call tries to delete the same object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocLinePersSubentIdPE(swigCPtr);
        }
        // A zero handle makes any later Dispose skip the whole native block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed whether or not this wrapper owned the native object or had
      // already released it.
      base.Dispose(disposing);
    }
}

  public static OdDbAssocLinePersSubentIdPE cast(OdRxObject pObj) {
    // Asks the native side to cast pObj's object to this type and wraps the pointer it returns.
    // The second GetRXObject argument is true here, as in createObject and createNewPersSubent,
    // and false in desc, isA and queryX.
    OdDbAssocLinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocLinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // This check follows every native call in the class, so an error the native layer records
    // during the call surfaces as a managed exception before the result is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // A static call that needs no instance; it returns the class descriptor shared by all objects
    // of this type.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, the SwigExplicit entry runs this class's native implementation
    // directly. The plain entry dispatches virtually and could come back through the director into
    // the managed override, so a subclass calling base.isA() would recurse.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_isASwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // protocolClass is passed by handle, so a null argument arrives natively as a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_queryXSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    // All three inputs are passed by handle, and the returned object is wrapped with the same
    // GetRXObject flags that cast uses.
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>(SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getTransientSubentIds(OdDbEntity entity, OdDbAssocPersSubentId perSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    // The subents array is passed by its raw handle, so whatever the native call writes into it is
    // visible through the caller's managed wrapper; the int result is converted to OdResult.
    int ret = SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    // subentType is sent as its int value and converted back to OdDb_SubentType in the director
    // handler, so both sides depend on the same enum numbering.
    int ret = SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    // The start and end vertex ids and the otherVertexSubentIds array are passed by handle, so the
    // native side can write its results into them in place.
    int ret = SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
    // Starts at zero so the finally block still has a defined value to wrap if the native call
    // throws before setting it.
    IntPtr cPtr = global::System.IntPtr.Zero;
    try {
      int ret = SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out cPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out cPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // The finally block runs on success and on exception, so the out parameter is always
      // assigned. With an active memory transaction, the transaction receives a wrapper that owns
      // the native curve, and the caller gets a second, non-owning wrapper over the same pointer.
      // With no transaction, the caller's wrapper owns it. Exactly one wrapper is created with
      // ownership true.
      MemoryTransaction trans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (trans != null) trans.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr, true));
      pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr, trans == null);
    }
  }

  public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
    // Reflection over the runtime type picks the entry point on every call rather than once at
    // construction, so the choice always matches the actual override.
    int ret = SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    // vertexPosition is passed by handle, so a position the native side writes lands in the
    // caller's OdGePoint3d.
    int ret = SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    // The native side reads newVertexPosition through its handle; the caller's point object is not
    // replaced.
    int ret = SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    // Both entities are passed by handle; pNewSubentityGeometry supplies the replacement geometry
    // for subentId on pEntity.
    int ret = SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    // Returns nothing, so the only way a failure shows up is the pending-exception check that
    // follows.
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    // Uses the same dispatch and exception check as fillStartVertexSubentId; the third argument is
    // passed on under its given name.
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    // otherVertexSubentIds goes across as a raw array handle, so entries the native side adds
    // appear in the caller's array.
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocLinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle); else DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so no managed object for that pointer is needed
    // to ask for its class name.
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's createObject, so calling it on this type yields this
  /// type; the result is wrapped with the second flag true, as in cast.
  /// </summary>
  public new static OdDbAssocLinePersSubentIdPE createObject() {
    OdDbAssocLinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocLinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it. The pending-exception check runs only
  /// after the chained constructor has already wrapped the returned pointer.
  /// </summary>
  public OdDbAssocLinePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocLinePersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool directorsEnabled = typeof(OdDbAssocLinePersSubentIdPE) != this.GetType();
    // Runs after the chained constructor has set swigCPtr, because SwigDirectorConnect passes that
    // handle to the native side.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, when the delegate fields for this instance have already
    // been set.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for virtuals the runtime type overrides. For an instance of exactly
  /// this class no check succeeds, and all 26 slots go to the native side as null. For example, a
  /// subclass that overrides only getAllSubentities gets swigDelegate5 set and 25 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAssocLinePersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAssocLinePersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAssocLinePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAssocLinePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAssocLinePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAssocLinePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAssocLinePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAssocLinePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAssocLinePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAssocLinePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // swigMethodTypes9 and swigMethodTypes10 tell apart the two getEdgeSubentityGeometry overloads
    // by parameter list, so each overload has its own slot and handler.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAssocLinePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAssocLinePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAssocLinePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAssocLinePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAssocLinePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAssocLinePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAssocLinePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAssocLinePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAssocLinePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAssocLinePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAssocLinePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAssocLinePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAssocLinePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbAssocLinePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbAssocLinePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbAssocLinePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // The argument order must match the native director_connect signature, because slot n is
    // paired with delegate n and with swigMethodTypes n.
    DbConstraints_GlobalsPINVOKE.OdDbAssocLinePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including inherited
  /// and non-public instance methods, so protected overrides such as fillStartVertexSubentId are
  /// found. IsSubclassOf is strict: a method declared by this class or by an ancestor gives false,
  /// and only one declared in a derived class gives true. Example: for MyPE overriding
  /// getAllSubentities, GetMethod returns MyPE.getAllSubentities, whose declaring type MyPE derives
  /// from this class, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocLinePersSubentIdPE)));
  }

  /// <summary>
  /// Called by native code only when a subclass overrides queryX. It wraps the incoming class
  /// pointer, runs the virtual, and returns the result's native handle, or zero if the result is
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the handle of the descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Every caught exception goes to a native-error routine instead of leaving the callback into
  /// native frames. The specific OdError types are forwarded as errors, and any other
  /// System.Exception is forwarded only as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }    
  }

  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    // subentId is wrapped with ownership false, so the temporary OdDbSubentId does not release the
    // native id that the caller still owns.
    IntPtr ret = OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity), Helpers.GetRXObject<OdDbCompoundObjectId>(compId), new OdDbSubentId(subentId, false))).Handle;
    return ret;
  }

  private int SwigDirectorMethodgetTransientSubentIds(IntPtr entity, IntPtr perSubentId, IntPtr subents) {
    // The array wrapper does not own the native array, so entries the override adds go straight
    // into the caller's native array, and nothing is freed when the wrapper is collected.
    int ret = (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(entity), Helpers.GetRXObject<OdDbAssocPersSubentId>(perSubentId), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
    return ret;
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    // subentType arrives as an int and is cast to the enum before the override sees it.
    int ret = (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    // All four output containers wrap the caller's native objects without ownership, so the
    // override fills them in place.
    int ret = (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    // Serves a virtual that this class does not override; it runs only when a subclass overrides
    // getSplineEdgeVertexSubentities, and both point arrays wrap the caller's storage.
    int ret = (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    // The point wraps the caller's native point without owning it, so a position the override
    // writes goes directly into native memory.
    int ret = (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
    return ret;
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    // The incoming pointer is wrapped with ownership true and passed as the starting value of the
    // out argument. The override must assign the argument before returning, and the finally block
    // then reads the handle of the curve it chose into pEdgeCurve.
    OdGeCurve3d out_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try { int ret = (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), out out_pEdgeCurve);
      return ret;
    } finally { pEdgeCurve = OdGeCurve3d.getCPtr(out_pEdgeCurve).Handle; }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d out_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    // A zero arg2 becomes a null dependency and any other value a non-owning
    // OdDbImpAssocGeomDependency wrapper; the out-curve handling is the same as in the
    // three-argument overload.
    try { int ret = (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), (arg2 != (IntPtr)0 ) ? new OdDbImpAssocGeomDependency(arg2, false) : null, out out_pEdgeCurve);
      return ret;
    } finally { pEdgeCurve = OdGeCurve3d.getCPtr(out_pEdgeCurve).Handle; }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    // The axis vector wraps the caller's native vector without ownership, so the override's result
    // is written in place.
    int ret = (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
    return ret;
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    // pNewAxis is read by the override through a non-owning wrapper over the caller's vector.
    int ret = (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
    return ret;
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    // Handled like the edge-curve case: an owning wrapper starts as the out value, and the finally
    // block reads back the handle of the surface the override assigned.
    OdGeSurface out_pFaceSurface = new OdGeSurface(pFaceSurface, true);
    try { int ret = (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(faceSubentId, false), out out_pFaceSurface);
      return ret;
    } finally { pFaceSurface = OdGeSurface.getCPtr(out_pFaceSurface).Handle; }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    // The new position wraps the caller's point without ownership.
    int ret = (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
    return ret;
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // pNewEdgeCurve goes through Helpers.GetObject rather than a non-owning constructor, unlike
    // the point and id arguments in the other handlers.
    int ret = (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve));
    return ret;
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    // The new surface is obtained the same way as the new edge curve in the edge handler.
    int ret = (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface));
    return ret;
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    // Both entity pointers are wrapped through GetRXObject, so the override receives managed
    // entities for the target and for its new geometry.
    int ret = (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry));
    return ret;
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // fullSubentPath and trans wrap the caller's native objects without ownership, so a transform
    // the override writes into trans reaches the caller.
    int ret = (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
    return ret;
  }

  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr persSubentIdToMirrorPtr;
    IntPtr persSubentIdToMirrorPackedData;
    // The native side passes one packed value carrying both the object pointer and the data needed
    // to write a replacement back; director_UnpackData splits it into those two parts.
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirrorPtr, out persSubentIdToMirrorPackedData);
    // Wrapped with the second GetRXObject flag false, as in desc and isA, before being handed to
    // the override by ref.
    OdDbAssocPersSubentId in_persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirrorPtr, false, true);
    
    try {
      int ret = (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity), ref in_persSubentIdToMirror);
      return ret;
    } finally { 
      
      // Compares the handle after the call with the original. Example: the original handle is A;
      // if the override assigns an object with handle B, the update runs with B, and if it leaves
      // the argument alone, no update is made.
      IntPtr persSubentIdToMirrorPtrUpdatedHandle = OdDbAssocPersSubentId.getCPtr(in_persSubentIdToMirror).Handle;
      if(persSubentIdToMirrorPtr != persSubentIdToMirrorPtrUpdatedHandle)
      {			
        OdSwigDirectorHelper.director_callUpdateFunction(persSubentIdToMirrorPackedData,persSubentIdToMirrorPtrUpdatedHandle);
      }
      // The packed data is freed on every path, including when the override throws, and only after
      // the update call has used it.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    // The single entity argument is wrapped and the override's enum result is returned as its int
    // value.
    int ret = (int)getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0));
    return ret;
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // trans wraps the caller's matrix without ownership, so a transform the override writes lands
    // in native memory.
    int ret = (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdGeMatrix3d(trans, false));
    return ret;
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // The override reads the new transform from a non-owning wrapper over the caller's matrix.
    int ret = (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdGeMatrix3d(trans, false));
    return ret;
  }

  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    
    // Converts exceptions to native errors as the copyFrom handler does, since this void callback
    // has no result through which to report failure.
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }    
  }

  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    
    // Same exception conversion as the start-vertex handler, with both ids wrapped without
    // ownership.
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }    
  }

  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    
    // The array is wrapped without ownership, so ids the override adds reach the caller's native
    // array; exceptions are converted as in the other void handlers.
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }    
  }

  /// <summary>
  /// Callback signatures as native code sees them: objects as IntPtr, enums and OdResult as int,
  /// and void where the managed method returns nothing; delegate n matches swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocLinePersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocLinePersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocLinePersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocLinePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_4(IntPtr entity, IntPtr perSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  /// <summary>
  /// The extra arg2 matches the second getEdgeSubentityGeometry overload, which takes a dependency
  /// object.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// persSubentIdToMirror is the packed value that SwigDirectorMethodmirrorPersSubent unpacks.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocLinePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssocLinePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocLinePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocLinePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find the exact overload; index n
  /// belongs to the method behind delegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// The empty array matches the parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  /// <summary>
  /// Lists the enum type rather than int because the managed signature takes OdDb_SubentType.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType matches the out parameter; a plain OdGeCurve3d entry would describe a by-value
  /// parameter, and the lookup would not find the override.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  /// <summary>
  /// Holds the same types as swigMethodTypes11; the method name passed with the array keeps the get
  /// and set lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  /// <summary>
  /// Identical to swigMethodTypes8; only the method name paired with it differs.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  /// <summary>
  /// By-ref type for the ref argument of mirrorPersSubent.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  /// <summary>
  /// Identical to swigMethodTypes23; only the method name paired with it differs.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
}
}
