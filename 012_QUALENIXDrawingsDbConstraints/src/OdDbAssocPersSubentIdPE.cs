/*
 * Wraps a native persistent-subentity protocol object so managed code can call it and so managed
 * subclasses can override its virtual methods. Each public virtual method asks
 * SwigDerivedClassHasMethod whether the runtime type overrides it, and then calls either the
 * explicit native entry or the normal one. The parameterless constructor connects director
 * delegates: for each overridden method, native code gets a delegate to a private
 * SwigDirectorMethod..., which wraps raw pointers and calls back into the public virtual. Most
 * calls into native code are followed by a check that rethrows any recorded native exception.
 * Curve and surface out-results are wrapped, and when a memory transaction is current they are
 * also registered with it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace QUALENIX.Drawings.DbConstraints {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// Keeps its own native pointer in swigCPtr, separate from the upcast pointer the base class holds,
/// and adds the director plumbing that lets subclasses supply the behaviour native code calls.
/// </summary>
public class OdDbAssocPersSubentIdPE : OdRxObject {
  /// <summary>
  /// Typed native pointer used in every call in this class; Dispose resets it to zero, and getCPtr
  /// hands it out to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep the delegates passed to native code reachable, so the garbage
  /// collector cannot reclaim them while native code still holds their function pointers. A field
  /// stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbAssocPersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocPersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocPersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocPersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocPersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocPersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssocPersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssocPersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssocPersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssocPersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssocPersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssocPersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssocPersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssocPersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssocPersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssocPersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssocPersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssocPersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssocPersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssocPersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssocPersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssocPersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssocPersSubentIdPE_22 swigDelegate22;
  private Object locker;
  
  /// <summary>
  /// Wraps an existing native pointer. The base receives the upcast pointer, and cMemoryOwn decides
  /// whether Dispose deletes the native object. This constructor does not connect directors, so
  /// native code calls no overrides for objects made this way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the length of any
    // native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
    locker = new Object();
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPersSubentIdPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs under a lock on this instance. The native object is deleted only if this wrapper owns it,
  /// and then the handle is zeroed. A second Dispose finds a zero handle and skips straight to
  /// base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path through this method
          // can delete the same native object again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPersSubentIdPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Asks native code to cast pObj to this protocol and wraps the result as an owning wrapper. The
/// pending check that follows turns a native failure into a managed exception instead of returning
/// a result.
/// </summary>
public
 static new OdDbAssocPersSubentIdPE cast(OdRxObject pObj) {
	OdDbAssocPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
	// Native code records exceptions rather than unwinding through managed frames. This check
	// rethrows the recorded exception here, on the managed side.
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// Returns the native class descriptor for this type, wrapped without ownership (the first flag is
/// false, unlike cast and createObject).
/// </summary>
public
 static new OdRxClass desc()
    {
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_desc(), false, true);
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

/// <summary>
/// Each call performs a reflection lookup through SwigDerivedClassHasMethod before choosing the
/// explicit or the normal native entry. An instance of this exact class always takes the normal
/// entry.
/// </summary>
public
 override OdRxClass isA() {
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_isASwigExplicitOdDbAssocPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_isA(swigCPtr), false, true);
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// Uses the same dispatch as isA. The protocol class is passed by its native handle, and the
/// returned object is wrapped without ownership.
/// </summary>
public
 override OdRxObject queryX(OdRxClass protocolClass) {
	OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_queryXSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// Creates a new native object and returns an owning wrapper of this type. This method does not
/// itself call SwigDirectorConnect, so subclass overrides play no part in objects made here.
/// </summary>
public
 static OdDbAssocPersSubentIdPE createObject() {
	OdDbAssocPersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_createObject(), true, true);
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

    /// <summary>
    /// Order matters here. The chained constructor sets swigCPtr, the pending check runs next, and
    /// only then are directors connected, because SwigDirectorConnect passes swigCPtr to native
    /// code. The delegates are then handed to DelegateHolder.
    /// </summary>
    public OdDbAssocPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPersSubentIdPE(), true) {
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // GetType() already returns the most derived type while a base constructor runs. This lets the
    // reflection checks see a subclass's overrides before the subclass's own constructor body has
    // executed.
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
/// <summary>
/// The new persistent id comes back as an owning wrapper (first flag true), so the caller's wrapper
/// is responsible for the native object.
/// </summary>
public
 virtual OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
	OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>(SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)), true, true);
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// Like the other virtual methods, this calls the explicit base entry point when a derived class
/// overrides it, so a call to base runs the native base behaviour.
/// </summary>
public
 virtual OdResult getTransientSubentIds(OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
	// The subentity array crosses as a raw pointer (Handle) rather than a HandleRef, so native
	// code receives the address of the caller's array object. The native int result is cast to
	// OdResult.
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
public
 virtual OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
	// The subentity type enum crosses as its int value, and SwigDirectorMethodgetAllSubentities
	// casts it back, so both sides must agree on the numbering.
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
public
 virtual OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
	// The three single subentity ids go as HandleRefs, and the array of other vertices goes as a
	// raw pointer, mirroring delegate 6 and its director method.
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
public
 virtual OdResult getSplineEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator controlPointSubentIds, OdArray_OdDbSubentId_OdObjectsAllocator fitPointSubentIds) {
	// Follows the same pattern as getEdgeVertexSubentities, with separate raw-pointer arrays for
	// control points and fit points.
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getSplineEdgeVertexSubentitiesSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(controlPointSubentIds).Handle, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(fitPointSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getSplineEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(controlPointSubentIds).Handle, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(fitPointSubentIds).Handle));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
public
 virtual OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
	// Passes the caller's point wrapper by native pointer, and the result code tells whether the
	// call succeeded.
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

public
 virtual OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
	
	// Starts at zero, so if native code never writes the out pointer, the finally block wraps a
	// zero pointer.
	IntPtr outPEdgeCurve = IntPtr.Zero;
	try {
		// swigMethodTypes9 describes the three-argument overload with a by-ref curve. It keeps
		// this overload apart from the four-argument one when checking for an override.
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out outPEdgeCurve) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeSubentityGeometry__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out outPEdgeCurve));
		if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	} finally {
		// The finally block runs on both a normal return and a rethrown native exception, so
		// pEdgeCurve is always assigned. With a current transaction, the transaction receives an
		// owning wrapper and the caller gets a non-owning one. With no transaction, the caller's
		// wrapper owns the curve. Either way, one wrapper owns it.
		MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
		if (transaction != null)
		{
			transaction.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), outPEdgeCurve, true));
		}
		// The ownership flag is (transaction == null). For example, inside a transaction it is
		// false, because the wrapper added above already owns the curve.
		pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), outPEdgeCurve, (transaction == null));
	}
}
/// <summary>
/// This overload adds a dependency argument and is checked against swigMethodTypes10. Its result
/// handling matches the three-argument overload above.
/// </summary>
public
 virtual OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbImpAssocGeomDependency arg2, out OdGeCurve3d pEdgeCurve) {
	
	IntPtr outPEdgeCurve = IntPtr.Zero;
	try {
		// A null dependency reaches native code as whatever OdDbImpAssocGeomDependency.getCPtr
		// returns for null. On the director path, a zero pointer becomes null again.
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbImpAssocGeomDependency.getCPtr(arg2), out outPEdgeCurve) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getEdgeSubentityGeometry__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbImpAssocGeomDependency.getCPtr(arg2), out outPEdgeCurve));
		if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	} finally {
		MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
		if (transaction != null)
		{
			transaction.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), outPEdgeCurve, true));
		}
		pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), outPEdgeCurve, (transaction == null));
	}
}
/// <summary>
/// The axis vector is passed by native pointer, and the returned OdResult reports the outcome.
/// </summary>
public
 virtual OdResult getAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d axis) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getAxisSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(axis)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// The new axis is passed as the caller's vector by native pointer. The director side wraps it
/// without ownership.
/// </summary>
public
 virtual OdResult setAxisSubentityGeometry(OdDbEntity pEntity, OdDbSubentId axisSubentId, OdGeVector3d pNewAxis) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setAxisSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(pNewAxis)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setAxisSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(axisSubentId), OdGeVector3d.getCPtr(pNewAxis)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

/// <summary>
/// Same out-parameter handling as getEdgeSubentityGeometry, but for an OdGeSurface. The
/// transaction, when present, takes the owning wrapper.
/// </summary>
public
 virtual OdResult getFaceSubentityGeometry(OdDbEntity pEntity, OdDbSubentId faceSubentId, out OdGeSurface pFaceSurface) {
	
	IntPtr outPFaceSurface = IntPtr.Zero;
	try {
		// swigMethodTypes13 declares the surface as a by-ref type, which is how reflection matches
		// an out parameter.
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getFaceSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(faceSubentId), out outPFaceSurface) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getFaceSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(faceSubentId), out outPFaceSurface));
		if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	} finally {
		MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
		if (transaction != null)
		{
			transaction.AddObject(Helpers.odCreateObjectInternal<OdGeSurface>(typeof(OdGeSurface), outPFaceSurface, true));
		}
		pFaceSurface = Helpers.odCreateObjectInternal<OdGeSurface>(typeof(OdGeSurface), outPFaceSurface, (transaction == null));
	}
}
/// <summary>
/// Passes the new position by native pointer. SwigDirectorMethodsetVertexSubentityGeometry wraps it
/// without ownership for an override.
/// </summary>
public
 virtual OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// The curve is passed by HandleRef, so the caller keeps ownership of its wrapper. The director
/// side wraps it with GetObject instead of GetRXObject.
/// </summary>
public
 virtual OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// Mirrors setEdgeSubentityGeometry for surfaces, including the GetObject wrapping on the director
/// side.
/// </summary>
public
 virtual OdResult setFaceSubentityGeometry(OdDbEntity pEntity, OdDbSubentId faceSubentId, OdGeSurface pNewFaceSurface) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setFaceSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(faceSubentId), OdGeSurface.getCPtr(pNewFaceSurface)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setFaceSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(faceSubentId), OdGeSurface.getCPtr(pNewFaceSurface)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// The replacement geometry is an entity passed by native pointer. Its director method wraps it
/// with GetRXObject without ownership.
/// </summary>
public
 virtual OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// The id path crosses as a raw pointer (Handle) and the matrix as a HandleRef. Delegate 18
/// receives both as IntPtr.
/// </summary>
public
 virtual OdResult getSubentGeometryXform(OdDbEntity pEntity, OdDbObjectIdArray fullSubentPath, OdGeMatrix3d trans) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getSubentGeometryXformSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbObjectIdArray.getCPtr(fullSubentPath).Handle, OdGeMatrix3d.getCPtr(trans)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getSubentGeometryXform(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbObjectIdArray.getCPtr(fullSubentPath).Handle, OdGeMatrix3d.getCPtr(trans)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

/// <summary>
/// The id is passed by reference, so native code may replace it. The finally block rebuilds the
/// caller's reference from whatever pointer native code leaves behind.
/// </summary>
public
 virtual OdResult mirrorPersSubent(OdDbEntity pMirroredEntity, ref OdDbAssocPersSubentId persSubentIdToMirror) {
	
	// A null reference becomes a zero pointer, so native code sees "no id" rather than a dangling
	// address.
	IntPtr persSubentIdToMirror_cptr = (persSubentIdToMirror == null ? IntPtr.Zero : OdDbAssocPersSubentId.getCPtr(persSubentIdToMirror).Handle);
	// Keeps the original pointer, so the finally block can tell whether native code replaced the
	// object.
	IntPtr tmpPersSubentIdToMirror = persSubentIdToMirror_cptr;
	
	try {
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_mirrorPersSubentSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pMirroredEntity), ref persSubentIdToMirror_cptr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_mirrorPersSubent(swigCPtr, OdDbEntity.getCPtr(pMirroredEntity), ref persSubentIdToMirror_cptr));
		if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	} finally {
	// The finally block also runs after a rethrown native exception. A zero pointer clears the
	// caller's reference, and a pointer different from the one passed in is wrapped anew as an
	// owning wrapper. For example, passing pointer A and getting back A keeps the caller's
	// existing wrapper unchanged.
	if (persSubentIdToMirror_cptr == IntPtr.Zero)
	{
		persSubentIdToMirror = null;
	}
	if (persSubentIdToMirror_cptr != tmpPersSubentIdToMirror)
	{
		persSubentIdToMirror = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirror_cptr, true, true);
	}

	}
}

/// <summary>
/// Unlike the other virtuals, this returns the native int as is, without casting to OdResult. Its
/// director method matches that.
/// </summary>
public
 virtual int getRigidSetState(OdDbEntity arg0) {
	int ret =(SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getRigidSetStateSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getRigidSetState(swigCPtr, OdDbEntity.getCPtr(arg0)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
/// <summary>
/// The matrix is passed by native pointer and the result code is returned. setRigidSetTransform
/// below takes the same argument types and is distinguished only by its name in the lookup.
/// </summary>
public
 virtual OdResult getRigidSetTransform(OdDbEntity pEntity, OdGeMatrix3d trans) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getRigidSetTransformSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdGeMatrix3d.getCPtr(trans)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getRigidSetTransform(swigCPtr, OdDbEntity.getCPtr(pEntity), OdGeMatrix3d.getCPtr(trans)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}
public
 virtual OdResult setRigidSetTransform(OdDbEntity pEntity, OdGeMatrix3d trans) {
	OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setRigidSetTransformSwigExplicitOdDbAssocPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdGeMatrix3d.getCPtr(trans)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_setRigidSetTransform(swigCPtr, OdDbEntity.getCPtr(pEntity), OdGeMatrix3d.getCPtr(trans)));
	if(DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

/// <summary>
/// Static helper that takes a raw native pointer and returns the class name the native side reports
/// for it, with the usual pending-exception check.
/// </summary>
protected static string getRealClassName(global::System.IntPtr ptr) {
		string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_getRealClassName(ptr);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then hands all 23 slots to
  /// native code in one call, with null in the slots that are not overridden. copyFrom (slot 2) is
  /// declared on a base class, so it needs an override below this class to get a delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    // Both getEdgeSubentityGeometry overloads share a name, so only their parameter-type arrays (9
    // and 10) decide which slot gets a delegate.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    // The delegate order must match the native director_connect parameter order slot for slot,
    // because a shift would route native calls to the wrong override.
    DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, including non-public
  /// members, and reports whether it is declared below this class. Examples: for an instance of
  /// this class, the declaring type is this class, and IsSubclassOf is false for a type compared
  /// with itself. A subclass that overrides isA yields true. A subclass without an override yields
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPersSubentIdPE));
    return hasDerivedMethod;
  }

//---------- SwigDirectorMethods ----------

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Runs when native code calls queryX on a director-connected object. It wraps the argument
    // without ownership, dispatches to the override and returns the raw handle of its result.
    OdRxObject ret = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
    return OdRxObject.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the override's class descriptor to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    OdRxClass ret = isA();
    return (OdRxClass.getCPtr(ret)).Handle;
  }

  /// <summary>
  /// Exceptions from the override are converted into native errors with throw_native_OdError or
  /// throw_native_exception_string. The catch order runs from the specific types to Exception, so
  /// each exception goes through the most specific matching handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try
    {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      // Any other exception reaches native code only as its ToString() text.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    // Arguments are wrapped with ownership false, as this class's constructor treats that flag, so
    // these temporary wrappers do not delete the native arguments. The override's result is handed
    // back by raw handle.
    OdDbAssocPersSubentId ret = createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false));
    return OdDbAssocPersSubentId.getCPtr(ret).Handle;
  }

  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    // The OdResult returned by the override is narrowed to int for the native caller.
    // SwigDelegateOdDbAssocPersSubentIdPE_4 declares the same int return.
    int ret = (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
    return ret;
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    // Rebuilds the enum from the int that getAllSubentities sent across.
    int ret = (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    // Every id and the array arrive as raw pointers and are wrapped as non-owning views for the
    // override.
    int ret = (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    int ret = (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
    return ret;
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    // The point wrapper is non-owning, so the native point remains owned by the native caller.
    int ret = (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
    return ret;
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    
// The override must assign its out parameter, so this initial wrapper is always replaced before
// the finally block reads the handle.
OdGeCurve3d pEdgeCurveCopy = new OdGeCurve3d(pEdgeCurve, true);

    try {
    // Calls the three-argument overload that the derived class overrides. The finally block then
    // takes the native handle of the curve it produced.
    int ret = (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurveCopy);
    return ret;
    } finally {
    pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveCopy).Handle;
    }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    
OdGeCurve3d pEdgeCurveCopy = new OdGeCurve3d(pEdgeCurve, true);

    try {
    // Unlike the other arguments, a zero dependency pointer becomes null for the override rather
    // than a wrapper around zero.
    int ret = (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurveCopy);
    return ret;
    } finally {
    pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveCopy).Handle;
    }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    // The axis arrives as a raw pointer and is wrapped as a non-owning OdGeVector3d for the
    // override.
    int ret = (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
    return ret;
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    int ret = (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
    return ret;
  }

  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    
// Same pattern as the edge-curve director: the out value from the override replaces this wrapper,
// and its handle is read in finally.
OdGeSurface pFaceSurfaceCopy = new OdGeSurface(pFaceSurface, true);

    try {
    int ret = (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurfaceCopy);
    return ret;
    } finally {
    pFaceSurface = OdGeSurface.getCPtr(pFaceSurfaceCopy).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    int ret = (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
    return ret;
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // Curves are wrapped with GetObject rather than GetRXObject, unlike the entity argument, and
    // without ownership.
    int ret = (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
    return ret;
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    int ret = (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
    return ret;
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    // Both entities are wrapped with GetRXObject without ownership.
    int ret = (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
    return ret;
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    // The id path and the matrix are wrapped as non-owning views over the native caller's objects.
    int ret = (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
    return ret;
  }

  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    
IntPtr persSubentIdToMirror_cptrCopy;
IntPtr persSubentIdToMirror_typeNameCopy;

// The incoming pointer is a packed record, not the id itself. Unpacking yields the id's native
// pointer and a type-name pointer that the update step needs.
OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirror_cptrCopy, out persSubentIdToMirror_typeNameCopy);
OdDbAssocPersSubentId persSubentIdToMirrorCopy = Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirror_cptrCopy, false, true);

    try {
    // Passes the wrapped id by reference, so the override can replace it. The finally block
    // detects a replacement by comparing native pointers.
    int ret = (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirrorCopy);
    return ret;
    } finally {
    IntPtr i2_ptr = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirrorCopy).Handle;
    // Native code is told about a new id only when the pointer changed. For example, unpacked A
    // and override leaves A means no update; override sets B means the update function runs with
    // B.
    if (persSubentIdToMirror_cptrCopy != i2_ptr)
      OdSwigDirectorHelper.director_callUpdateFunction(persSubentIdToMirror_typeNameCopy, i2_ptr);

    // The packed record is freed on every path, including when the override throws.
    OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    // Passes the int through unchanged, matching the public method's int return.
    int ret = getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
    return ret;
  }

  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // The matrix is a non-owning view, and the override's OdResult is narrowed to int.
    int ret = (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    return ret;
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    // Same wrapping as getRigidSetTransform. The two are kept apart only by method name in the
    // reflection lookup.
    int ret = (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
    return ret;
  }

  // Method signatures for above director methods.
  // Cached in static fields to help method lookup caching.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Empty because isA takes no parameters. GetMethod with an empty type array matches only the
  /// parameterless overload.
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
  /// MakeByRefType matches both out and ref parameters, since reflection sees both as by-ref types.
  /// This is what lets this array find the out-curve overload.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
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
  /// Matches the ref parameter of mirrorPersSubent through the same by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };

  // Delegates
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentIdPE_0(IntPtr protocolClass);
  /// <summary>
  /// The delegate types match, index for index, the swigDelegate fields and the director methods.
  /// Each native object arrives as IntPtr and each OdResult leaves as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  /// <summary>
  /// The subentity type crosses as a plain int here. The director method casts it back to
  /// OdDb_SubentType.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  /// <summary>
  /// pEdgeCurve arrives by value, as a raw pointer.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  /// <summary>
  /// persSubentIdToMirror is the packed record that SwigDirectorMethodmirrorPersSubent unpacks, not
  /// the id's own pointer.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  /// <summary>
  /// Returns a plain int, matching getRigidSetState, whose value is not an OdResult.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
}

}
