/*
 * Keeps three scale factors behind a raw pointer that either wraps a native OdGeScale3d or points
 * at a block from OdGeValueMemory.Alloc; managedBlock tells Dispose which release call matches,
 * and sx, sy and sz read and write slots 0 to 2 in place.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>Scale factors along x, y and z, stored as the kernel's three doubles.</summary>
    public class OdGeScale3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeScale3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeScale3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeScale3d() {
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
                        // A block from OdGeValueMemory.Alloc goes back to OdGeValueMemory.Free,
                        // while a pointer received from native code goes to delete_OdGeScale3d
                        // instead.
                        if (managedBlock) OdGeValueMemory.Free(swigCPtr.Handle);
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeScale3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdGeScale3d(double sx, double sy, double sz) : this(OdGeValueMemory.Alloc(sx, sy, sz), true) {
            // The flag is set after the chained constructor stores the pointer; sx, sy and sz are
            // passed to Alloc in that order, the order of slots 0, 1 and 2 used by the properties.
            managedBlock = true;
        }

        public double sx {
            get { return OdGeValueMemory.Get(swigCPtr, 0); }
            // Reads and writes go through OdGeValueMemory with the stored handle, and nothing is
            // cached in the wrapper.
            set { OdGeValueMemory.Set(swigCPtr, 0, value); }
        }

        public double sy {
            get { return OdGeValueMemory.Get(swigCPtr, 1); }
            set { OdGeValueMemory.Set(swigCPtr, 1, value); }
        }

        public double sz {
            get { return OdGeValueMemory.Get(swigCPtr, 2); }
            set { OdGeValueMemory.Set(swigCPtr, 2, value); }
        }
    }
}
