/*
 * Wraps a native OdGePlane, the most derived class in the OdGeSurface, OdGePlanarEnt, OdGePlane
 * chain, and adds a constructor that builds a native plane from a point and two vectors.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGePlane : OdGePlanarEnt {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePlane(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGePlane_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePlane obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Clearing the flag before base.Dispose lets OdGePlanarEnt and OdGeSurface
                        // see it false, so the native plane is deleted once, by delete_OdGePlane.
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePlane(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Arguments go through getCPtr, so nulls arrive as zero pointers; the new plane is owned
        /// by this wrapper, while the arguments stay owned by their own wrappers.
        /// </summary>
        public OdGePlane(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGePlane(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2)), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
