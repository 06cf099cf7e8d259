/*
 * Wraps a native display-as attribute that renders an OdRxValue as text. The one-argument call
 * forwards to the two-argument one with false; that call goes to native code and rethrows any
 * native exception.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxDisplayAsAttribute : OdRxAttribute {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxDisplayAsAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxDisplayAsAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxDisplayAsAttribute obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                // Same steps as in OdRxObject: delete once if owned, clear the flag, zero the
                // handle, then let the base clear its own handle.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxDisplayAsAttribute(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>The display value without dynamic properties (the native default argument).</summary>
        public virtual string getDisplayValue(OdRxValue arg0) {
            return getDisplayValue(arg0, false);
        }

        /// <summary>
        /// arg1 goes to the native call unchanged; a null arg0 is sent as a zero pointer by
        /// OdRxValue.getCPtr.
        /// </summary>
        public virtual string getDisplayValue(OdRxValue arg0, bool arg1) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDisplayAsAttribute_getDisplayValue(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(arg0), arg1);
            // Native failures are held as a pending exception during the call and rethrown here,
            // so ret is never returned from a failed call.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
