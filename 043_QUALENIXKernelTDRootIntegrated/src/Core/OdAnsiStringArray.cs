/*
 * Wraps a native string array, either created from managed code or adopted from an existing
 * pointer. When created through the public constructors, the wrapper owns the array and deletes it
 * on disposal. When adopted, the caller decides ownership. Strings are appended one at a time by
 * native calls. Each native call is followed by a check that rethrows any exception left pending
 * by the native side.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdAnsiStringArray : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Both public creating constructors set this to true, so Dispose deletes arrays they made.
        /// Adopted pointers keep whatever value the caller passed.
        /// </summary>
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdAnsiStringArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdAnsiStringArray obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdAnsiStringArray() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdAnsiStringArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The native array is created and its pointer is stored with ownership before the
        /// pending-exception check runs.
        /// </summary>
        public OdAnsiStringArray(bool arg0) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdAnsiStringArray__SWIG_0(arg0), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// arg0 and arg1 go unchanged to the native constructor; no range check happens in managed
        /// code.
        /// </summary>
        public OdAnsiStringArray(int arg0, bool arg1) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdAnsiStringArray__SWIG_1(arg0, arg1), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(string arg0) {
            // arg0 is handed to native code without a null check. Any native error surfaces only
            // through the pending exception thrown next.
            TD_RootIntegrated_GlobalsPINVOKE.OdAnsiStringArray_Add(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
