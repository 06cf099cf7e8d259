// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopLoc
{
    /// <summary>
    /// A location crosses to and from the native kernel as the 12 values of its transformation
    /// (gp.Trsf is computed in managed code).
    /// </summary>
    public partial class Location
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopLoc_Location_Create_T")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopLoc_Location_Create_T(double[] values);

        [DllImport("OCasToDotNet.dll", EntryPoint = "TopLoc_Location_Transformation_T")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TopLoc_Location_Transformation_T(IntPtr handle, [Out] double[] values);

        public Location(gp.Trsf T) : base(IntPtr.Zero)
        {
            try
            {
                handle = TopLoc_Location_Create_T(T.Values());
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

        public virtual gp.Trsf Transformation()
        {
            double[] v = new double[12];
            try
            {
                TopLoc_Location_Transformation_T(handle, v);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            gp.Trsf t = new gp.Trsf();
            t.SetValues(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], 0, 0);
            return t;
        }
    }
}
