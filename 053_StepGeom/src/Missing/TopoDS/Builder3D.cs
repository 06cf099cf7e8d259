// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Builder3D : OpenCascade.Handle
    {
        /// <summary>
        /// Both entry points return nothing, so the builder's work shows only in the native shapes
        /// whose pointers are passed in.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Builder3D_MakeCompound_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TopoDS_Builder3D_MakeCompound_0(IntPtr handle, IntPtr C);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Builder3D_Add_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TopoDS_Builder3D_Add_1(IntPtr handle, IntPtr S, IntPtr C);

        /// <summary>
        /// Wraps an existing native builder pointer.
        /// </summary>
        internal Builder3D(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Turns the native shape behind C into a compound in place. Call it before Add puts
        /// children into C.
        /// </summary>
        public virtual void MakeCompound(TopoDS.Compound C)
        {
            try
            {
                TopoDS_Builder3D_MakeCompound_0(handle, (IntPtr)(OpenCascade.Handle)C);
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

        /// <summary>
        /// Adds C into S in that order: S is the container, such as a compound prepared by
        /// MakeCompound, and C is the shape put into it.
        /// </summary>
        public virtual void Add(TopoDS.Shape S, TopoDS.Shape C)
        {
            try
            {
                TopoDS_Builder3D_Add_1(handle, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)C);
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
