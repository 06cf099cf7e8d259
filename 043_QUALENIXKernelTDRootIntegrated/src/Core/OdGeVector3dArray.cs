/*
 * Owns or borrows one native object through swigCPtr. When owned, the first Dispose deletes it
 * with delete_OdGeVector3dArray and every later Dispose is a no-op. When borrowed, Dispose only
 * forgets the pointer and never frees the memory.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGeVector3dArray : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeVector3dArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeVector3dArray obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeVector3dArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Once the native object is released here, suppressing finalization stops a later
            // Dispose(false) from running during garbage collection.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes the check and the clear one atomic step, so two threads disposing at
            // once still delete the native object only once.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeVector3dArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

    }
}
