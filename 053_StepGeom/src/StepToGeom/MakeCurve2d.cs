/*
 * Turns any StepGeom.Curve into a Geom2d.Curve through native code. The constructor sends the
 * curve's native pointer to the library and keeps the returned pointer as handle. Value reads the
 * resulting 2D curve from that object and wraps it as a managed instance.
 */
namespace StepToGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeCurve2d : StepToGeom.Root {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeCurve2d_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeCurve2d_Create_0(System.IntPtr C);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeCurve2d_Value_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeCurve2d_Value_1(System.IntPtr handle);
        internal MakeCurve2d(System.IntPtr h) : base(h) { }
        /// <summary>
        /// A native failure during construction surfaces as OpenCascade.Exception, so the caller
        /// never receives an instance whose handle was not set.
        /// </summary>
        public MakeCurve2d(StepGeom.Curve C) : base(System.IntPtr.Zero) {
            try {
                handle = StepToGeom_MakeCurve2d_Create_0((System.IntPtr)(OpenCascade.Handle)C);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Because of the as cast, a result that is not a Geom2d.Curve comes back as null instead
        /// of raising an exception.
        /// </summary>
        public virtual Geom2d.Curve Value() {
            try {
                Geom2d.Curve ret_val;
                ret_val = OpenCascade.Handle.Create(StepToGeom_MakeCurve2d_Value_1(handle)) as Geom2d.Curve;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
