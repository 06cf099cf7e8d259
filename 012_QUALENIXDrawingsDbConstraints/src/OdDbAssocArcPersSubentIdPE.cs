/*
 * Exposes a native arc persistent-subentity protocol-extension object to managed code and lets
 * managed subclasses override its virtual methods. Each forwarding method turns its arguments into
 * raw handles, calls a native entry point, then rethrows any exception the native side left
 * pending. When the runtime type overrides a method, the call goes to a separate explicit native
 * entry instead of the virtual one. The default constructor registers delegates so native code can
 * call back into those overrides through the private director methods. One set of static signature
 * arrays drives both choices through reflection, and Dispose releases the native object according
 * to the ownership flag.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// Concrete class of an Arc Persistent Subentity Id Protocol Extension
/// </summary>
public class OdDbAssocArcPersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
  /// <summary>
  /// Handle to the native object as this class sees it, while the base class receives the upcast
  /// pointer. Dispose resets it to a zero handle, and that zero is what stops a second release.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One field per overridable native virtual. Each stays null unless SwigDirectorConnect finds a
  /// managed override. Index N lines up with swigMethodTypesN and with position N in the
  /// director_connect call. Keeping the delegates in fields keeps them reachable while this wrapper
  /// lives, because native code holds only the function pointers made from them.
  /// </summary>
  private SwigDelegateOdDbAssocArcPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssocArcPersSubentIdPE_25 swigDelegate25;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// pointer is upcast natively before it reaches the base constructor so the base class addresses
  /// the object through its own type's pointer, while this class keeps the original pointer in
  /// swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocArcPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocArcPersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so callers can pass a missing object to native code as
    // a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle check skips all work on a repeated call,
  /// and the ownership flag is cleared before delete so a re-entrant call cannot delete again.
  /// Wrappers made with cMemoryOwn false only drop their handle. The base Dispose runs in every
  /// case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls on the same object, so only one of
    // them can see a non-zero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocArcPersSubentIdPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic runtime object to this wrapper type through the native cast. A null pObj
  /// reaches native code as a zero pointer via OdRxObject.getCPtr.
  /// </summary>
  public static OdDbAssocArcPersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssocArcPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocArcPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native wrappers record an exception instead of throwing across the native boundary. Checking
    // right after the call raises it as a managed exception before a possibly meaningless result
    // is returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the runtime class descriptor registered for the
  /// native type.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod picks the native entry. If a managed subclass overrides isA, the
  /// explicit entry runs the native implementation directly, so a base.isA() call from that
  /// override does not loop back through the director into the override. Otherwise the ordinary
  /// virtual entry is used. Every forwarding method below follows this rule.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_isASwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class goes down as its native handle, so a null protocolClass becomes a zero
  /// pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_queryXSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a persistent id for the given entity, compound id and subentity. The result wrapper
  /// gets true for both GetRXObject flags, as in cast and createObject, whereas isA and queryX pass
  /// false first.
  /// </summary>
  public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes down as its int value, and the native int comes back as an OdResult. Only the
  /// array's raw handle is passed, so entries the native side writes land in the caller's
  /// allSubentIds object.
  /// </summary>
  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    int ret = ((SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The three id objects and the array go down by handle, so whatever the native side writes into
  /// them is visible to the caller afterwards. The return value is only the status code.
  /// </summary>
  public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    int ret = ((SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns the edge curve through an out parameter. Its native pointer starts at zero and is set
  /// by the native call.
  /// </summary>
  public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
    IntPtr intPtrpEdgeCurve = IntPtr.Zero;
    // The finally block runs even when a pending exception is thrown, so pEdgeCurve is assigned on
    // every path.
    try {
    int ret = ((SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out intPtrpEdgeCurve) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out intPtrpEdgeCurve)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
    // Exactly one wrapper owns the returned curve. With an active memory transaction, a wrapper
    // that owns the pointer is registered with the transaction, and pEdgeCurve gets a wrapper
    // built with ownership false. With no transaction, tr == null is true, so pEdgeCurve owns the
    // pointer and no second wrapper is made.
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (tr != null)
      tr.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), intPtrpEdgeCurve, true));
    pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), intPtrpEdgeCurve, tr == null);
    }
  }

  /// <summary>
  /// Passes the new curve by its handle and returns the native status code.
  /// </summary>
  public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
    int ret = (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The caller supplies the point object, and the native call writes the position into it through
  /// its handle.
  /// </summary>
  public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    int ret = (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The counterpart of getVertexSubentityGeometry: the point passed by handle supplies the new
  /// position.
  /// </summary>
  public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    int ret = (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Uses another entity, passed by handle, as the source geometry for the subentity identified by
  /// subentId.
  /// </summary>
  public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    int ret = (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Void methods use if/else instead of the conditional expression but apply the same override
  /// check. The result lands in startVertexSubentId, which is passed by handle.
  /// </summary>
  protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the object passed third through its handle, with the same dispatch as
  /// fillStartVertexSubentId.
  /// </summary>
  protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills otherVertexSubentIds through its handle. Unlike getEdgeVertexSubentities it returns no
  /// status code, so failures surface only as pending exceptions.
  /// </summary>
  protected override void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here rather than override, so this is the level subclasses override. Native
  /// code reaches such an override through swigDelegate4. It fills subents for the given persistent
  /// id and returns the status code.
  /// </summary>
  protected virtual OdResult getTransientSubentIds(OdDbEntity entity, OdDbAssocPersSubentId perSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    int ret = ((SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocArcPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static and works on a raw pointer, so it needs no wrapper instance to ask native code for the
  /// class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory in which native code creates the object. Unlike the public constructor, it does not
  /// call SwigDirectorConnect itself.
  /// </summary>
  public static OdDbAssocArcPersSubentIdPE createObject() {
    OdDbAssocArcPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocArcPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then wires the director. The pending check comes first,
  /// so no delegates are connected after a failed construction. SwigDirectorConnect runs once the
  /// chained constructor has set swigCPtr, which it passes to native code, and it reads GetType()
  /// to see the final subclass. The instance is then handed to DelegateHolder.
  /// </summary>
  public OdDbAssocArcPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocArcPersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each virtual the runtime type overrides and leaves the rest null,
  /// then passes all 26 slots to native code. For a plain instance of this class every check is
  /// false, so all slots are null. A subclass overriding only isA passes just swigDelegate1.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocArcPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocArcPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocArcPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocArcPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocArcPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocArcPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocArcPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocArcPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocArcPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocArcPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
    // getEdgeSubentityGeometry has two overloads, told apart by signature arrays 9 and 10. The
    // second adds an OdDbImpAssocGeomDependency before the out curve, and each overload gets its
    // own delegate and callback.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocArcPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocArcPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocArcPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocArcPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocArcPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocArcPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocArcPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocArcPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocArcPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocArcPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocArcPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocArcPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocArcPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocArcPersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocArcPersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocArcPersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // Argument order is the native callback order. Moving a delegate to another position would
    // bind it to a different native virtual.
    DbConstraints_GlobalsPINVOKE.OdDbAssocArcPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the instance method, public or not, by exact name and parameter list on the runtime
  /// type, and reports whether its declaring type is a strict subclass of this class. A type is not
  /// a subclass of itself, so a method declared only here or in a base gives false, while an
  /// override in a derived class gives true. Each name and type array passed in must match a
  /// declared method, because methodInfo is dereferenced directly.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocArcPersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks start here. Native code invokes them through the delegates when it
  /// dispatches a virtual on an object with a managed override. Incoming pointers are wrapped
  /// without taking ownership, the virtual call reaches the override, and the result goes back as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// A null descriptor from the override goes back as a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom comes from a base class, and the call resolves to the subclass override. Exceptions
  /// are caught here and re-raised on the native side instead of crossing the callback boundary.
  /// The more specific types come ahead of OdError, and any other exception is passed on only as
  /// its ToString text.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// subentId is wrapped with ownership false, so disposing that temporary wrapper does not free
  /// the native memory the caller still owns.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The override's OdResult is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr entity, IntPtr perSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(entity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(perSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// subentType arrives as an int and is cast to OdDb_SubentType. An int outside the enum's named
  /// values still converts, because C# enum casts do not check range.
  /// </summary>
  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  /// <summary>
  /// The id and array arguments are wrapped over the native objects, so values the override writes
  /// into them go straight into native memory.
  /// </summary>
  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  /// <summary>
  /// The control-point and fit-point arrays are both wrapped in place, so an override fills the
  /// native arrays directly.
  /// </summary>
  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  /// <summary>
  /// The point is wrapped over native memory, so a position the override writes into it reaches the
  /// native caller.
  /// </summary>
  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_r1 = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurve_r1);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_r1).Handle;
    }
  }

  /// <summary>
  /// In the second overload, a zero arg2 reaches the override as a null dependency, and any other
  /// value is wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_r1 = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurve_r1);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_r1).Handle;
    }
  }

  /// <summary>
  /// The axis vector is wrapped over the native one, so an override writes its result directly into
  /// the caller's vector.
  /// </summary>
  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurface_r1 = new OdGeSurface(pFaceSurface, true);
    try {
    return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurface_r1);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurface_r1).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The curve uses Helpers.GetObject while entities use GetRXObject; both wrap without
    // ownership.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // trans is wrapped over native memory as an OdGeMatrix3d, so a matrix the override fills is
    // seen by the native caller without copying back.
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The ref argument arrives as one packed pointer, not as the object itself.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr objectrepoOwner;
    IntPtr objectUpdateFunctionPtr;
    // Splits the packed pointer into the current object pointer and an update function pointer.
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out objectrepoOwner, out objectUpdateFunctionPtr);
    OdDbAssocPersSubentId persSubentIdToMirror_r1 = Helpers.GetRXObject<OdDbAssocPersSubentId>(objectrepoOwner, false, true);
    try {
    return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirror_r1);
    } finally {
      IntPtr persSubentIdToMirror_outPtr = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirror_r1).Handle;
      // An update happens only on replacement. If the override assigns a different object to
      // persSubentIdToMirror, the pointers differ and the update function receives the new handle.
      // If it edits the object in place, the pointers match and nothing is called.
      if (objectrepoOwner != persSubentIdToMirror_outPtr) {
        OdSwigDirectorHelper.director_callUpdateFunction(objectUpdateFunctionPtr, persSubentIdToMirror_outPtr);
      }
      // The packed block is freed on every path, including when the override throws.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// getRigidSetState already returns int, so this callback needs no cast, unlike the OdResult
  /// callbacks.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Uses the same exception translation as the copyFrom callback, because an exception thrown by
  /// the override would otherwise cross into native code.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as the start-vertex callback, with the third pointer
  /// wrapped in place so the override fills the native id.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The array is wrapped over native memory, so ids the override appends go straight into the
  /// native caller's array.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Method- signatures:
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Entry N of these arrays gives the parameter types for the reflection lookup of method N and
  /// matches swigDelegateN, including swigMethodTypes0 just above. Array 1 is empty because isA
  /// takes no arguments.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  /// <summary>
  /// MakeByRefType marks out or ref parameters. Without it, the exact-signature lookup would not
  /// match the by-reference overloads.
  /// </summary>
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  /// <summary>
  /// Arrays 8 and 14, 11 and 12, and 23 and 24 hold identical types. Only the method name passed
  /// with them tells them apart.
  /// </summary>
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbEntity) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  /// <summary>
  /// Each delegate type matches a native callback signature: objects cross as IntPtr, and enums and
  /// OdResult as int. A change here must be matched on the director_connect side.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocArcPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocArcPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocArcPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocArcPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_4(IntPtr entity, IntPtr perSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// mirrorPersSubent receives a single packed pointer for its ref argument, and its callback
  /// unpacks it.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocArcPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssocArcPersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocArcPersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocArcPersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);
}

} // QUALENIX.Drawings.DbConstraints
