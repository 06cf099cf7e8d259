/*
 * Wraps a native OdGeInterval: the parameterless constructor creates and owns one, getBounds reads
 * two doubles back through out parameters, and Dispose or the finalizer deletes it when owned.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGeInterval : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeInterval(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeInterval obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeInterval() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes concurrent Dispose calls, and the zero check makes every call
            // after the first do nothing.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeInterval(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Ownership is taken before the pending-exception check, so if native construction reports
        /// an error, the finalizer still deletes any pointer that came back.
        /// </summary>
        public OdGeInterval() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGeInterval(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getBounds(out double arg0, out double arg1) {
            // A native error surfaces as a managed exception from getBounds, thrown after the
            // native call has returned.
            TD_RootIntegrated_GlobalsPINVOKE.OdGeInterval_getBounds(swigCPtr, out arg0, out arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
