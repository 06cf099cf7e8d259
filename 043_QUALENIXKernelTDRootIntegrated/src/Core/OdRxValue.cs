/*
 * Holds a native value container. create asks native code for a new owned instance, isEmpty
 * queries it, and disposal deletes it once when owned; OdRxValueHelper builds and reads these
 * instances.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxValue : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxValue(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxValue obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdRxValue() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxValue(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public static OdRxValue create() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValue_create();
            // A zero pointer from native code yields null rather than a wrapper around nothing;
            // otherwise the wrapper owns the new value and will delete it.
            OdRxValue ret = (cPtr == IntPtr.Zero) ? null : new OdRxValue(cPtr, true);
            // This check comes after wrapping, so if an exception is pending, the owned wrapper is
            // left for the finalizer to free.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isEmpty() {
            // Calling this after Dispose sends a zero pointer to native code.
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxValue_isEmpty(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
