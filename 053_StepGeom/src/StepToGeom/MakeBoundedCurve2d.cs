/*
 * Turns a StepGeom.BoundedCurve into a Geom2d.BoundedCurve through native code. The constructor
 * passes the input's native pointer to the library and stores the pointer it gets back. Value then
 * asks that native object for the resulting curve and wraps it.
 */
namespace StepToGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeBoundedCurve2d : StepToGeom.Root {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeBoundedCurve2d_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeBoundedCurve2d_Create_0(System.IntPtr C);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepToGeom_MakeBoundedCurve2d_Value_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeBoundedCurve2d_Value_1(System.IntPtr handle);
        internal MakeBoundedCurve2d(System.IntPtr h) : base(h) { }
        /// <summary>
        /// The native call that receives C runs inside the constructor, so any failure there
        /// escapes from new as OpenCascade.Exception and no instance is returned.
        /// </summary>
        public MakeBoundedCurve2d(StepGeom.BoundedCurve C) : base(System.IntPtr.Zero) {
            try {
                handle = StepToGeom_MakeBoundedCurve2d_Create_0((System.IntPtr)(OpenCascade.Handle)C);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns null rather than throwing when the native result does not wrap as a
        /// Geom2d.BoundedCurve, because of the as cast.
        /// </summary>
        public virtual Geom2d.BoundedCurve Value() {
            try {
                Geom2d.BoundedCurve ret_val;
                ret_val = OpenCascade.Handle.Create(StepToGeom_MakeBoundedCurve2d_Value_1(handle)) as Geom2d.BoundedCurve;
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
