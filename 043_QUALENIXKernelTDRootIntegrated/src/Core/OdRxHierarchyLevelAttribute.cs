/*
 * Wraps a native hierarchy-level attribute whose Value call returns a string for a given
 * OdRxValue. Disposal deletes the native attribute once when owned, then releases the base
 * OdRxObject handle.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxHierarchyLevelAttribute : OdRxAttribute {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxHierarchyLevelAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxHierarchyLevelAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxHierarchyLevelAttribute obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // Ownership is dropped before the native delete, so the base Dispose called
                    // afterwards never deletes the same object.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxHierarchyLevelAttribute(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// A null arg0 is sent as a zero pointer; any exception the native call raised is rethrown
        /// on the next line, before ret is returned.
        /// </summary>
        public virtual string Value(OdRxValue arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxHierarchyLevelAttribute_Value(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
