// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepBuilderAPI
{
    [SuppressUnmanagedCodeSecurity]
    public partial class MakeEdge : OpenCascade.Handle
    {
        /// <summary>
        /// Takes the curve only as a raw pointer. The managed Geom.Curve is turned into that
        /// pointer by its OpenCascade.Handle conversion before the call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeEdge_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeEdge_Create_0(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeEdge_Edge_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeEdge_Edge_1(IntPtr handle);

        /// <summary>
        /// Used when a native edge builder pointer already exists. No kernel call is made here.
        /// </summary>
        internal MakeEdge(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Only the curve is passed: this constructor takes no parameter range or end points.
        /// </summary>
        public MakeEdge(Geom.Curve L) : base(IntPtr.Zero)
        {
            try
            {
                handle = BRepBuilderAPI_MakeEdge_Create_0((IntPtr)(OpenCascade.Handle)L);
            }
            catch (SEHException)
            {
                // A native structured exception becomes an OpenCascade.Exception with no message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations from the kernel are rethrown with a fixed message, and the
                // caught exception is dropped.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TopoDS.Edge Edge()
        {
            try
            {
                // Every call builds a new managed wrapper, so two calls give two distinct objects.
                // The result is null when Create does not yield a TopoDS.Edge.
                TopoDS.Edge _ret = OpenCascade.Handle.Create(BRepBuilderAPI_MakeEdge_Edge_1(handle)) as TopoDS.Edge;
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
