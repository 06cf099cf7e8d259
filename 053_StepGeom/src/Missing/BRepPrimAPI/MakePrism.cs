// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepPrimAPI
{
    [SuppressUnmanagedCodeSecurity]
    public partial class MakePrism : OpenCascade.Handle
    {
        /// <summary>
        /// V is passed by reference, so the native side receives its address. Copy and Canonize
        /// each cross as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakePrism_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrimAPI_MakePrism_Create_0(IntPtr S, ref gp.Vec V, [MarshalAs(UnmanagedType.Bool)] bool Copy, [MarshalAs(UnmanagedType.Bool)] bool Canonize);
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepPrimAPI_MakePrism_Shape_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepPrimAPI_MakePrism_Shape_1(IntPtr handle);

        /// <summary>
        /// Wraps an existing native prism builder pointer without calling the kernel.
        /// </summary>
        internal MakePrism(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Sweeps S along the vector V, and the length of V sets the sweep distance. Copy and
        /// Canonize are handed to the kernel unchanged.
        /// </summary>
        public MakePrism(TopoDS.Shape S, ref gp.Vec V, bool Copy, bool Canonize) : base(IntPtr.Zero)
        {
            try
            {
                // Because V is passed by ref, any value the kernel writes into it reaches the
                // caller's variable.
                handle = BRepPrimAPI_MakePrism_Create_0((IntPtr)(OpenCascade.Handle)S, ref V, Copy, Canonize);
            }
            catch (SEHException)
            {
                // A native structured exception is rethrown as OpenCascade.Exception without the
                // original.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TopoDS.Shape Shape()
        {
            try
            {
                // Returns a new TopoDS.Shape wrapper around the swept result on every call. The as
                // cast gives null when Create yields another type.
                TopoDS.Shape _ret = OpenCascade.Handle.Create(BRepPrimAPI_MakePrism_Shape_1(handle)) as TopoDS.Shape;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
