/*
 * Wraps a native persistent-subentity protocol-extension object so managed code can call it, and
 * can also subclass it and have native code call back into the overrides. Each public method
 * forwards its arguments as native handles to the DbConstraints_GlobalsPINVOKE entry points,
 * rethrows any exception the native side left pending, and wraps returned pointers into managed
 * objects. The parameterless constructor connects one callback delegate for each virtual method
 * the runtime type overrides, found by reflection. The native object then calls the private
 * SwigDirectorMethod handlers, which wrap the raw pointers, call the managed override and hand the
 * result back. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings {
	using QUALENIX.Drawings.TD_DbCoreIntegrated;
	using QUALENIX.Kernel.TD_RootIntegrated;
	using System;

	namespace DbConstraints {
		/// <remarks>
		/// The SWIG wrapper for class OdDbAssocAsmBasedPersSubentIdPE.
		/// </remarks>
		public class OdDbAssocAsmBasedPersSubentIdPE : OdDbAssocPersSubentIdPE
		{
						/// <summary>
						/// Handle to the native object as this class sees it. The base constructor
						/// receives the upcast pointer instead, so the two values may differ.
						/// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper
						/// reachable for the length of each native call that takes it.
						/// </summary>
						private global::System.Runtime.InteropServices.HandleRef swigCPtr;
			/// <summary>
			/// Callback delegates handed to the native object by SwigDirectorConnect, one field per
			/// overridable method, indices 0 to 22. A field stays null when the runtime type
			/// doesn't override that method. Holding them in fields keeps each delegate referenced
			/// for as long as the wrapper lives.
			/// </summary>
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_0 swigDelegate0;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_1 swigDelegate1;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_2 swigDelegate2;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_3 swigDelegate3;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_4 swigDelegate4;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_5 swigDelegate5;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_6 swigDelegate6;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_7 swigDelegate7;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_8 swigDelegate8;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_9 swigDelegate9;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_10 swigDelegate10;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_11 swigDelegate11;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_12 swigDelegate12;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_13 swigDelegate13;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_14 swigDelegate14;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_15 swigDelegate15;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_16 swigDelegate16;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_17 swigDelegate17;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_18 swigDelegate18;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_19 swigDelegate19;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_20 swigDelegate20;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_21 swigDelegate21;
			private SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_22 swigDelegate22;
			/// <summary>
			/// Wraps an existing native pointer. cMemoryOwn tells Dispose whether to delete the
			/// native object. The base class gets the pointer converted by the upcast call, while
			/// this class stores the original pointer in swigCPtr.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public OdDbAssocAsmBasedPersSubentIdPE(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn)
			{
				this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			}

			/// <summary>
			/// Returns the handle to pass to native calls. A null wrapper becomes a zero handle
			/// rather than throwing, so the methods below can forward null arguments as null
			/// pointers.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocAsmBasedPersSubentIdPE obj) {
				return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
			}

			/// <summary>
			/// Releases the native object at most once, and only if this wrapper owns it.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
			  // The lock on the wrapper keeps two concurrent Dispose calls from both reaching the
			  // delete.
			  lock(this)
			  {
				// A zero handle means the wrapper was already disposed or never held an object. In
				// that case only the base cleanup runs.
				if (swigCPtr.Handle != global::System.IntPtr.Zero)
				{
				  if (swigCMemOwn)
				  {
					// Ownership is cleared before the delete, so a repeated call can't delete the
					// same object twice.
					swigCMemOwn = false;
					DbConstraints_GlobalsPINVOKE.delete_OdDbAssocAsmBasedPersSubentIdPE(swigCPtr);
				  }
				  // Zeroing the handle makes every later Dispose skip this block, whether or not
				  // the wrapper owned the object.
				  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Called on every path, owned or not, so the base wrapper releases its own state
				// too.
				base.Dispose(disposing);
			  }
			}

  /// <summary>
  /// Asks the native side to convert any RX object to this class and wraps the result. A null pObj
  /// is sent as a zero pointer through getCPtr. As in every call here, a native exception is
  /// recorded rather than thrown across the boundary, so it is checked for right after the call and
  /// rethrown as a managed exception.
  /// </summary>
  public static new OdDbAssocAsmBasedPersSubentIdPE cast(OdRxObject pObj) { OdDbAssocAsmBasedPersSubentIdPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAsmBasedPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }



			/// <summary>
			/// Static, so it returns the descriptor registered for this type itself. isA returns
			/// the descriptor of an instance.
			/// </summary>
			public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
				QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_desc(), false, true);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
				 }

			/// <summary>
			/// When the runtime type overrides isA, the explicit entry point runs the native
			/// class's own implementation. Calling the virtual entry point would go through the
			/// connected callback back into the managed override and recurse without end. Without
			/// an override, the ordinary virtual entry point is used. For example, a subclass whose
			/// isA calls base.isA() reaches this line with the check true and gets the native
			/// descriptor.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
				QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_isASwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_isA(swigCPtr), false, true);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Uses the same explicit-versus-virtual dispatch rule as isA. protocolClass is
			/// forwarded as a handle, and a null one is sent as a zero pointer.
			/// </summary>
			public override OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
				OdRxObject ret = (OdRxObject) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_queryXSwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Uses the same explicit-versus-virtual choice. The three inputs are forwarded as
			/// handles and the returned native object is wrapped. The first GetRXObject flag is
			/// true here, as in cast and createObject, whereas isA, queryX and desc pass false.
			/// </summary>
			public override OdDbAssocPersSubentId createNewPersSubent(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId compId, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId subentId) {
				OdDbAssocPersSubentId ret = (OdDbAssocPersSubentId) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>(SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_createNewPersSubent(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId)), true, true);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// The subents array is passed by its raw handle, so the native code fills the caller's
			/// own array in place. The int it returns is cast straight to OdResult.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getTransientSubentIds(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, OdDbAssocPersSubentId pPerSubentId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator subents) {
				int ret = SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getTransientSubentIds(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pPerSubentId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
			}



			/// <summary>
			/// vertex is forwarded as a handle to the caller's point, so the native side can write
			/// the result into it. The return value carries only the status code.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertexSubentityGeometry(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId edgeSubentId, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertex) {
				int ret = SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertex)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertex));
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
			}

			/// <summary>
			/// The curve comes back through a native out pointer, which starts as zero before the
			/// call.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeSubentityGeometry(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId edgeSubentId, out QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pEdgeCurve) {
				global::System.IntPtr cPtr_pEdgeCurve = new global::System.IntPtr();
				try
				{
					QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult) (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), out cPtr_pEdgeCurve) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), out cPtr_pEdgeCurve));
					if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
					return ret;
				} finally {
				// The finally block runs whether the call returned or threw, so pEdgeCurve is
				// assigned on every path. The pointer is wrapped only after the native call has
				// had the chance to set it. With an active memory transaction, a second wrapper
				// created with the flag true is registered in the transaction, and the wrapper
				// returned to the caller gets false. With no transaction, the returned wrapper
				// itself gets true. For example, mt null gives one wrapper flagged true, while mt
				// set gives a true wrapper inside the transaction plus a false one for the caller.
				MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
				if (mt != null) mt.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr_pEdgeCurve, true));
				pEdgeCurve = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), cPtr_pEdgeCurve, mt == null);
				}

			}

			/// <summary>
			/// Works like getEdgeSubentityGeometry, with an OdGeSurface in place of the curve. The
			/// same transaction rule decides which wrapper gets the true flag.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getFaceSubentityGeometry(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId faceSubentId, out QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pFaceSurface) {
				global::System.IntPtr cPtr_pFaceSurface = new global::System.IntPtr();
				try
				{
					QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult) (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getFaceSubentityGeometrySwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(faceSubentId), out cPtr_pFaceSurface) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getFaceSubentityGeometry(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(faceSubentId), out cPtr_pFaceSurface));
					if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
					return ret;
				} finally {
				MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
				if (mt != null) mt.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdGeSurface>(typeof(OdGeSurface), cPtr_pFaceSurface, true));
				pFaceSurface = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdGeSurface>(typeof(OdGeSurface), cPtr_pFaceSurface, mt == null);
				}

			}

			/// <summary>
			/// subentType crosses the boundary as its int value and allSubentIds as a raw handle,
			/// so the native side fills the caller's array directly.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getAllSubentities(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, OdDb_SubentType subentType, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
				int ret = SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), (int)subentType, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getAllSubentities(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), (int)subentType, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
			}

			/// <summary>
			/// The three subentity ids and the array are all forwarded by handle, so any outputs
			/// the native side writes are found in those same caller objects after the call.
			/// </summary>
			public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeVertexSubentities(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId edgeSubentId, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId startVertexSubentId, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId endVertexSubentId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
				int ret = SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocAsmBasedPersSubentIdPE(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(startVertexSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(endVertexSubentId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getEdgeVertexSubentities(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(edgeSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(startVertexSubentId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(endVertexSubentId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
			}

			/// <summary>
			/// Static and takes a raw pointer, so it can name the native class of an object without
			/// needing a managed wrapper for it.
			/// </summary>
			protected new static string getRealClassName(System.IntPtr ptr) {
				string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_getRealClassName(ptr);
			if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Static factory. The native side creates the object, and the result is wrapped with
			/// the same flags as cast.
			/// </summary>
			public static new OdDbAssocAsmBasedPersSubentIdPE createObject() {
				OdDbAssocAsmBasedPersSubentIdPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAsmBasedPersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_createObject(), true, true);
				if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Creates a new native object owned by this wrapper. The pending-exception check comes
			/// first, so a failed creation throws before any callback is connected.
			/// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set.
			/// </summary>
			public OdDbAssocAsmBasedPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocAsmBasedPersSubentIdPE(), true) {
			if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			// Runs after SwigDirectorConnect, once the delegate fields are filled.
			DelegateHolder.OnHoldSwigDirectorDelegates(this);
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			}

			/// <summary>
			/// Builds a delegate for each virtual method the runtime type overrides and passes all
			/// 23 slots to the native object in one call. Slots left null are methods with no
			/// managed override. Each swigMethodTypes array must list the override's exact
			/// parameter types, or the reflection check misses the override and its slot stays
			/// null.
			/// </summary>
			private void SwigDirectorConnect() {
				if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_0(SwigDirectorMethodqueryX);
				if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_1(SwigDirectorMethodisA);
				if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
				if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
				if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
				if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
				if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
				if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
				if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
				if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
				// Two getEdgeSubentityGeometry overloads share the name. swigMethodTypes9 and
				// swigMethodTypes10 tell them apart by parameter list, so each overload gets its
				// own slot and its own handler.
				if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
				if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
				if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
				if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
				if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
				if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
				if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
				if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
				if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
				if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
				if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
				if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
				if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
				// Delegates are passed by position, so the argument order must match the delegate
				// indices: slot n on the native side calls swigDelegaten.
				DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
			}

			/// <summary>
			/// Finds the method with exactly the given parameter types on the runtime type, public
			/// or not, and reports whether a class below this one declares it. Take a class Derived
			/// that overrides isA: DeclaringType is Derived, so the answer is true. For a plain
			/// instance of this class, DeclaringType is this class itself, and IsSubclassOf is
			/// false for a type compared with itself, so the answer is false. A method inherited
			/// unchanged from an ancestor also gives false.
			/// </summary>
			private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
				global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);

				bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocAsmBasedPersSubentIdPE));

				return hasDerivedMethod;
			}

			/// <summary>
			/// Native code calls this handler. It wraps the incoming pointer with both flags false,
			/// calls the possibly overridden queryX, and returns the raw handle of the result. That
			/// handle is zero if the override returns null.
			/// </summary>
			private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;				
			}

			/// <summary>
			/// Returns only the raw handle of the descriptor the managed isA gives. Nothing is
			/// released here.
			/// </summary>
			private global::System.IntPtr SwigDirectorMethodisA() {
return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;				
			}

			/// <summary>
			/// Unlike the other handlers, this one catches managed exceptions and turns them into
			/// native errors instead of letting them unwind into the native caller. The catch
			/// clauses run from the most specific type to the most general. An exception of any
			/// other type is passed on as its ToString text.
			/// </summary>
			private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
				try {
copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));		
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DbConstraints_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DbConstraints_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DbConstraints_Globals.throw_native_OdError(e);
				} catch (System.Exception e) {
DbConstraints_Globals.throw_native_exception_string(e.ToString());
				}			
			}

			/// <summary>
			/// The subentity id arrives as a non-owning OdDbSubentId over the native memory, so the
			/// override reads the caller's object directly. The handle of the wrapper the override
			/// returns goes back as the native result.
			/// </summary>
			private global::System.IntPtr SwigDirectorMethodcreateNewPersSubent(global::System.IntPtr pEntity, global::System.IntPtr compId, global::System.IntPtr subentId) {
return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;				
			}

			/// <summary>
			/// The array wrapper is non-owning, so anything the override puts into subents lands in
			/// the native caller's array. The OdResult is returned as its int value.
			/// </summary>
			private int SwigDirectorMethodgetTransientSubentIds(global::System.IntPtr pEntity, global::System.IntPtr pPerSubentId, global::System.IntPtr subents) {
return (int)getTransientSubentIds(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));				
			}

			/// <summary>
			/// subentType arrives as an int and is cast back to OdDb_SubentType without a range
			/// check.
			/// </summary>
			private int SwigDirectorMethodgetAllSubentities(global::System.IntPtr pEntity, int subentType, global::System.IntPtr allSubentIds) {
return (int)getAllSubentities(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), (QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));				
			}

			/// <summary>
			/// The start and end vertex ids and the array are non-owning wrappers over native
			/// memory, so values the override writes into them are seen by the native caller.
			/// </summary>
			private int SwigDirectorMethodgetEdgeVertexSubentities(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr startVertexSubentId, global::System.IntPtr endVertexSubentId, global::System.IntPtr otherVertexSubentIds) {
return (int)getEdgeVertexSubentities(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));				
			}

			/// <summary>
			/// Follows the same pattern with two arrays, for control points and fit points, both
			/// non-owning.
			/// </summary>
			private int SwigDirectorMethodgetSplineEdgeVertexSubentities(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr startVertexSubentId, global::System.IntPtr endVertexSubentId, global::System.IntPtr controlPointSubentIds, global::System.IntPtr fitPointSubentIds) {
return (int)getSplineEdgeVertexSubentities(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));				
			}

			/// <summary>
			/// The point wrapper aliases native memory, so the override returns the vertex position
			/// by writing into vertex.
			/// </summary>
			private int SwigDirectorMethodgetVertexSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr vertex) {
return (int)getVertexSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdGePoint3d(vertex, false));				
			}

			/// <summary>
			/// The override receives ptrToReturnFrom_pEdgeCurve as its out argument and must assign
			/// it. The finally then takes the handle of the curve it assigned, which is a zero
			/// handle if it assigned null.
			/// </summary>
			private int SwigDirectorMethodgetEdgeSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr pEdgeCurve) {
				OdGeCurve3d ptrToReturnFrom_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
				try {
return (int)getEdgeSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out ptrToReturnFrom_pEdgeCurve);				
				} finally {
				pEdgeCurve = OdGeCurve3d.getCPtr(ptrToReturnFrom_pEdgeCurve).Handle;
				}			}

			/// <summary>
			/// Handles the four-argument overload. A zero arg2 becomes null and any other value
			/// becomes a non-owning OdDbImpAssocGeomDependency wrapper. The rest matches the
			/// three-argument handler.
			/// </summary>
			private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr arg2, global::System.IntPtr pEdgeCurve) {
				OdGeCurve3d ptrToReturnFrom_pEdgeCurve = new OdGeCurve3d(pEdgeCurve, true);
				try {
return (int)getEdgeSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == global::System.IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out ptrToReturnFrom_pEdgeCurve);				
				} finally {
				pEdgeCurve = OdGeCurve3d.getCPtr(ptrToReturnFrom_pEdgeCurve).Handle;
				}			}

			/// <summary>
			/// axis aliases native memory, so the override reports the axis by writing into it.
			/// </summary>
			private int SwigDirectorMethodgetAxisSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr axisSubentId, global::System.IntPtr axis) {
return (int)getAxisSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));				
			}

			/// <summary>
			/// Uses the same wrapping as the getter. Here the vector carries the new axis into the
			/// override.
			/// </summary>
			private int SwigDirectorMethodsetAxisSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr axisSubentId, global::System.IntPtr pNewAxis) {
return (int)setAxisSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));				
			}

			/// <summary>
			/// Works like the edge-geometry handler, with an OdGeSurface as the out argument.
			/// </summary>
			private int SwigDirectorMethodgetFaceSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr faceSubentId, global::System.IntPtr pFaceSurface) {
				OdGeSurface ptrToReturnFrom_pFaceSurface = new OdGeSurface(pFaceSurface, true);
				try {
return (int)getFaceSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out ptrToReturnFrom_pFaceSurface);				
				} finally {
				pFaceSurface = OdGeSurface.getCPtr(ptrToReturnFrom_pFaceSurface).Handle;
				}			}

			/// <summary>
			/// The new position is wrapped without ownership, and the override's OdResult goes back
			/// as an int.
			/// </summary>
			private int SwigDirectorMethodsetVertexSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr vertexSubentId, global::System.IntPtr newVertexPosition) {
return (int)setVertexSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));				
			}

			/// <summary>
			/// The new curve is obtained through GetObject rather than GetRXObject, which is used
			/// for the entity. It is again wrapped without ownership.
			/// </summary>
			private int SwigDirectorMethodsetEdgeSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr pNewEdgeCurve) {
return (int)setEdgeSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));				
			}

			/// <summary>
			/// Follows the same pattern as the edge setter, with the new surface obtained through
			/// GetObject.
			/// </summary>
			private int SwigDirectorMethodsetFaceSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr faceSubentId, global::System.IntPtr pNewFaceSurface) {
return (int)setFaceSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));				
			}

			/// <summary>
			/// The new geometry is passed as an entity wrapper, the same type as the target
			/// pEntity.
			/// </summary>
			private int SwigDirectorMethodsetSubentityGeometry(global::System.IntPtr pEntity, global::System.IntPtr subentId, global::System.IntPtr pNewSubentityGeometry) {
return (int)setSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pNewSubentityGeometry, false, false));				
			}

			/// <summary>
			/// fullSubentPath and trans are non-owning wrappers, so the override can hand the
			/// transform back by writing into trans.
			/// </summary>
			private int SwigDirectorMethodgetSubentGeometryXform(global::System.IntPtr pEntity, global::System.IntPtr fullSubentPath, global::System.IntPtr trans) {
return (int)getSubentGeometryXform(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));				
			}

			/// <summary>
			/// Handles the one by-ref argument in this class, which the override may replace with a
			/// different object.
			/// </summary>
			private int SwigDirectorMethodmirrorPersSubent(global::System.IntPtr pMirroredEntity, global::System.IntPtr persSubentIdToMirror) {
				global::System.IntPtr persSubentIdToMirror_update_object;
				global::System.IntPtr pDirectors;
				// Splits the packed argument into the current id object and the data needed to
				// write a replacement back.
				OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out persSubentIdToMirror_update_object, out pDirectors);
				// Wrapped with the second flag true, where the other incoming objects in these
				// handlers pass false.
				OdDbAssocPersSubentId ptrToReturnFrom_persSubentIdToMirror = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>(persSubentIdToMirror_update_object, false, true);
				try {
return (int)mirrorPersSubent(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pMirroredEntity, false, false), ref ptrToReturnFrom_persSubentIdToMirror);				
				} finally {
				// After the override returns or throws, the handle left in the ref variable is
				// compared with the one passed in. The update function is called with the new
				// object only if it changed. For example, an override that assigns a new
				// OdDbAssocPersSubentId produces a different handle and triggers the update, while
				// one that only edits the existing object does not.
				global::System.IntPtr persSubentIdToMirror_current_object = OdDbAssocPersSubentId.getCPtr(ptrToReturnFrom_persSubentIdToMirror).Handle;
				if (persSubentIdToMirror_update_object != persSubentIdToMirror_current_object) {
					OdSwigDirectorHelper.director_callUpdateFunction(pDirectors, persSubentIdToMirror_current_object);
				}
				// The packed data is freed on every path, after any update call that still needs
				// pDirectors.
				OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
				}
			}

			/// <summary>
			/// arg0 is the entity, and the override's return value goes back as an int.
			/// </summary>
			private int SwigDirectorMethodgetRigidSetState(global::System.IntPtr arg0) {
return (int)getRigidSetState(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(arg0, false, false));				
			}

			/// <summary>
			/// trans aliases native memory, so the override returns the transform by writing into
			/// it.
			/// </summary>
			private int SwigDirectorMethodgetRigidSetTransform(global::System.IntPtr pEntity, global::System.IntPtr trans) {
return (int)getRigidSetTransform(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));				
			}

			/// <summary>
			/// Uses the same wrapping as the getter. Here trans carries the new transform into the
			/// override.
			/// </summary>
			private int SwigDirectorMethodsetRigidSetTransform(global::System.IntPtr pEntity, global::System.IntPtr trans) {
return (int)setRigidSetTransform(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));				
			}

			/// <summary>
			/// These are the parameter lists SwigDerivedClassHasMethod uses to find each override
			/// by exact signature. The array at index n belongs to delegate slot n.
			/// </summary>
			private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
			/// <summary>
			/// Empty because isA takes no parameters.
			/// </summary>
			private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
			private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
			private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId) };
			private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator) };
			private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator) };
			private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator) };
			private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator) };
			private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
			/// <summary>
			/// MakeByRefType matches the out parameter. Without it, GetMethod would not find the
			/// getEdgeSubentityGeometry override.
			/// </summary>
			private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
			/// <summary>
			/// Differs from swigMethodTypes9 by the OdDbImpAssocGeomDependency parameter, which
			/// selects the four-argument overload.
			/// </summary>
			private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
			private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
			/// <summary>
			/// Has the same types as swigMethodTypes11. The method name passed with each array
			/// tells the getter and setter apart.
			/// </summary>
			private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
			private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface).MakeByRefType() };
			private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
			private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
			private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface) };
			private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
			private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
			/// <summary>
			/// The by-ref OdDbAssocPersSubentId matches mirrorPersSubent's ref parameter.
			/// </summary>
			private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
			private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
			private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
			/// <summary>
			/// Has the same types as swigMethodTypes21. Here too the name alone distinguishes the
			/// setter from the getter.
			/// </summary>
			private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
			/// <summary>
			/// These are the signatures native code calls. Objects travel as IntPtr, and enum and
			/// OdResult values travel as int. Each delegate type must match the native callback at
			/// the same position in the connect call.
			/// </summary>
			public delegate global::System.IntPtr SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_0(global::System.IntPtr protocolClass);
			public delegate global::System.IntPtr SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_1();
			public delegate void SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_2(global::System.IntPtr pSource);
			public delegate global::System.IntPtr SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_3(global::System.IntPtr pEntity, global::System.IntPtr compId, global::System.IntPtr subentId);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_4(global::System.IntPtr pEntity, global::System.IntPtr pPerSubentId, global::System.IntPtr subents);
			/// <summary>
			/// subentType travels as its int value and is cast back in the handler.
			/// </summary>
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_5(global::System.IntPtr pEntity, int subentType, global::System.IntPtr allSubentIds);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_6(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr startVertexSubentId, global::System.IntPtr endVertexSubentId, global::System.IntPtr otherVertexSubentIds);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_7(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr startVertexSubentId, global::System.IntPtr endVertexSubentId, global::System.IntPtr controlPointSubentIds, global::System.IntPtr fitPointSubentIds);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_8(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr vertex);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_9(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr pEdgeCurve);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_10(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr arg2, global::System.IntPtr pEdgeCurve);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_11(global::System.IntPtr pEntity, global::System.IntPtr axisSubentId, global::System.IntPtr axis);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_12(global::System.IntPtr pEntity, global::System.IntPtr axisSubentId, global::System.IntPtr pNewAxis);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_13(global::System.IntPtr pEntity, global::System.IntPtr faceSubentId, global::System.IntPtr pFaceSurface);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_14(global::System.IntPtr pEntity, global::System.IntPtr vertexSubentId, global::System.IntPtr newVertexPosition);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_15(global::System.IntPtr pEntity, global::System.IntPtr edgeSubentId, global::System.IntPtr pNewEdgeCurve);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_16(global::System.IntPtr pEntity, global::System.IntPtr faceSubentId, global::System.IntPtr pNewFaceSurface);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_17(global::System.IntPtr pEntity, global::System.IntPtr subentId, global::System.IntPtr pNewSubentityGeometry);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_18(global::System.IntPtr pEntity, global::System.IntPtr fullSubentPath, global::System.IntPtr trans);
			/// <summary>
			/// The second parameter is the packed by-ref data that
			/// SwigDirectorMethodmirrorPersSubent unpacks and later frees.
			/// </summary>
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_19(global::System.IntPtr pMirroredEntity, global::System.IntPtr persSubentIdToMirror);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_20(global::System.IntPtr arg0);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_21(global::System.IntPtr pEntity, global::System.IntPtr trans);
			public delegate int SwigDelegateOdDbAssocAsmBasedPersSubentIdPE_22(global::System.IntPtr pEntity, global::System.IntPtr trans);
						private object locker = new object ();
		}

	}
}
