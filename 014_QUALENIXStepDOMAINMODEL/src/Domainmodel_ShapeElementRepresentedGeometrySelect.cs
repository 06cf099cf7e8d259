/*
 * Wraps a native select value that can hold one of several geometry or topology kinds, and gives
 * each kind an is/set pair. Every method passes the stored native handle to a matching
 * DOMAINMODEL_GlobalsPINVOKE entry point, then checks SWIGPendingException and rethrows anything
 * queued during that native call before returning. The constructor that takes an OdDAI_Select
 * creates a new native object and marks it as owned, so Dispose deletes it. The IntPtr constructor
 * leaves ownership to the caller. After Dispose the stored handle is IntPtr.Zero, and any later
 * call passes that zero handle to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The base class gets the pointer after
    /// Domainmodel_ShapeElementRepresentedGeometrySelect_SWIGUpcast converts it. This class keeps
    /// the unconverted pointer in swigCPtr for its own calls.
    /// </summary>
    public class Domainmodel_ShapeElementRepresentedGeometrySelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
        /// <summary>
        /// Holds the native pointer as given to the constructor. Because it is a HandleRef, this
        /// wrapper stays reachable for the length of each native call. Dispose resets it to
        /// IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new Object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ShapeElementRepresentedGeometrySelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ShapeElementRepresentedGeometrySelect obj) {
            // A null wrapper maps to a HandleRef with IntPtr.Zero, so a null argument reaches
            // native code as a zero pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            // Deletion happens at most once. The handle is zeroed after the first pass, so a
            // second Dispose skips straight to base.Dispose, which runs on every call.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete call, so a repeated Dispose
                        // cannot delete the native object a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeElementRepresentedGeometrySelect(swigCPtr);
                    }
                    // The handle is zeroed even when the object is not owned, so this wrapper
                    // stops referring to native memory it does not manage.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// The native side builds a new object from the given select's pointer, and this wrapper
        /// owns it (true). The pending-exception check runs only after the chained constructor has
        /// already stored the returned pointer.
        /// </summary>
        public Domainmodel_ShapeElementRepresentedGeometrySelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeElementRepresentedGeometrySelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
            // If native construction queued an exception, it is thrown here and the caller never
            // receives the wrapper.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isAdvancedFace()  {
            // The result is read first and the pending exception is checked second. If the native
            // call queued an exception, it is thrown and ret is discarded, so a false return
            // always means the call completed.
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isAdvancedFace(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setAdvancedFace(Domainmodel_AdvancedFace valueToSet)  {
            // Passing null sends a zero pointer, as getCPtr shows. How the native setter treats
            // that pointer is decided on the native side.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setAdvancedFace(swigCPtr, Domainmodel_AdvancedFace.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isConnectedFaceSet()  {
            // Follows the same pattern as isAdvancedFace: one native query, then a
            // pending-exception check before the bool is returned.
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isConnectedFaceSet(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setConnectedFaceSet(Domainmodel_ConnectedFaceSet valueToSet)  {
            // Each setter converts its argument with that type's own getCPtr, so the wrapper class
            // of the argument must match the kind being set.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setConnectedFaceSet(swigCPtr, Domainmodel_ConnectedFaceSet.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isCurve()  {
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isCurve(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setCurve(Domainmodel_Curve valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setCurve(swigCPtr, Domainmodel_Curve.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isDetailedGeometricModelItem()  {
            // This query has no ordering requirement relative to the other is-methods. Each one is
            // a separate native call on the same handle.
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isDetailedGeometricModelItem(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDetailedGeometricModelItem(Domainmodel_DetailedGeometricModelItem valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setDetailedGeometricModelItem(swigCPtr, Domainmodel_DetailedGeometricModelItem.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isEdgeCurve()  {
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isEdgeCurve(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setEdgeCurve(Domainmodel_EdgeCurve valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setEdgeCurve(swigCPtr, Domainmodel_EdgeCurve.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isEdgeLoop()  {
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isEdgeLoop(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setEdgeLoop(Domainmodel_EdgeLoop valueToSet)  {
            // Like every setter here, this returns nothing. Failure is reported only through the
            // exception rethrown on the next line.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setEdgeLoop(swigCPtr, Domainmodel_EdgeLoop.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isPoint()  {
            // After Dispose, swigCPtr holds IntPtr.Zero, and this query passes that zero handle to
            // native code unchanged.
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isPoint(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setPoint(Domainmodel_Point valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setPoint(swigCPtr, Domainmodel_Point.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isSurface()  {
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isSurface(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setSurface(Domainmodel_Surface valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setSurface(swigCPtr, Domainmodel_Surface.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isTopologicalRepresentationItem()  {
            // Checks the topological representation item kind in one native call. Any queued
            // exception surfaces before the result is returned.
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isTopologicalRepresentationItem(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setTopologicalRepresentationItem(Domainmodel_TopologicalRepresentationItem valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setTopologicalRepresentationItem(swigCPtr, Domainmodel_TopologicalRepresentationItem.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isVertexPoint()  {
            bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_isVertexPoint(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This is the last is/set pair. Adding another kind means adding a native entry point plus
        /// a matching pair here that follows the same rethrow pattern.
        /// </summary>
        public void setVertexPoint(Domainmodel_VertexPoint valueToSet)  {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRepresentedGeometrySelect_setVertexPoint(swigCPtr, Domainmodel_VertexPoint.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
