// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopExp
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Explorer : OpenCascade.Handle
    {
        /// <summary>
        /// ToFind and ToAvoid go across as 32-bit integers through the I4 marshalling of the enum.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopExp_Explorer_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopExp_Explorer_Create_0(IntPtr S, [MarshalAs(UnmanagedType.I4)] TopAbs.ShapeEnum ToFind, [MarshalAs(UnmanagedType.I4)] TopAbs.ShapeEnum ToAvoid);
        /// <summary>
        /// The explorer's position lives in the native object behind handle, and More, Next and
        /// Current all read or move that one cursor.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopExp_Explorer_More_1")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TopExp_Explorer_More_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopExp_Explorer_Next_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TopExp_Explorer_Next_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopExp_Explorer_Current_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopExp_Explorer_Current_3(IntPtr handle);

        /// <summary>
        /// Wraps an existing native explorer pointer.
        /// </summary>
        internal Explorer(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Starts a walk over S for sub-shapes of type ToFind, skipping those reached through type
        /// ToAvoid. The explorer is ready to read at once, with no separate init call. The loop is:
        /// while More() is true, read Current(), then call Next().
        /// </summary>
        public Explorer(TopoDS.Shape S, TopAbs.ShapeEnum ToFind, TopAbs.ShapeEnum ToAvoid) : base(IntPtr.Zero)
        {
            try
            {
                handle = TopExp_Explorer_Create_0((IntPtr)(OpenCascade.Handle)S, ToFind, ToAvoid);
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

        public virtual bool More()
        {
            try
            {
                // Returns true while the cursor stands on a found sub-shape; when it turns false
                // the walk is over and the loop ends.
                bool _ret = TopExp_Explorer_More_1(handle);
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

        public virtual void Next()
        {
            try
            {
                // Moves the native cursor on and returns nothing, so More must be checked again
                // before the next Current.
                TopExp_Explorer_Next_2(handle);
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

        public virtual TopoDS.Shape Current()
        {
            try
            {
                // Wraps the sub-shape at the cursor through Handle.Create. Calling it again
                // without Next reads the same position.
                TopoDS.Shape _ret = OpenCascade.Handle.Create(TopExp_Explorer_Current_3(handle)) as TopoDS.Shape;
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
