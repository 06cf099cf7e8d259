/*
 * Wraps a native list of doubles that callers fill with Add, measure with Count, and read or
 * overwrite through the indexer. Each call goes straight to the native side and then checks the
 * pending-exception slot, so a native failure becomes a managed exception as soon as the call
 * returns. The wrapper frees the native list on Dispose or finalization, and only when it owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdDoubleArray : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDoubleArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDoubleArray obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdDoubleArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                // A zeroed handle marks the wrapper as already released, which turns repeated
                // Dispose calls into no-ops.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdDoubleArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The bool is passed unchanged to the native constructor. The wrapper always owns the
        /// result, so Dispose deletes it.
        /// </summary>
        public OdDoubleArray(bool arg0) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdDoubleArray(arg0), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(double arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDoubleArray_Add(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Count {
            get {
                int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDoubleArray_Count_get(swigCPtr);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// No bounds check happens in managed code, so an out-of-range index goes to the native
        /// getitem or setitem. Any error they record is thrown right after the call.
        /// </summary>
        public double this[int index] {
            get {
                double ret = TD_RootIntegrated_GlobalsPINVOKE.OdDoubleArray_getitem(swigCPtr, index);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            set {
                TD_RootIntegrated_GlobalsPINVOKE.OdDoubleArray_setitem(swigCPtr, index, value);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

    }
}
