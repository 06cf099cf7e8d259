// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfPnt : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_Array1OfPnt_Length_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int TColgp_Array1OfPnt_Length_0(IntPtr handle);
        /// <summary>
        /// gp.Pnt is returned by value from native code, so its managed layout must match the
        /// native point exactly.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TColgp_Array1OfPnt_Value_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern gp.Pnt TColgp_Array1OfPnt_Value_1(IntPtr handle, int Index);

        /// <summary>
        /// This type has only the pointer constructor, so instances come from calls such as
        /// Poly.Triangulation.Nodes.
        /// </summary>
        internal Array1OfPnt(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Length returns the native point count as an int.
        /// </summary>
        public virtual int Length()
        {
            try
            {
                int _ret = TColgp_Array1OfPnt_Length_0(handle);
                return _ret;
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

        /// <summary>
        /// Returns a copy of the point. Changing the returned gp.Pnt does not change the native
        /// array.
        /// </summary>
        public virtual gp.Pnt Value(int Index)
        {
            try
            {
                // Index goes to the kernel unchecked, and no managed bounds check is made.
                gp.Pnt _ret = TColgp_Array1OfPnt_Value_1(handle, Index);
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
