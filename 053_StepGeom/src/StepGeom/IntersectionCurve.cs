/*
 * Wraps a native StepGeom IntersectionCurve and adds only creation to what StepGeom.SurfaceCurve
 * supplies; the public constructor asks OCasToDotNet.dll for a new object, and the internal one
 * wraps an existing pointer.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class IntersectionCurve: StepGeom.SurfaceCurve {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_IntersectionCurve_Create_0")]
        extern static nint StepGeom_IntersectionCurve_Create_0();

        internal IntersectionCurve(nint h) : base(h) {}
        public IntersectionCurve() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepGeom_IntersectionCurve_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
