/*
 * Wraps a native database handle and converts it to a 64-bit unsigned value. The wrapper deletes
 * the native object on Dispose or finalization when it owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdDbHandle : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbHandle(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbHandle obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdDbHandle() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                // Both Dispose and the finalizer pass through this guard, and only a nonzero
                // handle leads to the delete or the reset.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdDbHandle(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Reads the value through the interop entry point. A pending native exception is thrown
        /// instead of returning ret. After Dispose the handle is zero, so this call would pass a
        /// zero pointer.
        /// </summary>
        public ulong ToUInt64() {
            ulong ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbHandle_ToUInt64(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
