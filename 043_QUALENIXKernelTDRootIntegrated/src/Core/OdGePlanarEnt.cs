/*
 * Wraps a native OdGePlanarEnt under OdGeSurface and is itself the base of OdGePlane; besides
 * lifetime handling it offers normal, which returns a new owned OdGeVector3d.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGePlanarEnt : OdGeSurface {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePlanarEnt(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGePlanarEnt_SWIGUpcast(cPtr), cMemoryOwn) {
            // Each class level keeps its own pointer: cPtr here, and whatever
            // OdGePlanarEnt_SWIGUpcast returns for it in OdGeSurface.
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePlanarEnt obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePlanarEnt(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdGeVector3d normal() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGePlanarEnt_normal(swigCPtr);
            // A zero pointer gives null; otherwise the caller owns the returned vector and should
            // dispose it, and a pending native exception is thrown only after this wrapper exists.
            OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector3d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
