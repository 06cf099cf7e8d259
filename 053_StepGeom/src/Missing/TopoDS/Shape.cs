// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Shape : OpenCascade.Handle
    {
        /// <summary>
        /// The result is marshalled as a 4-byte BOOL; nonzero from native code reads as true.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Shape_IsNull_0")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TopoDS_Shape_IsNull_0(IntPtr handle);
        /// <summary>
        /// The enum comes back as its underlying integer and is cast to TopAbs.ShapeEnum without a
        /// range check, so a value outside the enum's members passes through unchanged.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Shape_ShapeType_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern TopAbs.ShapeEnum TopoDS_Shape_ShapeType_1(IntPtr handle);
        /// <summary>
        /// Takes this shape and a location pointer and returns nothing, so it sets the location
        /// rather than reading it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Shape_Location_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TopoDS_Shape_Location_2(IntPtr handle, IntPtr Loc);

        /// <summary>
        /// Wraps an existing native shape pointer.
        /// </summary>
        internal Shape(IntPtr h) : base(h)
        {
        }

        public virtual bool IsNull()
        {
            try
            {
                // A live wrapper can still stand for a null native shape, so the answer comes from
                // native code, not from the wrapper's handle.
                bool _ret = TopoDS_Shape_IsNull_0(handle);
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

        public virtual TopAbs.ShapeEnum ShapeType()
        {
            try
            {
                // No wrapper is built here; the enum value is returned directly.
                TopAbs.ShapeEnum _ret = TopoDS_Shape_ShapeType_1(handle);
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

        public virtual void Location(TopLoc.Location Loc)
        {
            try
            {
                // Loc is passed as its native pointer and written into this shape; the wrapper
                // object itself does not change.
                TopoDS_Shape_Location_2(handle, (IntPtr)(OpenCascade.Handle)Loc);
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
