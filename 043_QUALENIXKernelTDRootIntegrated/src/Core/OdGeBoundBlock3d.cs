namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A bounding box given by its minimum and maximum points, held as six doubles (min x, y, z,
    /// then max x, y, z) and computed here in managed code.
    /// </summary>
    public class OdGeBoundBlock3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeBoundBlock3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeBoundBlock3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeBoundBlock3d() {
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
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeBoundBlock3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>A box of zero size at the origin.</summary>
        public OdGeBoundBlock3d() : this(OdGeValueMemory.Alloc(0, 0, 0, 0, 0, 0), true) {
            managedBlock = true;
        }

        /// <summary>The smallest box holding both points.</summary>
        public OdGeBoundBlock3d(OdGePoint3d point1, OdGePoint3d point2) : this() {
            set(point1, point2);
        }

        /// <summary>Makes this the smallest box holding both points and returns it.</summary>
        public OdGeBoundBlock3d set(OdGePoint3d point1, OdGePoint3d point2) {
            OdGeValueMemory.Set(swigCPtr, 0, Math.Min(point1.x, point2.x));
            OdGeValueMemory.Set(swigCPtr, 1, Math.Min(point1.y, point2.y));
            OdGeValueMemory.Set(swigCPtr, 2, Math.Min(point1.z, point2.z));
            OdGeValueMemory.Set(swigCPtr, 3, Math.Max(point1.x, point2.x));
            OdGeValueMemory.Set(swigCPtr, 4, Math.Max(point1.y, point2.y));
            OdGeValueMemory.Set(swigCPtr, 5, Math.Max(point1.z, point2.z));
            return this;
        }

        /// <summary>A copy of the minimum point.</summary>
        public OdGePoint3d minPoint() {
            return new OdGePoint3d(OdGeValueMemory.Get(swigCPtr, 0), OdGeValueMemory.Get(swigCPtr, 1), OdGeValueMemory.Get(swigCPtr, 2));
        }

        /// <summary>A copy of the maximum point.</summary>
        public OdGePoint3d maxPoint() {
            return new OdGePoint3d(OdGeValueMemory.Get(swigCPtr, 3), OdGeValueMemory.Get(swigCPtr, 4), OdGeValueMemory.Get(swigCPtr, 5));
        }
    }
}
