/*
 * Represents a 2D point whose coordinates sit behind a raw pointer that comes either from a native
 * call or from OdGeValueMemory.Alloc; managedBlock records which, so Dispose releases the block
 * through the matching call, and x and y read and write its slots in place.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>A point in the plane (x, y), stored as the kernel's two doubles.</summary>
    public class OdGePoint2d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePoint2d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePoint2d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGePoint2d() {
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
                        // Coordinate-built points return their block to OdGeValueMemory.Free,
                        // while points wrapped from a native pointer, such as those from
                        // OdGeLineSeg2d.endPoint, go to delete_OdGePoint2d.
                        if (managedBlock) OdGeValueMemory.Free(swigCPtr.Handle);
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePoint2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdGePoint2d(double x, double y) : this(OdGeValueMemory.Alloc(x, y), true) {
            // The flag is set after the chained constructor has stored the pointer; x and y are
            // passed to Alloc in that order, matching slots 0 and 1 read by the properties.
            managedBlock = true;
        }

        public double x {
            get { return OdGeValueMemory.Get(swigCPtr, 0); }
            set { OdGeValueMemory.Set(swigCPtr, 0, value); }
        }

        public double y {
            get { return OdGeValueMemory.Get(swigCPtr, 1); }
            set { OdGeValueMemory.Set(swigCPtr, 1, value); }
        }
    }
}
