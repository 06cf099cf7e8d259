/*
 * Wraps a native value type: enumeration() fetches and wraps its enumeration, and Dispose deletes
 * the native object once while owned, then passes on to the base Dispose.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxValueType : OdRxClass {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxValueType(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxValueType_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxValueType obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                // A zero handle means this wrapper was already released, so a repeated Dispose
                // skips the delete; clearing swigCMemOwn before deleting also stops a second
                // delete through this wrapper.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxValueType(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual IOdRxEnumeration enumeration() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueType_enumeration(swigCPtr);
            // A zero pointer becomes null instead of a wrapper; any other pointer is wrapped with
            // true as the ownership argument.
            IOdRxEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IOdRxEnumeration(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
