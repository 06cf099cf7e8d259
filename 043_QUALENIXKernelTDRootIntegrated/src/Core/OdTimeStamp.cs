/*
 * Wraps a native timestamp: the two public constructors create and own one, strftime formats it
 * through the native entry, and Dispose or the finalizer deletes it once while owned.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdTimeStamp : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdTimeStamp(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTimeStamp obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdTimeStamp() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdTimeStamp(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Chains to the raw-pointer constructor with ownership true, then throws any exception
        /// native code left pending while constructing.
        /// </summary>
        public OdTimeStamp(double arg0) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdTimeStamp(arg0), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The enum is cast to its integer, so kInitLocalTime, the only member and therefore 0, is
        /// what the native entry receives.
        /// </summary>
        public OdTimeStamp(OdTimeStamp_InitialValue init) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdTimeStamp__SWIG_1((int)init), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The formatted text comes back through arg1, which the extern takes by ref; the pending
        /// check afterwards throws any native error before the call returns to the caller.
        /// </summary>
        public void strftime(string arg0, ref string arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdTimeStamp_strftime(swigCPtr, arg0, ref arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
