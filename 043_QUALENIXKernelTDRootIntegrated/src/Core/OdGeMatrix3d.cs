namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A 4x4 transformation matrix, entry[row, column], acting on column vectors: a point p goes to
    /// M * (p, 1), so the translation is the last column. Its arithmetic is done here in managed
    /// code; its storage (16 doubles, row by row) is laid out as the kernel's.
    /// </summary>
    public class OdGeMatrix3d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private bool managedBlock;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeMatrix3d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGeMatrix3d() {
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
                        else TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeMatrix3d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>The identity matrix.</summary>
        public OdGeMatrix3d() : this(OdGeValueMemory.Alloc(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1), true) {
            managedBlock = true;
        }

        public double this[int row, int column] {
            get { return OdGeValueMemory.Get(swigCPtr, Index(row, column)); }
            set { OdGeValueMemory.Set(swigCPtr, Index(row, column), value); }
        }

        static int Index(int row, int column) {
            if (row < 0 || row > 3) throw new ArgumentOutOfRangeException(nameof(row));
            if (column < 0 || column > 3) throw new ArgumentOutOfRangeException(nameof(column));
            return row * 4 + column;
        }

        public static OdGeMatrix3d kIdentity() {
            return new OdGeMatrix3d();
        }

        public OdGeMatrix3d setToIdentity() {
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++) this[r, c] = r == c ? 1 : 0;
            return this;
        }

        public OdGeMatrix3d setToTranslation(OdGeVector3d vect) {
            setToIdentity();
            this[0, 3] = vect.x; this[1, 3] = vect.y; this[2, 3] = vect.z;
            return this;
        }

        /// <summary>
        /// Rotation by angle (radians, counter-clockwise looking down the axis towards its origin)
        /// about the axis through center (the origin when not given).
        /// </summary>
        public OdGeMatrix3d setToRotation(double angle, OdGeVector3d axis, OdGePoint3d center = null) {
            OdGeVector3d u = axis.normal();
            if (u.length() == 0) throw new ArgumentException("The rotation axis has zero length.", nameof(axis));
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            double x = u.x, y = u.y, z = u.z;
            setToIdentity();
            this[0, 0] = t * x * x + c; this[0, 1] = t * x * y - s * z; this[0, 2] = t * x * z + s * y;
            this[1, 0] = t * x * y + s * z; this[1, 1] = t * y * y + c; this[1, 2] = t * y * z - s * x;
            this[2, 0] = t * x * z - s * y; this[2, 1] = t * y * z + s * x; this[2, 2] = t * z * z + c;
            if (center != null) SetFixedPoint(center);
            return this;
        }

        /// <summary>Sets the translation so that the linear part keeps p fixed: t = p - A p.</summary>
        void SetFixedPoint(OdGePoint3d p) {
            for (int r = 0; r < 3; r++)
                this[r, 3] = (r == 0 ? p.x : r == 1 ? p.y : p.z) - (this[r, 0] * p.x + this[r, 1] * p.y + this[r, 2] * p.z);
        }

        /// <summary>The matrix that maps the world axes onto xAxis, yAxis, zAxis placed at origin.</summary>
        public OdGeMatrix3d setCoordSystem(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis, OdGeVector3d zAxis) {
            setToIdentity();
            OdGeVector3d[] axes = { xAxis, yAxis, zAxis };
            for (int c = 0; c < 3; c++) { this[0, c] = axes[c].x; this[1, c] = axes[c].y; this[2, c] = axes[c].z; }
            this[0, 3] = origin.x; this[1, 3] = origin.y; this[2, 3] = origin.z;
            return this;
        }

        /// <summary>Writes the origin and the three axis columns into the objects passed in.</summary>
        public void getCoordSystem(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis, OdGeVector3d zAxis) {
            origin.x = this[0, 3]; origin.y = this[1, 3]; origin.z = this[2, 3];
            OdGeVector3d[] axes = { xAxis, yAxis, zAxis };
            for (int c = 0; c < 3; c++) { axes[c].x = this[0, c]; axes[c].y = this[1, c]; axes[c].z = this[2, c]; }
        }

        public static OdGeMatrix3d translation(OdGeVector3d vect) {
            return new OdGeMatrix3d().setToTranslation(vect);
        }

        public static OdGeMatrix3d rotation(double angle, OdGeVector3d axis, OdGePoint3d center) {
            return new OdGeMatrix3d().setToRotation(angle, axis, center);
        }

        /// <summary>Uniform scaling about center (the origin when not given).</summary>
        public static OdGeMatrix3d scaling(double scale, OdGePoint3d center = null) {
            return scaling(new OdGeScale3d(scale, scale, scale), center);
        }

        /// <summary>Scaling by sx, sy, sz about center (the origin when not given).</summary>
        public static OdGeMatrix3d scaling(OdGeScale3d scale, OdGePoint3d center = null) {
            OdGeMatrix3d m = new OdGeMatrix3d();
            m[0, 0] = scale.sx; m[1, 1] = scale.sy; m[2, 2] = scale.sz;
            if (center != null) m.SetFixedPoint(center);
            return m;
        }

        /// <summary>A new matrix that undoes this one. A singular matrix throws.</summary>
        public OdGeMatrix3d inverse() {
            double[,] a = new double[4, 8];
            for (int r = 0; r < 4; r++) {
                for (int c = 0; c < 4; c++) a[r, c] = this[r, c];
                a[r, 4 + r] = 1;
            }
            for (int col = 0; col < 4; col++) {
                int pivot = col;
                for (int r = col + 1; r < 4; r++)
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-300) throw new InvalidOperationException("The matrix is singular and has no inverse.");
                if (pivot != col)
                    for (int c = 0; c < 8; c++) { double tmp = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = tmp; }
                double d = a[col, col];
                for (int c = 0; c < 8; c++) a[col, c] /= d;
                for (int r = 0; r < 4; r++) {
                    if (r == col || a[r, col] == 0) continue;
                    double f = a[r, col];
                    for (int c = 0; c < 8; c++) a[r, c] -= f * a[col, c];
                }
            }
            OdGeMatrix3d inv = new OdGeMatrix3d();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++) inv[r, c] = a[r, 4 + c];
            return inv;
        }

        /// <summary>The product a * b: applying it applies b first, then a.</summary>
        public static OdGeMatrix3d operator *(OdGeMatrix3d a, OdGeMatrix3d b) {
            OdGeMatrix3d m = new OdGeMatrix3d();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++) {
                    double sum = 0;
                    for (int k = 0; k < 4; k++) sum += a[r, k] * b[k, c];
                    m[r, c] = sum;
                }
            return m;
        }
    }
}
