/*
 * Wraps a native protocol-extension object for block-reference persistent subentities in a managed
 * class. Each public override forwards to a native entry point in DbConstraints_GlobalsPINVOKE,
 * then rethrows any exception the native side left pending. The parameterless constructor also
 * lets a managed subclass take over virtual calls. SwigDirectorConnect builds one delegate for
 * each method the subclass redeclares and hands all 26 slots to native code. Native callers then
 * reach the override through the private SwigDirectorMethod* adapters, which wrap raw pointers
 * into managed objects and turn results back into pointers or ints.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace QUALENIX.Drawings.DbConstraints {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// Each forwarding method asks SwigDerivedClassHasMethod whether the runtime type redeclares it. If
/// it does, the method calls the native ...SwigExplicit... entry; otherwise it calls the plain one.
/// The type array passed with each name picks the exact overload, so the names and arrays must stay
/// in step.
/// </summary>
public class OdDbAssocBlockReferncePersSubentIdPE : OdDbAssocPointBasedPersSubentIdPE {
  /// <summary>
  /// Raw pointer to the native object, paired with this wrapper so the wrapper stays reachable
  /// during each P/Invoke call. Every forwarding call passes it, getCPtr returns it, and Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields hold the callbacks handed to native code in SwigDirectorConnect. Keeping
  /// them in fields keeps them reachable for the garbage collector while native code holds pointers
  /// to them. A slot stays null when the runtime type does not redeclare the matching method, and a
  /// null slot is passed to native code as is.
  /// </summary>
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_25 swigDelegate25;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocBlockReferncePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocBlockReferncePersSubentIdPE obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of failing on member access.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two concurrent Dispose calls cannot both reach the native
  /// delete. Traced over two calls on an owned object: the first deletes and zeroes the pointer;
  /// the second finds Handle zero and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. Nothing later can issue a second
          // delete for the same native object even if the pointer were still set.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocBlockReferncePersSubentIdPE(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops handing out the pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after this class has released its own pointer, so the base sees
      // an already-cleared derived state.
      base.Dispose(disposing);
    }
  }

  public static OdDbAssocBlockReferncePersSubentIdPE cast(OdRxObject pObj) {
    // Passes pObj's native pointer to the native cast and wraps the result. The first flag is true
    // here and in createObject, but false in desc, isA and queryX. A null pObj reaches native code
    // as a zero pointer through OdRxObject.getCPtr.
    OdDbAssocBlockReferncePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocBlockReferncePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code records a failure instead of throwing across the boundary. This check turns a
    // recorded failure into a managed exception after the call, so no half-built result is
    // returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Static, so it needs no instance. It returns the class descriptor the native side keeps for
    // this type.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // swigMethodTypes1 is the empty type array, which matches the parameterless isA. A subclass
    // that redeclares isA makes this call use the explicit native entry.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_isASwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch rule as isA, with swigMethodTypes0 holding the single OdRxClass parameter. The
    // protocol class is passed as its raw handle, and a null protocolClass becomes a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_queryXSwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
    // Forwards the entity, compound id and subentity id as native pointers. The returned
    // persistent id is wrapped with the first flag true, as cast and createObject do.
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>(SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    // The array is passed as its bare Handle, not as a HandleRef, so the native side works on the
    // same array object the caller supplied. The int result is cast back to OdResult.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    // The managed enum is cast to int for the native call. In the other direction,
    // SwigDirectorMethodgetAllSubentities casts the int back, so both sides must agree on the enum
    // values.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
    // Passes the point object's pointer, not a copy of its coordinates. Whether native code writes
    // the vertex position into it is decided on the native side.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
    // Shares its type list with getVertexSubentityGeometry (swigMethodTypes14 equals
    // swigMethodTypes8); only the method name tells the two checks apart.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
    // The new geometry is itself an OdDbEntity, which is why swigMethodTypes17 lists OdDbEntity
    // twice.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocBlockReferncePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the native side's class name for it.
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbAssocBlockReferncePersSubentIdPE createObject() {
    // Builds the native object through the native factory. Unlike the parameterless constructor,
    // it does not call SwigDirectorConnect, so no managed overrides are connected for objects made
    // this way.
    OdDbAssocBlockReferncePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocBlockReferncePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object is created and owned by this wrapper, and a pending
  /// failure is thrown before any delegates are connected. The delegates are then connected and
  /// passed to DelegateHolder.
  /// </summary>
  public OdDbAssocBlockReferncePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocBlockReferncePersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native pointer exists, because SwigDirectorConnect passes swigCPtr to the
    // native connect call.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 26 slots, the delegate is built only if the runtime type redeclares the
  /// matching method. Traced for a subclass that overrides only getAllSubentities: slot 5 is filled
  /// and the other 25 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_1(SwigDirectorMethodisA);
    // copyFrom is checked here even though this class does not forward it. For an instance of this
    // exact class, the reflection check finds a declaration outside any subclass and returns
    // false.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    // getEdgeSubentityGeometry has two overloads. swigMethodTypes9 and swigMethodTypes10 select
    // them separately, so slot 9 and slot 10 can be filled independently.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // All 26 slots are passed in a fixed order that must match the delegate numbering and the
    // native connect signature. Reordering the arguments would route native calls to the wrong
    // adapter.
    DbConstraints_GlobalsPINVOKE.OdDbAssocBlockReferncePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types among public and non-public instance
  /// members of the runtime type. It then reports true only when the declaring type is a strict
  /// subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses reflection and runs on every forwarding call as well as during
    // SwigDirectorConnect.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. For a plain instance, the declaration found is
    // this class's own or a base class's, which gives false. For a subclass override,
    // DeclaringType is the subclass, which gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocBlockReferncePersSubentIdPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped with both flags false, and the override's result is returned
    // as a raw handle. A null result becomes IntPtr.Zero through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Calls the virtual isA, so a subclass override answers, then returns the descriptor's raw
    // handle.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapter: the catch blocks stop managed exceptions at the boundary and hand them to native
  /// error helpers. The more specific exception types are listed first, so they are matched before
  /// the general OdError and Exception cases.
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
      // Any exception outside the OdError family is passed to native code as its full ToString
      // text.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    // The subentity id wrapper is built with false in the second position, the same position this
    // class uses for cMemoryOwn. The adapter returns the raw handle of the persistent id the
    // override creates.
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    // Wraps the caller's native array without copying, so entries the override appends land in
    // native memory. The OdResult is returned as int.
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    // The int from native code is cast straight to OdDb_SubentType with no range check, so an
    // unknown value reaches the override as an unnamed enum value.
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    // The start and end vertex ids and the other-vertex array are wrappers over the native
    // caller's memory. Values the override sets on them are therefore seen by the native caller.
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    // Same as the edge-vertex adapter, with separate arrays for control-point and fit-point ids.
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    // The point is wrapped over the native caller's memory rather than copied.
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// Adapter for the out overload. A temporary curve is built from the incoming pointer with the
  /// flag true, then replaced by whatever the override assigns to the out parameter.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d tmppEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // C# requires the override to assign the out curve before it returns normally.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out tmppEdgeCurve);
    } finally {
      // The finally block reads the pointer of the curve held in the temporary after the call,
      // whether the call returned or threw.
      pEdgeCurve = OdGeCurve3d.getCPtr(tmppEdgeCurve).Handle;
    }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d tmppEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // A zero arg2 becomes a null dependency argument. Any other pointer is wrapped with the flag
      // false.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == System.IntPtr.Zero ? null : new OdDbImpAssocGeomDependency(arg2, false)), out tmppEdgeCurve);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(tmppEdgeCurve).Handle;
    }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    // The axis vector is wrapped over native memory. swigMethodTypes11 and swigMethodTypes12 are
    // equal, and only the method names tell the get and set checks apart.
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    // Same out-parameter handling as the edge-curve overloads, applied to a surface.
    OdGeSurface tmppFaceSurface = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out tmppFaceSurface);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(tmppFaceSurface).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    // Passes the new position as a wrapper over native memory to the override.
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The new curve is obtained through Helpers.GetObject rather than GetRXObject, the same way
    // setFaceSubentityGeometry obtains its surface.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    // Mirrors setEdgeSubentityGeometry for faces, using OdGeSurface.
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    // Both entities go through GetRXObject with both flags false.
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // The full subentity path arrives as a single pointer and is wrapped as an OdDbObjectIdArray.
    // The transform matrix is wrapped over native memory.
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Adapter for a ref parameter. The packed argument holds both a pointer and an owning object.
  /// After the call, the owner is updated only if the override swapped in a different persistent
  /// id, and the packed data is always freed.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr persSubentIdToMirror_ptr_tmp;
    IntPtr persSubentIdToMirror_object_tmp;
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirror_ptr_tmp, out persSubentIdToMirror_object_tmp);
    // Wrapped with the second flag true, unlike the other adapters' arguments.
    OdDbAssocPersSubentId tmppersSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirror_ptr_tmp, false, true);
    try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref tmppersSubentIdToMirror);
    } finally {
      IntPtr tmppersSubentIdToMirror_ptr = OdDbAssocPersSubentId.getCPtr(tmppersSubentIdToMirror).Handle;
      // Traced for an override that leaves the ref unchanged: the two pointers are equal and no
      // update call is made. Assigning a new id makes them differ and triggers
      // director_callUpdateFunction.
      if (persSubentIdToMirror_ptr_tmp != tmppersSubentIdToMirror_ptr)
        OdSwigDirectorHelper.director_callUpdateFunction(persSubentIdToMirror_object_tmp, tmppersSubentIdToMirror_ptr);
      // Runs in finally, so the packed data is freed even if the override throws.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    // No cast is needed because getRigidSetState already returns int.
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // The matrix wraps native memory.
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // Same wrapping as getRigidSetTransform, in the set direction.
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Void adapter with the same exception conversion as copyFrom. The start vertex id wrapper wraps
  /// the caller's native id.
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
  /// Same pattern as fillStartVertexSubentId. The wrapped third pointer is passed to
  /// fillEndVertexSubentId under the parameter name startVertexSubentId.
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
  /// Wraps the caller's array without copying. Exceptions are converted the same way as in the
  /// other void adapters.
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
  /// Each array must list the exact parameter types of the method checked under the same index.
  /// GetMethod matches on these types, so a wrong entry finds a different overload or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Empty, for the parameterless isA.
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
  /// MakeByRefType describes the out parameter. A plain typeof(OdGeCurve3d) would not match the out
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  /// <summary>
  /// Differs from swigMethodTypes9 only by the dependency parameter. That difference is what keeps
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
  /// By-ref type for the ref persistent id taken by mirrorPersSubent.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };

  /// <summary>
  /// Native-facing signatures for the 26 callbacks. Objects cross as IntPtr, while OdResult and
  /// enum values cross as int. Delegate N pairs with swigMethodTypesN and slot N in the connect
  /// call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  /// <summary>
  /// arg2 is the dependency pointer, which the adapter turns into null when it is zero.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// The second pointer carries the packed ref data unpacked by director_UnpackData, not a plain
  /// object pointer.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  /// <summary>
  /// Slots 23 to 25 and slot 2 return void, so their adapters report failures only through the
  /// native error helpers.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocBlockReferncePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);
}
}
