namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A vector in 3D space (x, y, z). Its arithmetic is done here in managed code; its storage is
    /// laid out as the kernel's, so getCPtr hands the kernel a valid vector.
    /// </summary>
    public class OdGeVector3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeVector3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeVector3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeVector3d() {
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
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeVector3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdGeVector3d() : this(0, 0, 0) { }

        public OdGeVector3d(double x, double y, double z) : this(OdGeValueMemory.Alloc(x, y, z), true) {
            managedBlock = true;
        }

        public OdGeVector3d(OdGeVector3d source) : this(source.x, source.y, source.z) { }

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

        public static OdGeVector3d kXAxis() {
            return new OdGeVector3d(1, 0, 0);
        }

        public static OdGeVector3d kYAxis() {
            return new OdGeVector3d(0, 1, 0);
        }

        public double length() {
            return Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>A new vector of length 1 in this direction; a zero vector gives a zero vector.</summary>
        public OdGeVector3d normal() {
            double len = length();
            return len == 0 ? new OdGeVector3d(0, 0, 0) : new OdGeVector3d(x / len, y / len, z / len);
        }

        /// <summary>Scales this vector to length 1 in place (a zero vector stays zero) and returns it.</summary>
        public OdGeVector3d normalize() {
            double len = length();
            if (len != 0) { x /= len; y /= len; z /= len; }
            return this;
        }

        public double dotProduct(OdGeVector3d v) {
            return x * v.x + y * v.y + z * v.z;
        }

        /// <summary>This vector projected onto the plane with the given normal (its part along the normal removed).</summary>
        public OdGeVector3d orthoProject(OdGeVector3d planeNormal) {
            OdGeVector3d n = planeNormal.normal();
            double d = dotProduct(n);
            return new OdGeVector3d(x - d * n.x, y - d * n.y, z - d * n.z);
        }

        public OdGeVector3d crossProduct(OdGeVector3d v) {
            return new OdGeVector3d(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);
        }

        /// <summary>Applies the matrix's linear part to this vector in place (no translation) and returns it.</summary>
        public OdGeVector3d transformBy(OdGeMatrix3d xfm) {
            double vx = x, vy = y, vz = z;
            x = xfm[0, 0] * vx + xfm[0, 1] * vy + xfm[0, 2] * vz;
            y = xfm[1, 0] * vx + xfm[1, 1] * vy + xfm[1, 2] * vz;
            z = xfm[2, 0] * vx + xfm[2, 1] * vy + xfm[2, 2] * vz;
            return this;
        }

        /// <summary>Rotates this vector in place by angle (radians) about axis and returns it.</summary>
        public OdGeVector3d rotateBy(double angle, OdGeVector3d axis) {
            return transformBy(OdGeMatrix3d.rotation(angle, axis, new OdGePoint3d()));
        }

        public static OdGeVector3d operator -(OdGeVector3d v) {
            return new OdGeVector3d(-v.x, -v.y, -v.z);
        }

        public static OdGeVector3d operator -(OdGeVector3d a, OdGeVector3d b) {
            return new OdGeVector3d(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static OdGeVector3d operator *(OdGeVector3d v, double s) {
            return new OdGeVector3d(v.x * s, v.y * s, v.z * s);
        }

        public static OdGeVector3d operator /(OdGeVector3d v, double s) {
            return new OdGeVector3d(v.x / s, v.y / s, v.z / s);
        }
    }
}
