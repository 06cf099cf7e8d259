/*
 * Exposes a native persistent-subentity protocol object to .NET and lets managed subclasses
 * override its virtual methods. Calls from managed code go through P/Invoke on the stored handle,
 * and each call checks for a pending native exception afterwards. The parameterless constructor
 * creates the native object and registers one delegate for each method a subclass overrides, so
 * native code can call back into managed overrides through the SwigDirectorMethod* bridges. Each
 * public override first uses reflection to decide which native entry point to call. Dispose
 * releases the native object at most once and clears the handle.
 */
namespace QUALENIX {
  namespace Drawings {
    namespace DbConstraints {
      using System;
      using System.Runtime.InteropServices;
      using QUALENIX.Kernel.TD_RootIntegrated;
      using TD_DbCoreIntegrated;
      using TD_3DSolidHistory;

      /// <summary>
      /// The .NET wrapper for class OdDbAssocRayPersSubentIdPE.
      /// </summary>
      public class OdDbAssocRayPersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
        /// <summary>
        /// Pointer to the native object, typed as this class rather than as the upcast base pointer
        /// given to the base constructor. Every native call below passes it, and Dispose resets it
        /// to zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN holds the callback for one overridable method. SwigDirectorConnect
        /// sets it only when a subclass overrides that method, and otherwise it stays null. Native
        /// code keeps only a function pointer to a marshaled delegate, so these fields keep the
        /// delegates reachable for as long as this object lives.
        /// </summary>
        private SwigDelegateOdDbAssocRayPersSubentIdPE_0 swigDelegate0;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_1 swigDelegate1;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_2 swigDelegate2;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_3 swigDelegate3;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_4 swigDelegate4;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_5 swigDelegate5;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_6 swigDelegate6;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_7 swigDelegate7;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_8 swigDelegate8;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_9 swigDelegate9;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_10 swigDelegate10;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_11 swigDelegate11;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_12 swigDelegate12;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_13 swigDelegate13;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_14 swigDelegate14;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_15 swigDelegate15;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_16 swigDelegate16;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_17 swigDelegate17;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_18 swigDelegate18;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_19 swigDelegate19;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_20 swigDelegate20;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_21 swigDelegate21;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_22 swigDelegate22;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_23 swigDelegate23;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_24 swigDelegate24;
        private SwigDelegateOdDbAssocRayPersSubentIdPE_25 swigDelegate25;

        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base class receives the pointer converted by the
        /// upcast call, together with the ownership flag, while this class keeps the original
        /// pointer for its own native calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocRayPersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
          // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
          // P/Invoke call that uses the handle is still running.
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the native handle for marshaling, or a zero handle when obj is null, so callers
        /// can pass null wrappers straight into native calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocRayPersSubentIdPE obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object under a lock on this instance, so two threads cannot both
        /// reach the delete call.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            // A zero handle means this object was already disposed. For example, a second Dispose
            // call skips the native delete but still runs base.Dispose.
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // The ownership flag is cleared before the delete, so even a re-entrant call
                // cannot free the same native object twice. Wrappers that never owned the native
                // object only drop their handle.
                swigCMemOwn = false;
                DbConstraints_GlobalsPINVOKE.delete_OdDbAssocRayPersSubentIdPE(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // The base class gets its own Dispose call whether or not anything was freed here.
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Asks native code to cast pObj to this type and wraps the resulting pointer. Both helper
        /// flags are true here, whereas desc and isA pass false as the first flag.
        /// </summary>
        public static new OdDbAssocRayPersSubentIdPE cast(OdRxObject pObj) {
          global::System.IntPtr disposingReturn = DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_cast(OdRxObject.getCPtr(pObj));
          var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRayPersSubentIdPE>(disposingReturn, true, true);
          // Native code cannot throw across the P/Invoke boundary, so it records an error instead.
          // That error is rethrown here only after the native call has returned, and the same
          // check follows every native call in this class.
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the class descriptor for this type, obtained from a static native call that
        /// needs no instance.
        /// </summary>
        public static new OdRxClass desc() {
          global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_desc();
          var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// If a subclass declares isA, the explicit native entry runs this class's own native
        /// implementation directly. The plain entry dispatches virtually, and for an overridden
        /// method that dispatch would lead back through the director into the managed override. The
        /// other public overrides below choose their entry point the same way.
        /// </summary>
        public override OdRxClass isA() {
          var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_isASwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_isA(swigCPtr)), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Wraps the native result of the protocol lookup for protocolClass; a null protocolClass
        /// is passed as a zero handle.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
          var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_queryXSwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Builds a persistent id for the given subentity. Unlike the query methods, the wrapper
        /// around the returned pointer is created with the first helper flag set to true.
        /// </summary>
        public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
          OdDbAssocPersSubentId ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId))), true, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The enum is passed to native code as an int, and the array goes by its raw handle, so
        /// native code fills the caller's OdArray instance in place.
        /// </summary>
        public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
          OdResult ret =  (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The three OdDbSubentId arguments and the array are passed by handle, so the native side
        /// writes its results into the caller's objects instead of returning new ones.
        /// </summary>
        public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
          OdResult ret =  (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the edge curve through an out parameter, which native code fills as a raw
        /// pointer.
        /// </summary>
        public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
          // Starts at zero, so the finally block still has a defined pointer to wrap if the native
          // call throws before writing one.
          IntPtr pEdgeCurveInternal = IntPtr.Zero;
          try {
            OdResult ret =  (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveInternal) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveInternal));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
          finally {
            // The finally block always assigns pEdgeCurve, even when an exception is thrown. When
            // a memory transaction is active, the transaction receives its own wrapper with the
            // flag set to true and the caller's wrapper gets false. With no transaction, the
            // caller's wrapper alone gets true.
            MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if (memoryTransaction != null)
              memoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveInternal, true));
            pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveInternal, memoryTransaction == null);
          }
        }

        /// <summary>
        /// Passes the new curve by handle. A null pNewEdgeCurve reaches native code as a zero
        /// pointer through getCPtr.
        /// </summary>
        public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
          OdResult ret =  (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// vertexPosition is passed by handle, so the native side can write the vertex position
        /// into the caller's point object.
        /// </summary>
        public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
          OdResult ret =  (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Passes the target position by handle to move the vertex of the given entity.
        /// </summary>
        public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
          OdResult ret =  (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Replaces the geometry of one subentity with that of another entity. Both entities are
        /// passed by handle.
        /// </summary>
        public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
          OdResult ret =  (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// This method returns nothing, so the only failure signal is the pending-exception check
        /// that follows the native call.
        /// </summary>
        protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
          if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
            DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocRayPersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
          else
            DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static native lookup of the class name for an arbitrary pointer. It takes a raw IntPtr
        /// rather than a wrapper, so it can be used before any wrapper exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
          string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_getRealClassName(ptr);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static factory that creates a fresh native instance and wraps it with both helper flags
        /// set to true, the same flags cast uses.
        /// </summary>
        public static new OdDbAssocRayPersSubentIdPE createObject() {
          global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_createObject();
          var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRayPersSubentIdPE>(cPtr, true, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a new native object owned by this wrapper. The steps must run in this order:
        /// check for a native error, register the overrides, and only then hold the delegates. If
        /// the overrides were not connected, native code could not call a managed subclass's
        /// methods.
        /// </summary>
        public OdDbAssocRayPersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRayPersSubentIdPE(), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Must run after the base constructor has set up the handle, because SwigDirectorConnect
        // passes swigCPtr to native code.
        SwigDirectorConnect();
        // Hands this instance to DelegateHolder once its delegate fields have been filled.
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>
      /// Creates one delegate for each virtual method that the runtime type overrides. Index N
      /// always pairs swigMethodTypesN, delegate type N and field swigDelegateN, and the field
      /// order must match the parameter order of director_connect.
      /// </summary>
      private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdDbAssocRayPersSubentIdPE_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdDbAssocRayPersSubentIdPE_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdDbAssocRayPersSubentIdPE_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdDbAssocRayPersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
          if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdDbAssocRayPersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
          if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdDbAssocRayPersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
          if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdDbAssocRayPersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
          if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdDbAssocRayPersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
          if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdDbAssocRayPersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
          if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdDbAssocRayPersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
          // The same method name appears twice with different signatures. Fields 9 and 10 are told
          // apart only by their parameter-type arrays, 9 without the dependency argument and 10
          // with it.
          if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdDbAssocRayPersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
          if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdDbAssocRayPersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
          if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdDbAssocRayPersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
          if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdDbAssocRayPersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
          if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdDbAssocRayPersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
          if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdDbAssocRayPersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
          if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateOdDbAssocRayPersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
          if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateOdDbAssocRayPersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
          if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateOdDbAssocRayPersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
          if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateOdDbAssocRayPersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
          if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateOdDbAssocRayPersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
          if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateOdDbAssocRayPersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
          if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateOdDbAssocRayPersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
          if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateOdDbAssocRayPersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
          if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateOdDbAssocRayPersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
          if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateOdDbAssocRayPersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
          // Registers all 26 slots in a single call. A null slot means no managed override exists,
          // and that method keeps its native implementation.
          DbConstraints_GlobalsPINVOKE.OdDbAssocRayPersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
        }

        /// <summary>
        /// Decides whether the runtime type overrides a method by matching its name and exact
        /// parameter types among public and non-public instance methods.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // Because the match is by exact signature, ref and out parameters need MakeByRefType in
          // the type arrays, and overloads such as the two getEdgeSubentityGeometry forms resolve
          // separately.
          System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          // IsSubclassOf is false for the type itself. On a plain OdDbAssocRayPersSubentIdPE every
          // check therefore returns false, and only a method declared in a derived class makes it
          // true. For example, a subclass that overrides isA gets DeclaringType equal to that
          // subclass, so the result is true.
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocRayPersSubentIdPE));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Called by native code when it dispatches queryX. It wraps the native argument, runs the
        /// managed override, and returns the raw handle of the result, which is zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

        private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

        /// <summary>
        /// Void callbacks catch every exception, because a managed exception cannot unwind through
        /// the native frames that called in. Each exception is passed back to native code with
        /// throw_native_OdError or throw_native_exception_string.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) { try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
  }
  catch(OdEdEmptyInput __err) {
    // Empty-input, other-input and general OdError exceptions all go through the same native
    // rethrow.
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdEdOtherInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdError __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch (Exception __err) {
    // Any exception outside the OdError types loses its type, and only its ToString text reaches
    // native code.
    DbConstraints_Globals.throw_native_exception_string(__err.ToString());
  } }

        /// <summary>
        /// Wraps all three native arguments, calls the managed override, and returns the new id as
        /// a raw handle.
        /// </summary>
        private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

        /// <summary>
        /// Results travel back to native code as int. The cast converts the managed result code to
        /// its numeric value, and the array wrapper points at the native array the caller supplied.
        /// </summary>
        private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

        /// <summary>
        /// The native int is cast back to OdDb_SubentType before the override is called, the
        /// reverse of the conversion in getAllSubentities above.
        /// </summary>
        private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

        private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

        /// <summary>
        /// The two arrays, one for control points and one for fit points, are separate wrappers
        /// over native arrays, so the override fills them for the native caller in place.
        /// </summary>
        private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

        private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

        /// <summary>
        /// Bridges the out-parameter form. The override may replace pEdgeCurveInternal, and the
        /// finally block reads the handle of whatever object it ends up holding.
        /// </summary>
        private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurveInternal = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurveInternal);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveInternal).Handle;
    }
  }

        /// <summary>
        /// This overload adds a dependency argument. A zero pointer becomes null rather than a
        /// wrapper around address zero.
        /// </summary>
        private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurveInternal = new OdGeCurve3d(pEdgeCurve, true);
    try {
    return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurveInternal);
    }
    finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveInternal).Handle;
    }
  }

        /// <summary>
        /// The axis vector is wrapped over the caller's native storage, so the override can write
        /// the axis direction into it.
        /// </summary>
        private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

        private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

        /// <summary>
        /// Same pattern as the edge form, but for a surface. The handle of the surface left in
        /// pFaceSurfaceInternal is read in the finally block.
        /// </summary>
        private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurfaceInternal = new OdGeSurface(pFaceSurface, true);
    try {
    return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurfaceInternal);
    }
    finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurfaceInternal).Handle;
    }
  }

        private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

        /// <summary>
        /// The incoming curve is wrapped with Helpers.GetObject rather than GetRXObject, using the
        /// same flags as the entity wrapper.
        /// </summary>
        private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

        private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

        private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

        /// <summary>
        /// The path array and the matrix are both wrapped over native storage before the override
        /// is called.
        /// </summary>
        private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

        /// <summary>
        /// Bridges a ref parameter. The override may keep the id object or replace it, and the
        /// native side must learn which one it did.
        /// </summary>
        private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr ptrInternal = default(IntPtr);
    IntPtr zero;
    // Splits the packed native argument into the id pointer and a second value. That second value
    // is later passed to director_callUpdateFunction.
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out ptrInternal, out zero);
    // Wraps the unpacked pointer, using the same flag pattern that desc and isA use.
    OdDbAssocPersSubentId persSubentIdToMirrorInternal = Helpers.GetRXObject<OdDbAssocPersSubentId>(ptrInternal, false, true);
    try {
    return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirrorInternal);
    }
    finally {
      IntPtr ptr = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirrorInternal).Handle;
      // Native code is updated only when the override assigned a different object. For example, if
      // the override leaves the id unchanged, ptr equals ptrInternal and no update call is made.
      if (ptrInternal != ptr)
      OdSwigDirectorHelper.director_callUpdateFunction(zero, ptr);
      // Runs whether or not the override threw, so the packed data from director_UnpackData is
      // always freed.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

        /// <summary>
        /// getRigidSetState already returns an int, so no cast is needed, unlike the result-code
        /// callbacks around it.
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
        /// Same exception routing as copyFrom. The third OdDbSubentId wraps native storage that the
        /// override is expected to fill.
        /// </summary>
        private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) { try {
    fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
  }
  catch(OdEdEmptyInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdEdOtherInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdError __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch (Exception __err) {
    DbConstraints_Globals.throw_native_exception_string(__err.ToString());
  } }

        /// <summary>
        /// Also takes a parameter named startVertexSubentId, which is forwarded as the third
        /// argument to fillEndVertexSubentId.
        /// </summary>
        private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) { try {
    fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
  }
  catch(OdEdEmptyInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdEdOtherInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdError __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch (Exception __err) {
    DbConstraints_Globals.throw_native_exception_string(__err.ToString());
  } }

        /// <summary>
        /// The array wraps the native array supplied by the caller, so any ids the override adds
        /// reach native code without a return value.
        /// </summary>
        private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) { try {
    getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }
  catch(OdEdEmptyInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdEdOtherInput __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch(OdError __err) {
    DbConstraints_Globals.throw_native_OdError(__err);
  } catch (Exception __err) {
    DbConstraints_Globals.throw_native_exception_string(__err.ToString());
  } }
  /// <summary>
  /// Each delegate type gives the native calling signature of one callback. Objects travel as
  /// IntPtr and result codes or enums as int, and type N is used for field swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRayPersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocRayPersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssocRayPersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocRayPersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssocRayPersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssocRayPersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocRayPersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssocRayPersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

            /// <summary>
            /// Each array holds the exact parameter types that SwigDerivedClassHasMethod uses to
            /// find an override. An array must match the managed override's signature exactly, or
            /// that override is never detected and native code keeps its own implementation.
            /// </summary>
            private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
            private static Type[] swigMethodTypes1 = new Type[] {  };
            private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
            private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
            private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
            private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
            private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
            private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
            private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
            /// <summary>
            /// MakeByRefType is needed because the override declares its curve parameter as out.
            /// Without it, the reflection lookup would not match that method.
            /// </summary>
            private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
            private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
            private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
            /// <summary>
            /// Holds the same types as swigMethodTypes11, but it is paired with
            /// setAxisSubentityGeometry, so the method name keeps the two lookups apart.
            /// </summary>
            private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
            private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
            private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
            private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
            private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
            private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
            private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
            /// <summary>
            /// The by-ref entry matches the ref parameter of mirrorPersSubent that
            /// SwigDirectorMethodmirrorPersSubent passes to the override.
            /// </summary>
            private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
            private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
            private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
            private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
            private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
            private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
            /// <summary>
            /// The last entry pairs with swigDelegate25 and getOtherVertexSubentIds, ending the 26
            /// indexed slots that director_connect receives.
            /// </summary>
            private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
      }

    }
  }
}
