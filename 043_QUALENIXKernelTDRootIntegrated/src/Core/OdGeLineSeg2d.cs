/*
 * Wraps a native OdGeLineSeg2d under OdGeCurve2d: the parameterless constructor creates an owned
 * native segment, and startPoint and endPoint each return a fresh OdGePoint2d wrapper that owns
 * the pointer the native call returns.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGeLineSeg2d : OdGeCurve2d {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeLineSeg2d(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGeLineSeg2d_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeLineSeg2d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Dropping the inherited flag before base.Dispose means the base finds it
                        // false, and the delete happens through delete_OdGeLineSeg2d.
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeLineSeg2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdGeLineSeg2d() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGeLineSeg2d(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint2d endPoint() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGeLineSeg2d_endPoint(swigCPtr);
            // A zero pointer gives null; otherwise the point is built with managedBlock left
            // false, so disposing it calls delete_OdGePoint2d, and the caller should dispose it.
            OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGePoint2d startPoint() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGeLineSeg2d_startPoint(swigCPtr);
            // As in endPoint, the new owning wrapper is made before the pending check, so if that
            // check throws, the wrapper is released only by its finalizer.
            OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
