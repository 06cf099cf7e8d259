/*
 * Base wrapper for native 2D curves. It stands alone rather than deriving from OdRxObject, and
 * owns and frees its native curve the way the array wrappers do. Its methods scale the curve,
 * report its entity type, fill an interval with the parameter range, and evaluate a point at a
 * parameter. Subclasses such as OdGeCircArc2d reach the same native object through the pointer
 * they pass up.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGeCurve2d : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeCurve2d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeCurve2d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeCurve2d() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeCurve2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public void scaleBy(double arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGeCurve2d_scaleBy(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGe_EntityId type() {
            // The native entry is the OdGeEntity2d type query, and its integer result is cast to
            // OdGe_EntityId without a range check.
            OdGe_EntityId ret = (OdGe_EntityId)TD_RootIntegrated_GlobalsPINVOKE.OdGeEntity2d_type(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is written into the caller's OdGeInterval instead of being returned, so the
        /// caller must create the interval first.
        /// </summary>
        public void getInterval(OdGeInterval range) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGeCurve2d_getInterval__SWIG_0(swigCPtr, OdGeInterval.getCPtr(range));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint2d evalPoint(double param) {
            // Unlike the arc getters, this makes no zero check, so the returned point is always
            // wrapped and owned even if the native pointer is zero.
            OdGePoint2d ret = new OdGePoint2d(TD_RootIntegrated_GlobalsPINVOKE.OdGeCurve2d_evalPoint__SWIG_0(swigCPtr, param), true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
