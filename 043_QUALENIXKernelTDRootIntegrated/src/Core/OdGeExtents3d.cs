namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An axis-aligned box given by its minimum and maximum points, stored as the kernel's six
    /// doubles (min x, y, z, then max x, y, z).
    /// </summary>
    public class OdGeExtents3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeExtents3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeExtents3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeExtents3d() {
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
                        if (managedBlock) OdGeValueMemory.Free(swigCPtr.Handle);
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeExtents3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>An empty box: its minimum lies above its maximum until the kernel fills it.</summary>
        public OdGeExtents3d() : this(OdGeValueMemory.Alloc(1e20, 1e20, 1e20, -1e20, -1e20, -1e20), true) {
            managedBlock = true;
        }

        /// <summary>A copy of the minimum point.</summary>
        public OdGePoint3d minPoint() {
            return new OdGePoint3d(OdGeValueMemory.Get(swigCPtr, 0), OdGeValueMemory.Get(swigCPtr, 1), OdGeValueMemory.Get(swigCPtr, 2));
        }

        /// <summary>A copy of the maximum point.</summary>
        public OdGePoint3d maxPoint() {
            return new OdGePoint3d(OdGeValueMemory.Get(swigCPtr, 3), OdGeValueMemory.Get(swigCPtr, 4), OdGeValueMemory.Get(swigCPtr, 5));
        }

        /// <summary>The midpoint of the minimum and maximum points.</summary>
        public OdGePoint3d center() {
            return new OdGePoint3d((OdGeValueMemory.Get(swigCPtr, 0) + OdGeValueMemory.Get(swigCPtr, 3)) / 2,
                (OdGeValueMemory.Get(swigCPtr, 1) + OdGeValueMemory.Get(swigCPtr, 4)) / 2,
                (OdGeValueMemory.Get(swigCPtr, 2) + OdGeValueMemory.Get(swigCPtr, 5)) / 2);
        }
    }
}
