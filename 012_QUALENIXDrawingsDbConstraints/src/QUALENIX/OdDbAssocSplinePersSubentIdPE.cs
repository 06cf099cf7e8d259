/*
 * Exposes a native protocol-extension object for spline persistent subentity ids to .NET, in both
 * directions. Managed callers reach native code through the overrides here, and each override
 * first asks, through reflection, whether a subclass overrides that method, then picks one of two
 * native entry points. Native code reaches managed code through the director callbacks: for every
 * method a subclass overrides, SwigDirectorConnect builds a delegate and hands the whole set to
 * native code. The callbacks then wrap the raw pointers and forward them to the override. Every
 * native call is followed by a check of the pending-exception slot, so native failures surface as
 * managed exceptions, while the void callbacks turn managed exceptions back into native errors.
 */
namespace QUALENIX {
  namespace Drawings {
    namespace DbConstraints {
      using System;
      using System.Runtime.InteropServices;
      using QUALENIX.Kernel.TD_RootIntegrated;
      using QUALENIX.Drawings.TD_DbCoreIntegrated;
      
      /// <summary>
      /// Lets .NET code call and also subclass the native implementation. Overriding a virtual
      /// method here changes what native callers get, but only for objects built with the
      /// parameterless constructor, since that is the only path that connects the director
      /// delegates.
      /// </summary>
      public class OdDbAssocSplinePersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
        /// <summary>
        /// Native pointer to this class's own view of the object. It can differ from the upcast
        /// pointer held by the base wrapper. HandleRef keeps this managed object reachable for the
        /// duration of each P/Invoke call that receives it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegates for the director callbacks, one per native virtual method, indexed 0 to 25 in
        /// the same order as the delegate types, the swigMethodTypes arrays and the
        /// director_connect parameters. They are held in fields so the garbage collector does not
        /// reclaim them while native code holds function pointers made from them. Only entries for
        /// methods a subclass overrides are assigned; the rest stay null.
        /// </summary>
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_0 swigDelegate0;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_1 swigDelegate1;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_2 swigDelegate2;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_3 swigDelegate3;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_4 swigDelegate4;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_5 swigDelegate5;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_6 swigDelegate6;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_7 swigDelegate7;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_8 swigDelegate8;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_9 swigDelegate9;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_10 swigDelegate10;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_11 swigDelegate11;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_12 swigDelegate12;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_13 swigDelegate13;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_14 swigDelegate14;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_15 swigDelegate15;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_16 swigDelegate16;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_17 swigDelegate17;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_18 swigDelegate18;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_19 swigDelegate19;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_20 swigDelegate20;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_21 swigDelegate21;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_22 swigDelegate22;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_23 swigDelegate23;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_24 swigDelegate24;
        private OdDbAssocSplinePersSubentIdPE.SwigDelegateOdDbAssocSplinePersSubentIdPE_25 swigDelegate25;
        
        private object locker = new object();
        
        /// <summary>
        /// Native-facing callback signatures: every object crosses as a raw IntPtr, enum values and
        /// OdResult codes cross as int, and out, ref and filled-in arguments are pointers that
        /// native code owns.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocSplinePersSubentIdPE_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDbAssocSplinePersSubentIdPE_1();
        public delegate void SwigDelegateOdDbAssocSplinePersSubentIdPE_2(IntPtr pSource);
        public delegate IntPtr SwigDelegateOdDbAssocSplinePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_4(IntPtr entity, IntPtr perSubentId, IntPtr subents);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
        /// <summary>
        /// Matches getRigidSetState, whose managed override already returns int, so its callback
        /// passes that value through unchanged.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_20(IntPtr arg0);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
        public delegate int SwigDelegateOdDbAssocSplinePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
        public delegate void SwigDelegateOdDbAssocSplinePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
        public delegate void SwigDelegateOdDbAssocSplinePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
        public delegate void SwigDelegateOdDbAssocSplinePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);
        
        /// <summary>
        /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it. The base
        /// wrapper receives the pointer converted by the upcast call, because a native base-class
        /// pointer need not equal the derived one. This class keeps the unconverted pointer for its
        /// own calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbAssocSplinePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for a null wrapper, so passing null from .NET reaches native code
        /// as a null pointer instead of throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbAssocSplinePersSubentIdPE obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The lock serialises concurrent Dispose calls on the same wrapper. swigCMemOwn is cleared
        /// before the native delete, so a second Dispose skips the delete even though the handle
        /// test runs again. Zeroing the handle afterwards makes any later wrapper call pass a null
        /// pointer. base.Dispose still runs on every path, so the base wrapper releases its own
        /// view too.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DbConstraints_GlobalsPINVOKE.delete_OdDbAssocSplinePersSubentIdPE(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }
        
        /// <summary>
        /// Asks native code to cast an arbitrary object to this type and wraps the result. The
        /// first flag is true here, as in createObject and createNewPersSubent, and false in desc,
        /// isA and queryX.
        /// </summary>
        public static new OdDbAssocSplinePersSubentIdPE cast(OdRxObject pObj) {
          OdDbAssocSplinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocSplinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
          // Native code cannot throw across P/Invoke, so failures are parked in the pending slot;
          // checking it straight after the call rethrows them here before a possibly meaningless
          // result is returned.
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Returns the runtime class descriptor registered for this native class; `new` hides the
        /// base class's static of the same name.
        /// </summary>
        public static new OdRxClass desc() {
          OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_desc(), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// When a subclass overrides isA, this body runs only as that override's base call. In that
        /// case the SwigExplicit entry is used, which runs this native class's implementation
        /// directly, so the call does not go back through the director into the managed override.
        /// Otherwise the ordinary virtual entry is used. Every other override below follows the
        /// same pattern.
        /// </summary>
        public override OdRxClass isA() {
          OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_isASwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_isA(swigCPtr), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Same explicit-or-virtual choice as isA, with the protocol class passed by its native
        /// pointer. A null protocolClass is passed through as a null handle by getCPtr.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
          OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_queryXSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Builds a new persistent subentity id for the given entity, compound object id and
        /// transient subentity id. The returned object is wrapped with the first flag true, like
        /// the other calls that return a freshly made native object.
        /// </summary>
        public override OdDbAssocPersSubentId createNewPersSubent(OdDbEntity pEntity, OdDbCompoundObjectId compId, OdDbSubentId subentId) {
          OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>((SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_createNewPersSubentSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_createNewPersSubent(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbCompoundObjectId.getCPtr(compId), OdDbSubentId.getCPtr(subentId)), true, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// The subentity type enum is passed as its int value, and the caller's array goes by its
        /// raw native handle. Native code therefore fills the caller's existing array rather than
        /// returning a new one. The int result code is cast back to OdResult.
        /// </summary>
        public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
          int ret = (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// The start, end and other-vertex arguments are caller-owned objects passed by native
        /// pointer, so their contents after the call come from native code. The return value only
        /// carries the status code.
        /// </summary>
        public override OdResult getEdgeVertexSubentities(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId, OdDbSubentId endVertexSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
          int ret = (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getEdgeVertexSubentitiesSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getEdgeVertexSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId), OdDbSubentId.getCPtr(endVertexSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// Native code writes the curve pointer into pEdgeCurveIntPtr, which starts at zero. The
        /// out argument is built in finally, so it is assigned even when the pending-exception
        /// check throws.
        /// </summary>
        public override OdResult getEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, out OdGeCurve3d pEdgeCurve) {
          IntPtr pEdgeCurveIntPtr = IntPtr.Zero;
          try {
            int intReturn = (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getEdgeSubentityGeometrySwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveIntPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), out pEdgeCurveIntPtr);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)intReturn;
          } finally {
            // When a memory transaction is active, an owning wrapper is registered with the
            // transaction and the wrapper handed back has ownership false, so the curve is
            // released with the transaction. Without a transaction, the returned wrapper owns the
            // curve itself. For example, with no transaction memoryTransaction == null is true and
            // pEdgeCurve is created owning.
            MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if (memoryTransaction != null) memoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveIntPtr, true));
            pEdgeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pEdgeCurveIntPtr, memoryTransaction == null);
          }
        }
        
        /// <summary>
        /// Passes the new curve by its native pointer; whether the entity changed is reported only
        /// through the OdResult value.
        /// </summary>
        public override OdResult setEdgeSubentityGeometry(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdGeCurve3d pNewEdgeCurve) {
          int ret = (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setEdgeSubentityGeometrySwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setEdgeSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdGeCurve3d.getCPtr(pNewEdgeCurve));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// The caller supplies the point object, and it is passed by its native pointer rather than
        /// as a new value, so the position is read from that same object after the call.
        /// </summary>
        public override OdResult getVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d vertexPosition) {
          int ret = (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getVertexSubentityGeometrySwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(vertexPosition));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// Same dispatch as the vertex getter; here the point supplies the new position instead of
        /// receiving one.
        /// </summary>
        public override OdResult setVertexSubentityGeometry(OdDbEntity pEntity, OdDbSubentId vertexSubentId, OdGePoint3d newVertexPosition) {
          int ret = (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setVertexSubentityGeometrySwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setVertexSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(vertexSubentId), OdGePoint3d.getCPtr(newVertexPosition));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// Replaces a subentity's geometry using another entity as the source shape; entity
        /// arguments cross as native pointers through OdDbEntity.getCPtr.
        /// </summary>
        public override OdResult setSubentityGeometry(OdDbEntity pEntity, OdDbSubentId subentId, OdDbEntity pNewSubentityGeometry) {
          int ret = (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setSubentityGeometrySwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_setSubentityGeometry(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(subentId), OdDbEntity.getCPtr(pNewSubentityGeometry));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// Protected helper with no return value: a native failure is reported only through the
        /// pending-exception check that follows.
        /// </summary>
        protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
          if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23)) DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Passes the third argument under the name startVertexSubentId in the same way as
        /// fillStartVertexSubentId, forwarding it unchanged to the native end-vertex routine.
        /// </summary>
        protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
          if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId)); else DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Fills the caller's array with the vertex ids of the edge other than its start and end,
        /// through the array's raw native handle.
        /// </summary>
        protected override void getOtherVertexSubentIds(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdArray_OdDbSubentId_OdObjectsAllocator otherVertexSubentIds) {
          if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25)) DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getOtherVertexSubentIdsSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle); else DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getOtherVertexSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(otherVertexSubentIds).Handle);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Declared virtual here rather than override, so subclasses can override it and native
        /// callers reach that override through swigDelegate4. It maps a persistent id back to the
        /// transient subentity ids it currently denotes, filling the caller's array.
        /// </summary>
        protected virtual OdResult getTransientSubentIds(OdDbEntity entity, OdDbAssocPersSubentId perSubentId, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
          int ret = (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getTransientSubentIdsSwigExplicitOdDbAssocSplinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(entity), OdDbAssocPersSubentId.getCPtr(perSubentId), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (OdResult)ret;
        }
        
        /// <summary>
        /// Asks native code for the runtime class name of the object at ptr. Being static, it takes
        /// the pointer as an argument instead of using this wrapper's handle.
        /// </summary>
        protected static new string getRealClassName(global::System.IntPtr ptr) {
          string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_getRealClassName(ptr);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Creates the native object through its class factory. Unlike the parameterless
        /// constructor, this path does not itself call SwigDirectorConnect.
        /// </summary>
        public new static OdDbAssocSplinePersSubentIdPE createObject() {
          OdDbAssocSplinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssocSplinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_createObject(), true, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a native object owned by this wrapper; the chained constructor sets swigCPtr
        /// first, which SwigDirectorConnect needs. The pending exception is checked before
        /// connecting, so a failed creation never registers callbacks. The object is then handed to
        /// DelegateHolder together with its director delegates.
        /// </summary>
        public OdDbAssocSplinePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocSplinePersSubentIdPE(), true) {
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocSplinePersSubentIdPE>(this);
          MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// For each of the 26 virtual methods, a delegate is created only if the runtime type
        /// overrides the method, with the exact parameter list used to tell overloads apart. For
        /// example, a subclass that overrides only getAllSubentities leaves every field null except
        /// swigDelegate5. Adding a method means adding a delegate type, a field, a swigMethodTypes
        /// entry, a check here and its position in the director_connect call, all with the same
        /// index.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
          if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
          if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
          if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
          // Spline-specific query with separate control-point and fit-point id arrays. This class
          // has no managed wrapper for it, so it is connected only when a subclass declares a
          // method of that exact signature.
          if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
          if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
          if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry);
          // Second overload of getEdgeSubentityGeometry with an extra dependency argument; its own
          // type list, swigMethodTypes10, keeps it apart from the three-argument form checked just
          // above.
          if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
          if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
          if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
          if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
          if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
          if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
          if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
          if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
          if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
          if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
          if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
          if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
          if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
          if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
          if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
          if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateOdDbAssocSplinePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
          // All 26 delegates are passed positionally, null ones included; the order must match the
          // native parameter order or callbacks would reach the wrong managed method.
          DbConstraints_GlobalsPINVOKE.OdDbAssocSplinePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
        }
        
        /// <summary>
        /// Looks up the instance method, public or not, with exactly these parameter types on the
        /// runtime type. That lookup yields the most-derived declaration, so the result is true
        /// only when a class below this one declared it. For a plain instance, isA resolves to the
        /// declaration in this class, and IsSubclassOf(its own type) is false. For a subclass that
        /// overrides isA, DeclaringType is that subclass, so the result is true. Methods declared
        /// only in ancestors also give false. The lookup is repeated on every wrapper call.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocSplinePersSubentIdPE));
          return hasDerivedMethod;
        }
        
        /// <summary>
        /// Called by native code when it dispatches queryX on a connected object: wraps the
        /// incoming class pointer, runs the managed override and returns the native handle of its
        /// result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns only the handle of the descriptor; the managed OdRxClass wrapper itself stays on
        /// the .NET side.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
          return OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Callbacks with no return value translate exceptions here, because a managed exception
        /// must not unwind into native frames. OdEdEmptyInput and OdEdOtherInput are caught ahead
        /// of OdError and are also passed on as OdError values. Any other exception is reduced to
        /// its text and raised as a native exception string.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
          }
          catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          #pragma warning disable 0168
          catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
          #pragma warning restore 0168
        }
        
        /// <summary>
        /// The subentity id is wrapped with ownership false, so disposing the temporary wrapper
        /// cannot delete the object native code passed in.
        /// </summary>
        private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
          return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
        }
        
        /// <summary>
        /// Routes native calls to the protected virtual defined in this class, converting the
        /// OdResult back to int for the native caller.
        /// </summary>
        private int SwigDirectorMethodgetTransientSubentIds(IntPtr entity, IntPtr perSubentId, IntPtr subents) {
          return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(entity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(perSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
        }
        
        /// <summary>
        /// Converts the native int back to OdDb_SubentType before calling the override; the array
        /// wrapper is non-owning, so the override fills native code's own array.
        /// </summary>
        private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
          return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
        }
        
        /// <summary>
        /// All three subentity id wrappers and the array are non-owning views, so whatever the
        /// override writes into them is visible to the native caller.
        /// </summary>
        private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
          return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
        }
        
        /// <summary>
        /// Forwards to getSplineEdgeVertexSubentities, which a subclass must declare for this
        /// delegate to exist, with both id arrays wrapped without ownership.
        /// </summary>
        private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
          return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
        }
        
        /// <summary>
        /// The point is a non-owning view of the native point, so the override reports the position
        /// by writing into it rather than by returning a value.
        /// </summary>
        private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
          return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
        }
        
        /// <summary>
        /// The native curve pointer is first wrapped with ownership true; because the managed
        /// parameter is out, the override must assign its own curve, which replaces that initial
        /// wrapper.
        /// </summary>
        private int SwigDirectorMethodgetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
          OdGeCurve3d pEdgeCurveOdGeCurve3d = new OdGeCurve3d(pEdgeCurve, true);
          try {
            return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurveOdGeCurve3d);
          } finally {
            pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveOdGeCurve3d).Handle;
          }
        }
        
        /// <summary>
        /// A zero dependency pointer becomes null; otherwise a non-owning
        /// OdDbImpAssocGeomDependency wrapper is passed. The override must tolerate a null
        /// dependency.
        /// </summary>
        private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
          OdGeCurve3d pEdgeCurveOdGeCurve3d = new OdGeCurve3d(pEdgeCurve, true);
          try {
            return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurveOdGeCurve3d);
          } finally {
            pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurveOdGeCurve3d).Handle;
          }
        }
        
        /// <summary>
        /// The axis vector is a non-owning view of native memory, so the override reports the axis
        /// by modifying it in place.
        /// </summary>
        private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
          return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
        }
        
        private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
          return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
        }
        
        /// <summary>
        /// Same out-argument handling as the curve callbacks, applied to a surface: an owning
        /// wrapper is made first and then replaced by the override's assignment.
        /// </summary>
        private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
          OdGeSurface pFaceSurfaceOdGeSurface = new OdGeSurface(pFaceSurface, true);
          try {
            return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurfaceOdGeSurface);
          } finally {
            pFaceSurface = OdGeSurface.getCPtr(pFaceSurfaceOdGeSurface).Handle;
          }
        }
        
        private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
          return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
        }
        
        private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
          // The curve is obtained through Helpers.GetObject rather than GetRXObject, as is the
          // surface in the face setter below.
          return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
        }
        
        private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
          return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
        }
        
        /// <summary>
        /// Both entities come from native pointers without ownership, so neither is deleted when
        /// these temporary wrappers are released.
        /// </summary>
        private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
          return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
        }
        
        /// <summary>
        /// The full subentity path arrives as a native object id array and the transform as a
        /// non-owning matrix that the override fills in.
        /// </summary>
        private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
          return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
        }
        
        /// <summary>
        /// Native code packs the id pointer together with an update function, because the override
        /// takes the id by ref and may replace it. After the call, the handle of the resulting id
        /// is compared with the original. For example, an override that leaves the ref alone gives
        /// equal pointers and no update, while one that assigns a new id triggers the update
        /// function with the new pointer. The packed data is freed in finally on every path.
        /// </summary>
        private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
          global::System.IntPtr autoUpdatePersSubentIdToMirrorPtr;
          IntPtr autoUpdatePersSubentIdToMirrorFunc;
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out autoUpdatePersSubentIdToMirrorPtr, out autoUpdatePersSubentIdToMirrorFunc);
          OdDbAssocPersSubentId autoUpdatePersSubentIdToMirrorOdDbAssocPersSubentId = Helpers.GetRXObject<OdDbAssocPersSubentId>(autoUpdatePersSubentIdToMirrorPtr, false, true);
          try {
            return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref autoUpdatePersSubentIdToMirrorOdDbAssocPersSubentId);
          } finally {
            IntPtr newAutoUpdatePersSubentIdToMirrorPtr = OdDbAssocPersSubentId.getCPtr(autoUpdatePersSubentIdToMirrorOdDbAssocPersSubentId).Handle;
            if (autoUpdatePersSubentIdToMirrorPtr != newAutoUpdatePersSubentIdToMirrorPtr) {
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(autoUpdatePersSubentIdToMirrorFunc, newAutoUpdatePersSubentIdToMirrorPtr);
            }
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
          }
        }
        
        /// <summary>
        /// Returns the override's int as is; no OdResult conversion is involved.
        /// </summary>
        private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
          return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
        }
        
        /// <summary>
        /// The matrix is a non-owning view of the native transform, so the override reports the
        /// rigid-set transform by writing into it.
        /// </summary>
        private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
          return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
        }
        
        /// <summary>
        /// Same wrapping as the getter; here the matrix carries the transform to apply, and the
        /// override's OdResult is returned as an int.
        /// </summary>
        private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
          return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
        }
        
        /// <summary>
        /// Same exception translation as copyFrom, so a failing override surfaces as a native error
        /// instead of escaping into native frames.
        /// </summary>
        private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
          try {
            fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
          }
          catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          #pragma warning disable 0168
          catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
          #pragma warning restore 0168
        }
        
        /// <summary>
        /// Mirrors the start-vertex callback, keeping the third parameter's name, and forwards its
        /// wrapper to fillEndVertexSubentId.
        /// </summary>
        private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
          try {
            fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
          }
          catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          #pragma warning disable 0168
          catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
          #pragma warning restore 0168
        }
        
        /// <summary>
        /// Wraps the native array without ownership so the override's additions land in the
        /// caller's array, and translates exceptions like the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
          try {
            getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
          }
          catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          }
          #pragma warning disable 0168
          catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
          #pragma warning restore 0168
        }
        
        /// <summary>
        /// Parameter lists used by SwigDerivedClassHasMethod to find an override with an exact
        /// signature, indexed to match the delegates. They are static, so all instances share them.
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
        /// MakeByRefType is needed because reflection treats an out parameter as a by-ref type;
        /// without it the lookup would not match the out OdGeCurve3d overload.
        /// </summary>
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
        /// <summary>
        /// Entries 11 and 12 hold the same types; only the method name passed with them tells the
        /// axis getter from the setter.
        /// </summary>
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
        /// <summary>
        /// By-ref type for mirrorPersSubent's ref parameter, matching the signature the callback
        /// calls.
        /// </summary>
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbEntity) };
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
      }
    }
  }
}
