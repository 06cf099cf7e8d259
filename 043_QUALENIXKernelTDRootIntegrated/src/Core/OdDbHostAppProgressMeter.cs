/*
 * Wraps a native progress meter, which OdDbBaseHostAppServices.newProgressMeter hands out as an
 * owning wrapper, and exposes start as a virtual call into it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdDbHostAppProgressMeter : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        /// <summary>
        /// When cMemoryOwn is true, as newProgressMeter passes it, Dispose or the finalizer deletes
        /// the native meter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbHostAppProgressMeter(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbHostAppProgressMeter obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdDbHostAppProgressMeter() {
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
                        // Ownership is dropped before the delete, so a repeated Dispose can't
                        // delete the meter twice.
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdDbHostAppProgressMeter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// This method is virtual, and an override that doesn't call base never reaches the native
        /// start. Errors come back as the pending exception thrown right after the call.
        /// </summary>
        public virtual void start() {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbHostAppProgressMeter_start(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
