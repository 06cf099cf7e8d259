// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepAlgoAPI
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Cut : OpenCascade.Handle
    {
        /// <summary>
        /// Binds the native export that builds the cut from two raw shape pointers.
        /// [SuppressUnmanagedCodeSecurity] skips the code access security stack walk on each call
        /// into the kernel.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepAlgoAPI_Cut_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepAlgoAPI_Cut_Create_0(IntPtr S1, IntPtr S2);
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepAlgoAPI_Cut_Shape_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepAlgoAPI_Cut_Shape_1(IntPtr handle);

        /// <summary>
        /// Wraps a native pointer that already exists and does not call into the kernel. Only code
        /// in this assembly can use it.
        /// </summary>
        internal Cut(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Operand order matters: the result is S1 with S2 removed, so swapping the arguments gives
        /// a different shape.
        /// </summary>
        public Cut(TopoDS.Shape S1, TopoDS.Shape S2) : base(IntPtr.Zero)
        {
            try
            {
                // The base was given IntPtr.Zero, so the handle stays zero until this call
                // returns. If the call throws, no pointer is stored.
                handle = BRepAlgoAPI_Cut_Create_0((IntPtr)(OpenCascade.Handle)S1, (IntPtr)(OpenCascade.Handle)S2);
            }
            catch (SEHException)
            {
                // Native structured exceptions arrive as SEHException and are rethrown as
                // OpenCascade.Exception, so callers catch one type. The caught exception is not
                // attached.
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
                // Each call wraps the returned pointer in a new object through
                // OpenCascade.Handle.Create. The as cast gives null rather than throwing when that
                // object is not a TopoDS.Shape.
                TopoDS.Shape _ret = OpenCascade.Handle.Create(BRepAlgoAPI_Cut_Shape_1(handle)) as TopoDS.Shape;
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
