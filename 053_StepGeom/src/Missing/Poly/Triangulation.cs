// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Poly
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Triangulation : MMgt.TShared
    {
        /// <summary>
        /// Each export takes the triangulation pointer. NbNodes returns a plain int, and the other
        /// two return array pointers.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Triangulation_NbNodes_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int Poly_Triangulation_NbNodes_0(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Triangulation_Triangles_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_Triangulation_Triangles_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Triangulation_Nodes_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_Triangulation_Nodes_2(IntPtr handle);

        /// <summary>
        /// Derives from MMgt.TShared and has only the pointer constructor, so triangulations come
        /// from native calls and are not built in managed code.
        /// </summary>
        internal Triangulation(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Gives the node count straight from the kernel as an int.
        /// </summary>
        public virtual int NbNodes()
        {
            try
            {
                int _ret = Poly_Triangulation_NbNodes_0(handle);
                return _ret;
            }
            catch (SEHException)
            {
                // A native structured exception is rethrown as OpenCascade.Exception, dropping the
                // caught one.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the triangle array as a Poly.Array1OfTriangle. Its Length() gives the size, and
        /// Value(Index) gives each entry.
        /// </summary>
        public virtual Poly.Array1OfTriangle Triangles()
        {
            try
            {
                // A fresh wrapper is made on every call, and it is null if Create yields another
                // type.
                Poly.Array1OfTriangle _ret = OpenCascade.Handle.Create(Poly_Triangulation_Triangles_1(handle)) as Poly.Array1OfTriangle;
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
        /// Returns the point array. Its Value(Index) yields gp.Pnt structs by value, so node
        /// coordinates need no further wrapper.
        /// </summary>
        public virtual TColgp.Array1OfPnt Nodes()
        {
            try
            {
                // Each call wraps the returned pointer anew, and the as cast gives null on a type
                // mismatch.
                TColgp.Array1OfPnt _ret = OpenCascade.Handle.Create(Poly_Triangulation_Nodes_2(handle)) as TColgp.Array1OfPnt;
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
