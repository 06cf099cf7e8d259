/*
 * Wraps a native geometry notifier used during IFC-to-visualize conversion in a managed class that
 * holds a handle to it. The constructor passes an upcast pointer to the base class and keeps the
 * original pointer for its own native calls. acceptedEvents forwards to the native side and
 * rethrows any exception queued there. Dispose frees the native object only if this instance owns
 * it.
 */
namespace QUALENIX.CommonApplications.Ifc2Visualize {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class implements notification for visualize geometry while converting IFC
    /// </summary>
    public class OdTvIfcGeomertyNotifier : QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier
    {
        private HandleRef swigCPtr;
        private Object locker = new Object();

        /// <summary>
        /// Used internally
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvIfcGeomertyNotifier(IntPtr cPtr, bool cMemoryOwn) : base(Ifc2Visualize_GlobalsPINVOKE.OdTvIfcGeomertyNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
            // Pairing the pointer with this keeps the wrapper from being collected while a native
            // call is using the handle.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used internally
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvIfcGeomertyNotifier obj) {
            // A null wrapper maps to a zero handle, so callers can pass null through to native
            // code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Used internally
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete call, so a repeated Dispose
                        // cannot delete the same native object twice.
                        swigCMemOwn = false;
                        Ifc2Visualize_GlobalsPINVOKE.delete_OdTvIfcGeomertyNotifier(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base cleanup runs on every Dispose call, even when the handle was already
                // zeroed.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Instantiates OdTvIfcGeomertyNotifier
        /// </summary>
        public OdTvIfcGeomertyNotifier() : this(Ifc2Visualize_GlobalsPINVOKE.new_OdTvIfcGeomertyNotifier(), true) {
            // The native constructor reports failures by queuing an exception, which is raised
            // here after construction.
            if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override uint acceptedEvents() {
            uint ret = Ifc2Visualize_GlobalsPINVOKE.OdTvIfcGeomertyNotifier_acceptedEvents(swigCPtr);
            if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
