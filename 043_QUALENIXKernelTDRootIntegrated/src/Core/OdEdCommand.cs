/*
 * Wraps a native command object as an OdRxObject subclass. This class keeps its own typed pointer,
 * while the base class holds the upcast pointer. Dispose deletes through the command's own delete
 * entry and then lets the base release its handle.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdEdCommand : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdEdCommand(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdEdCommand_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdEdCommand obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdEdCommand(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // swigCMemOwn is the inherited flag, so once it is cleared here the base Dispose
                // sees the wrapper as no longer owning.
                base.Dispose(disposing);
            }
        }

    }
}
