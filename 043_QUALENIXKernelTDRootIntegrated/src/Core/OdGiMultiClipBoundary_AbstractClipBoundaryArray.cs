/*
 * Holds a native clip-boundary array pointer and frees the native object at most once, through an
 * explicit Dispose or the finalizer. The constructor stores the pointer with an ownership flag,
 * and getCPtr passes it to native calls. Dispose(bool) deletes only when the flag is set, then
 * zeroes the pointer so every later call does nothing.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiMultiClipBoundary_AbstractClipBoundaryArray : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiMultiClipBoundary_AbstractClipBoundaryArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiMultiClipBoundary_AbstractClipBoundaryArray obj) {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer instead
            // of raising a managed exception.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGiMultiClipBoundary_AbstractClipBoundaryArray() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiMultiClipBoundary_AbstractClipBoundaryArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

    }
}
