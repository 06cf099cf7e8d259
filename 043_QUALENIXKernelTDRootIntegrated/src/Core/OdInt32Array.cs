/*
 * Growable native integer array exposed to managed code. The bool constructor creates and owns a
 * new native array, Add forwards a value through a native call, and Count reads the size. Every
 * such call rethrows any exception the native side left pending, and Dispose deletes the array
 * only when owned.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdInt32Array : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdInt32Array(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdInt32Array obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdInt32Array() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdInt32Array(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Ownership is fixed to true, so this wrapper deletes the new array on Dispose. The
        /// argument is forwarded unchanged to new_OdInt32Array.
        /// </summary>
        public OdInt32Array(bool arg0) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdInt32Array(arg0), true) {
            // Checked after the wrapper is built, so a pending native error surfaces as a managed
            // exception from the constructor.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(int arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdInt32Array_Add(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read from the native array on every access rather than cached, so it reflects Add calls
        /// made through any wrapper of the same pointer.
        /// </summary>
        public int Count {
            get {
                int ret = TD_RootIntegrated_GlobalsPINVOKE.OdInt32Array_Count_get(swigCPtr);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
