// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Poly
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfTriangle : OpenCascade.Handle
    {
        /// <summary>
        /// The count comes back as a plain int, so no wrapper object is created for it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Array1OfTriangle_Length_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int Poly_Array1OfTriangle_Length_0(IntPtr handle);
        /// <summary>
        /// Index is sent to the kernel unchanged, and no bounds check is made on the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Array1OfTriangle_Value_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_Array1OfTriangle_Value_1(IntPtr handle, int Index);

        /// <summary>
        /// This type has only the pointer constructor, so instances come from other wrappers such
        /// as Poly.Triangulation.Triangles.
        /// </summary>
        internal Array1OfTriangle(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Length reports the number of triangles the native array holds.
        /// </summary>
        public virtual int Length()
        {
            try
            {
                int _ret = Poly_Array1OfTriangle_Length_0(handle);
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

        /// <summary>
        /// The valid index range is whatever the native array defines. Each call creates a new
        /// Poly.Triangle wrapper around the returned pointer.
        /// </summary>
        public virtual Poly.Triangle Value(int Index)
        {
            try
            {
                // The result is null if Create does not produce a Poly.Triangle.
                Poly.Triangle _ret = OpenCascade.Handle.Create(Poly_Array1OfTriangle_Value_1(handle, Index)) as Poly.Triangle;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations in the kernel become OpenCascade.Exception with a fixed
                // message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
