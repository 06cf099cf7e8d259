/*
 * Wraps a native pointer and provides only lifetime management. When the wrapper owns the native
 * object, disposal deletes it through delete_OdArray_const_OdGeCurve3d__p_OdObjectsAllocator.
 * Otherwise, disposal just forgets the pointer. In both cases, the handle ends at zero.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdArray_const_OdGeCurve3d__p_OdObjectsAllocator : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal frees the native object. It is cleared before the delete, so
        /// that call runs at most once per wrapper.
        /// </summary>
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdArray_const_OdGeCurve3d__p_OdObjectsAllocator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdArray_const_OdGeCurve3d__p_OdObjectsAllocator obj) {
            // Returns a zero handle for null, so native code gets a null pointer for an absent
            // wrapper.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdArray_const_OdGeCurve3d__p_OdObjectsAllocator() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdArray_const_OdGeCurve3d__p_OdObjectsAllocator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

    }
}
