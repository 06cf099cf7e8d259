namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creates the managed wrappers for native pointers that the glue returns, and moves plain
    /// data (points, index lists, bytes) between managed arrays and native memory.
    /// </summary>
    public static class Helpers {
        /// <summary>
        /// Thrown by the module globals' throw_native_* helpers when a director callback fails, so
        /// that the error travels back to the caller that entered native code.
        /// </summary>
        public class UnhandledExceptionException : ApplicationException {
            public UnhandledExceptionException() : base("Unhandled exception in a callback from native code.") { }
            public UnhandledExceptionException(string message) : base(message) { }
            public UnhandledExceptionException(HandleRef nativeError) : base("Unhandled native error in a callback from native code.") {
                NativeError = nativeError.Handle;
            }
            /// <summary>The native OdError the callback reported, or zero.</summary>
            public IntPtr NativeError { get; private set; }
        }

        /// <summary>
        /// Wraps an RX object pointer. A zero pointer gives null. An owning wrapper made while a
        /// memory transaction is current goes to that transaction, which frees the native object
        /// when it stops; the caller then gets a wrapper that does not own it.
        /// </summary>
        public static T GetRXObject<T>(IntPtr cPtr, bool memoryOwn = false, bool useTransaction = true) where T : class {
            return GetObject<T>(cPtr, memoryOwn, useTransaction);
        }

        /// <summary>The untyped form: the result is an OdRxObject wrapper that the caller casts.</summary>
        public static OdRxObject GetRXObject(IntPtr cPtr, bool memoryOwn, bool useTransaction) {
            return GetObject<OdRxObject>(cPtr, memoryOwn, useTransaction);
        }

        /// <summary>Same as GetRXObject for wrappers of non-RX classes (curves, surfaces, ...).</summary>
        public static T GetObject<T>(IntPtr cPtr, bool memoryOwn = false, bool useTransaction = true) where T : class {
            if (cPtr == IntPtr.Zero) return null;
            Type type = WrapperTypeOf(typeof(T), cPtr);
            if (memoryOwn && useTransaction) {
                MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if (transaction != null) {
                    transaction.AddObject((IDisposable)CreateWrapper(type, cPtr, true));
                    return (T)CreateWrapper(type, cPtr, false);
                }
            }
            return (T)CreateWrapper(type, cPtr, memoryOwn);
        }

        /// <summary>
        /// For an RX object, the wrapper class of the object's own native class when one is loaded
        /// and fits the requested type (so a caller can cast what, say, openObject returns);
        /// otherwise the requested type.
        /// </summary>
        static Type WrapperTypeOf(Type requested, IntPtr cPtr) {
            if (!typeof(OdRxObject).IsAssignableFrom(requested)) return requested;
            string className = TD_RootIntegrated_GlobalsPINVOKE.OdRxObject_getRealClassName(cPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            Type real = string.IsNullOrEmpty(className) ? null : OdRxValueHelper.WrapperType(className);
            return real != null && requested.IsAssignableFrom(real) ? real : requested;
        }

        /// <summary>Wraps cPtr in a wrapper of the given type; a zero pointer gives null.</summary>
        public static T odCreateObjectInternal<T>(Type type, IntPtr cPtr, bool memoryOwn) where T : class {
            if (cPtr == IntPtr.Zero) return null;
            return (T)CreateWrapper(type, cPtr, memoryOwn);
        }

        /// <summary>A second wrapper of the same type over the same native object, which does not own it.</summary>
        public static object CopyObjectWithoutOwn(object obj) {
            if (obj == null) return null;
            return CreateWrapper(obj.GetType(), NativePointer(obj), false);
        }

        /// <summary>Releases the process' reference to the kernel.</summary>
        public static void odUninit() {
            TD_RootIntegrated_GlobalsPINVOKE.odUninit();
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        internal static object CreateWrapper(Type type, IntPtr cPtr, bool memoryOwn) {
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(bool) }, null);
            if (ctor == null) throw new InvalidCastException(type.FullName + " is not a native object wrapper.");
            return ctor.Invoke(new object[] { cPtr, memoryOwn });
        }

        /// <summary>The native pointer a wrapper holds, read through the static getCPtr of its class.</summary>
        internal static IntPtr NativePointer(object obj) {
            if (obj == null) return IntPtr.Zero;
            for (Type t = obj.GetType(); t != null; t = t.BaseType) {
                MethodInfo getCPtr = t.GetMethod("getCPtr", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { t }, null);
                if (getCPtr != null) return ((HandleRef)getCPtr.Invoke(null, new[] { obj })).Handle;
            }
            throw new InvalidCastException(obj.GetType().FullName + " is not a native object wrapper.");
        }

        // ---- arrays of plain data: laid out as the native side reads them, freed by the callee ----

        public static IntPtr MarshalPoint3dArray(OdGePoint3d[] points) {
            return MarshalDoubles(points, 3, (p, i) => i == 0 ? p.x : i == 1 ? p.y : p.z);
        }

        public static OdGePoint3d[] UnMarshalPoint3dArray(IntPtr data) {
            return UnMarshalDoubles(data, 3, v => new OdGePoint3d(v[0], v[1], v[2]));
        }

        public static IntPtr MarshalPoint2dArray(OdGePoint2d[] points) {
            return MarshalDoubles(points, 2, (p, i) => i == 0 ? p.x : p.y);
        }

        public static OdGePoint2d[] UnMarshalPoint2dArray(IntPtr data) {
            return UnMarshalDoubles(data, 2, v => new OdGePoint2d(v[0], v[1]));
        }

        /// <summary>A pair of points (e.g. the two ends of a segment) as one block of six doubles.</summary>
        public static IntPtr MarshalPointPair(OdGePoint3d[] pair) {
            IntPtr block = Marshal.AllocHGlobal(6 * sizeof(double));
            double[] v = new double[6];
            for (int i = 0; i < 2 && pair != null && i < pair.Length; i++) { v[i * 3] = pair[i].x; v[i * 3 + 1] = pair[i].y; v[i * 3 + 2] = pair[i].z; }
            Marshal.Copy(v, 0, block, 6);
            return block;
        }

        public static OdGePoint3d[] UnMarshalPointPair(IntPtr data) {
            if (data == IntPtr.Zero) return null;
            double[] v = new double[6];
            Marshal.Copy(data, v, 0, 6);
            return new[] { new OdGePoint3d(v[0], v[1], v[2]), new OdGePoint3d(v[3], v[4], v[5]) };
        }

        public static IntPtr MarshalInt32FixedArray(int[] values) {
            return MarshalBlock(values, values == null ? 0 : values.Length * sizeof(int), (b, a) => Marshal.Copy(a, 0, b, a.Length));
        }

        public static int[] UnMarshalInt32FixedArray(IntPtr data) {
            return UnMarshalBlock(data, n => { int[] a = new int[n]; Marshal.Copy(data + sizeof(int), a, 0, n); return a; });
        }

        public static IntPtr MarshaldoubleFixedArray(double[] values) {
            return MarshalBlock(values, values == null ? 0 : values.Length * sizeof(double), (b, a) => Marshal.Copy(a, 0, b, a.Length));
        }

        public static double[] UnMarshaldoubleFixedArray(IntPtr data) {
            return UnMarshalBlock(data, n => { double[] a = new double[n]; Marshal.Copy(data + sizeof(int), a, 0, n); return a; });
        }

        public static IntPtr MarshalbyteFixedArray(byte[] values) {
            return MarshalBlock(values, values == null ? 0 : values.Length, (b, a) => Marshal.Copy(a, 0, b, a.Length));
        }

        public static byte[] UnMarshalbyteFixedArray(IntPtr data) {
            return UnMarshalBlock(data, n => { byte[] a = new byte[n]; Marshal.Copy(data + sizeof(int), a, 0, n); return a; });
        }

        public static IntPtr MarshalIntPtrFixedArray(IntPtr[] values) {
            return MarshalBlock(values, values == null ? 0 : values.Length * IntPtr.Size, (b, a) => Marshal.Copy(a, 0, b, a.Length));
        }

        public static IntPtr[] UnMarshalIntPtrFixedArray(IntPtr data) {
            return UnMarshalBlock(data, n => { IntPtr[] a = new IntPtr[n]; Marshal.Copy(data + sizeof(int), a, 0, n); return a; });
        }

        /// <summary>A palette: a count followed by that many ARGB values.</summary>
        public static uint[] UnMarshalPalette(IntPtr data) {
            return UnMarshalBlock(data, n => { int[] a = new int[n]; Marshal.Copy(data + sizeof(int), a, 0, n); return Array.ConvertAll(a, x => unchecked((uint)x)); });
        }

        /// <summary>Each boundary in the list as a point block, the blocks' pointers in one array.</summary>
        public static IntPtr MarshalClipRegion(OdGePoint2dArray[] region) {
            IntPtr[] loops = new IntPtr[region == null ? 0 : region.Length];
            for (int i = 0; i < loops.Length; i++) loops[i] = OdGePoint2dArray.getCPtr(region[i]).Handle;
            return MarshalIntPtrFixedArray(loops);
        }

        public static IntPtr MarshalShellData(ShellData data) { return ShellData.getCPtr(data).Handle; }
        public static ShellData UnMarshalShellData(IntPtr data) { return data == IntPtr.Zero ? null : new ShellData(data, false); }
        public static IntPtr MarshalMeshData(MeshData data) { return MeshData.getCPtr(data).Handle; }
        public static MeshData UnMarshalMeshData(IntPtr data) { return data == IntPtr.Zero ? null : new MeshData(data, false); }

        /// <summary>A count (int) followed by the elements, in one block from AllocHGlobal; for points the count is of points.</summary>
        static IntPtr MarshalBlock<TA>(TA[] values, int bytes, Action<IntPtr, TA[]> copy, int count = -1) {
            if (values == null) return IntPtr.Zero;
            IntPtr block = Marshal.AllocHGlobal(sizeof(int) + bytes);
            Marshal.WriteInt32(block, count < 0 ? values.Length : count);
            copy(block + sizeof(int), values);
            return block;
        }

        static TA[] UnMarshalBlock<TA>(IntPtr data, Func<int, TA[]> read) {
            if (data == IntPtr.Zero) return null;
            return read(Marshal.ReadInt32(data));
        }

        static IntPtr MarshalDoubles<TP>(TP[] items, int stride, Func<TP, int, double> get) {
            if (items == null) return IntPtr.Zero;
            double[] v = new double[items.Length * stride];
            for (int i = 0; i < items.Length; i++)
                for (int k = 0; k < stride; k++) v[i * stride + k] = get(items[i], k);
            return MarshalBlock(v, v.Length * sizeof(double), (b, a) => Marshal.Copy(a, 0, b, a.Length), items.Length);
        }

        static TP[] UnMarshalDoubles<TP>(IntPtr data, int stride, Func<double[], TP> make) {
            return UnMarshalBlock(data, n => {
                double[] v = new double[n * stride];
                Marshal.Copy(data + sizeof(int), v, 0, v.Length);
                TP[] r = new TP[n];
                double[] one = new double[stride];
                for (int i = 0; i < n; i++) { Array.Copy(v, i * stride, one, 0, stride); r[i] = make(one); }
                return r;
            });
        }
    }
}
