// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepBuilderAPI
{
    [SuppressUnmanagedCodeSecurity]
    public partial class MakeFace : OpenCascade.Handle
    {
        /// <summary>
        /// OnlyPlane is marshalled as a 4-byte Win32 BOOL, matching the native signature declared
        /// here.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeFace_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeFace_Create_0(IntPtr W, [MarshalAs(UnmanagedType.Bool)] bool OnlyPlane);
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeFace_Face_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeFace_Face_1(IntPtr handle);

        /// <summary>
        /// Wraps an existing native face builder pointer without calling the kernel.
        /// </summary>
        internal MakeFace(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// With OnlyPlane true, the kernel looks only for a plane through W when it builds the
        /// face's surface.
        /// </summary>
        public MakeFace(TopoDS.Wire W, bool OnlyPlane) : base(IntPtr.Zero)
        {
            try
            {
                // The wire crosses as its raw pointer. The handle stays IntPtr.Zero if this call
                // throws.
                handle = BRepBuilderAPI_MakeFace_Create_0((IntPtr)(OpenCascade.Handle)W, OnlyPlane);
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

        public virtual TopoDS.Face Face()
        {
            try
            {
                // Reads the builder's result as a new TopoDS.Face wrapper on every call. The as
                // cast yields null if Create returns a different type.
                TopoDS.Face _ret = OpenCascade.Handle.Create(BRepBuilderAPI_MakeFace_Face_1(handle)) as TopoDS.Face;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Kernel access violations become OpenCascade.Exception with a fixed message, so
                // callers handle one exception type.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
