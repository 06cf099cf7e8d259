/*
 * Turns a StepGeom.Ellipse into a Geom2d.Ellipse through native code. The constructor passes the
 * ellipse's native pointer to the library and keeps the returned pointer. Value reads the
 * resulting 2D ellipse from it as a managed wrapper.
 */
namespace StepToGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeEllipse2d : StepToGeom.Root {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeEllipse2d_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeEllipse2d_Create_0(System.IntPtr C);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeEllipse2d_Value_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeEllipse2d_Value_1(System.IntPtr handle);
        internal MakeEllipse2d(System.IntPtr h) : base(h) { }
        /// <summary>
        /// The native call that receives C runs inside the constructor, so its errors escape from
        /// new as OpenCascade.Exception.
        /// </summary>
        public MakeEllipse2d(StepGeom.Ellipse C) : base(System.IntPtr.Zero) {
            try {
                handle = StepToGeom_MakeEllipse2d_Create_0((System.IntPtr)(OpenCascade.Handle)C);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as cast makes the result null instead of an exception when the wrapped native value
        /// is not a Geom2d.Ellipse.
        /// </summary>
        public virtual Geom2d.Ellipse Value() {
            try {
                Geom2d.Ellipse ret_val;
                ret_val = OpenCascade.Handle.Create(StepToGeom_MakeEllipse2d_Value_1(handle)) as Geom2d.Ellipse;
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
