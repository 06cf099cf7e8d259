namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Storage of the geometry value types (points, vectors, matrices, extents): a block of doubles
    /// laid out as the native class holds them, so the same pointer can be handed to the kernel.
    /// Values made on the managed side own a block from AllocHGlobal; values the kernel returns
    /// are read in place.
    /// </summary>
    internal static class OdGeValueMemory {
        public static IntPtr Alloc(params double[] values) {
            IntPtr block = Marshal.AllocHGlobal(values.Length * sizeof(double));
            Marshal.Copy(values, 0, block, values.Length);
            return block;
        }

        public static void Free(IntPtr block) {
            Marshal.FreeHGlobal(block);
        }

        public static double Get(HandleRef h, int index) {
            if (h.Handle == IntPtr.Zero) throw new ObjectDisposedException("native geometry value");
            return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(h.Handle, index * sizeof(double)));
        }

        public static void Set(HandleRef h, int index, double value) {
            if (h.Handle == IntPtr.Zero) throw new ObjectDisposedException("native geometry value");
            Marshal.WriteInt64(h.Handle, index * sizeof(double), BitConverter.DoubleToInt64Bits(value));
        }
    }
}
