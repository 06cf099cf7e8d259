/*
 * Wrapper over a native stream object that extends OdStreamBuf. The base receives the pointer from
 * OdMemoryStream_SWIGUpcast, and Dispose deletes through delete_OdMemoryStream before the base
 * runs.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdMemoryStream : OdStreamBuf {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdMemoryStream(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdMemoryStream_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdMemoryStream obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // swigCMemOwn belongs to the base chain, so clearing it here stops OdStreamBuf
                    // from treating the object as owned.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdMemoryStream(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called on every Dispose, including after the handle is already zero.
                base.Dispose(disposing);
            }
        }

    }
}
