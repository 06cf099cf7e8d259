namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A point in 3D space (x, y, z). Its arithmetic is done here in managed code; its storage is
    /// laid out as the kernel's, so getCPtr hands the kernel a valid point.
    /// </summary>
    public class OdGePoint3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePoint3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePoint3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGePoint3d() {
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
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePoint3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdGePoint3d() : this(0, 0, 0) { }

        public OdGePoint3d(double x, double y, double z) : this(OdGeValueMemory.Alloc(x, y, z), true) {
            managedBlock = true;
        }

        public OdGePoint3d(OdGePoint3d source) : this(source.x, source.y, source.z) { }

        public double x {
            get { return OdGeValueMemory.Get(swigCPtr, 0); }
            set { OdGeValueMemory.Set(swigCPtr, 0, value); }
        }

        public double y {
            get { return OdGeValueMemory.Get(swigCPtr, 1); }
            set { OdGeValueMemory.Set(swigCPtr, 1, value); }
        }

        public double z {
            get { return OdGeValueMemory.Get(swigCPtr, 2); }
            set { OdGeValueMemory.Set(swigCPtr, 2, value); }
        }

        /// <summary>A new point at the origin.</summary>
        public static OdGePoint3d kOrigin() {
            return new OdGePoint3d(0, 0, 0);
        }

        /// <summary>True when the two points lie within the kernel's default point tolerance (1e-10).</summary>
        public bool IsEqual(OdGePoint3d other) {
            double dx = x - other.x, dy = y - other.y, dz = z - other.z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= 1e-10;
        }

        /// <summary>The vector from the origin to this point.</summary>
        public OdGeVector3d asVector() {
            return new OdGeVector3d(x, y, z);
        }

        /// <summary>Applies the matrix to this point in place and returns it.</summary>
        public OdGePoint3d transformBy(OdGeMatrix3d xfm) {
            double px = x, py = y, pz = z;
            x = xfm[0, 0] * px + xfm[0, 1] * py + xfm[0, 2] * pz + xfm[0, 3];
            y = xfm[1, 0] * px + xfm[1, 1] * py + xfm[1, 2] * pz + xfm[1, 3];
            z = xfm[2, 0] * px + xfm[2, 1] * py + xfm[2, 2] * pz + xfm[2, 3];
            return this;
        }

        /// <summary>Rotates this point in place by angle (radians) about the axis through wrtPoint.</summary>
        public OdGePoint3d rotateBy(double angle, OdGeVector3d vect, OdGePoint3d wrtPoint) {
            return transformBy(OdGeMatrix3d.rotation(angle, vect, wrtPoint));
        }

        public static OdGePoint3d operator +(OdGePoint3d p, OdGeVector3d v) {
            return new OdGePoint3d(p.x + v.x, p.y + v.y, p.z + v.z);
        }

        public static OdGePoint3d operator -(OdGePoint3d p, OdGeVector3d v) {
            return new OdGePoint3d(p.x - v.x, p.y - v.y, p.z - v.z);
        }

        public static OdGeVector3d operator -(OdGePoint3d p, OdGePoint3d q) {
            return new OdGeVector3d(p.x - q.x, p.y - q.y, p.z - q.z);
        }
    }
}
