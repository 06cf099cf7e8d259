/*
 * Wraps two native STEP-to-geometry converters from OCasToDotNet.dll. Each public constructor
 * hands a STEP entity's pointer to a native Create function and keeps the returned pointer in the
 * inherited handle. Value then asks that native object for the converted result and wraps it as a
 * managed object, so it can only run after construction has set handle. Every native call is
 * guarded the same way: SEHException and AccessViolationException are rethrown as
 * OpenCascade.Exception, so callers see one exception type.
 */
namespace StepToGeom {
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk on
    /// each call into the DLL, which is why it appears on the class and on every import.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class MakeTransformation3d : Root {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeTransformation3d_Create_0(System.IntPtr CTO);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeTransformation3d_Value_1(System.IntPtr handle);

        /// <summary>
        /// Wraps a native pointer that already exists, without creating a new converter.
        /// </summary>
        internal MakeTransformation3d(System.IntPtr h) : base(h) { }

        /// <summary>
        /// Chains to the pointer constructor with IntPtr.Zero so the base builds no native object
        /// of its own. handle stays zero until Create_0 returns, and if the native call faults,
        /// construction fails with OpenCascade.Exception.
        /// </summary>
        public MakeTransformation3d(StepGeom.CartesianTransformationOperator3d CTO) : base(System.IntPtr.Zero) {
            try {
                handle = StepToGeom_MakeTransformation3d_Create_0((System.IntPtr)CTO);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual gp.Trsf Value() {
            try {
                // Handle.Create wraps the returned pointer. The as cast yields null rather than
                // throwing if the wrapper it builds is not a gp.Trsf.
                gp.Trsf a = OpenCascade.Handle.Create(StepToGeom_MakeTransformation3d_Value_1(handle)) as gp.Trsf;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    [SuppressUnmanagedCodeSecurity]
    public class MakeCylindricalSurface : Root {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeCylindricalSurface_Create_0(System.IntPtr Surf);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepToGeom_MakeCylindricalSurface_Value_1(System.IntPtr handle);

        internal MakeCylindricalSurface(System.IntPtr h) : base(h) { }

        public MakeCylindricalSurface(StepGeom.CylindricalSurface Surf) : base(System.IntPtr.Zero) {
            try {
                handle = StepToGeom_MakeCylindricalSurface_Create_0((System.IntPtr)Surf);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual Geom.CylindricalSurface Value() {
            try {
                // Follows the same pattern as MakeTransformation3d.Value: the as cast gives null
                // if the wrapper is not a Geom.CylindricalSurface.
                Geom.CylindricalSurface a = OpenCascade.Handle.Create(StepToGeom_MakeCylindricalSurface_Value_1(handle)) as Geom.CylindricalSurface;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
