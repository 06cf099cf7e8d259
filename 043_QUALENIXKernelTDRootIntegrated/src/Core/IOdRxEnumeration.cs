/*
 * Wraps a native enumeration of objects and exposes a count and an indexed lookup, both forwarded
 * to native calls. Disposal follows the usual ownership rule: the native object is deleted once,
 * and only if this wrapper owns it. Each lookup rethrows any exception that the native side left
 * pending before its result is used.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class IOdRxEnumeration : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set by the constructor. When true, disposal calls delete_IOdRxEnumeration exactly once
        /// and then clears this flag.
        /// </summary>
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IOdRxEnumeration(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps this wrapper reachable during each native call that receives the
            // handle, so finalization cannot free the object mid-call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(IOdRxEnumeration obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IOdRxEnumeration() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_IOdRxEnumeration(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public virtual int count() {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.IOdRxEnumeration_count(swigCPtr);
            // The pending check must follow every native call; without it, a native error would go
            // unreported and ret would be returned as if valid.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdRxObject getAt(int arg0) {
            // The raw pointer from the native lookup is wrapped by Helpers.GetRXObject with the
            // fixed flags false and true. arg0 reaches native code unchecked, with no managed
            // range test against count().
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.IOdRxEnumeration_getAt(swigCPtr, arg0), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
