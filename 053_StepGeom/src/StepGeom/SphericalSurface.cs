/*
 * Wraps a native StepGeom SphericalSurface built on StepGeom.ElementarySurface and exposes its
 * radius for reading and writing. A surface is created empty, then filled by one of the two Init
 * overloads or by SetRadius. Each call forwards this.handle and its arguments to OCasToDotNet.dll
 * and turns native faults into OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SphericalSurface: StepGeom.ElementarySurface {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_SphericalSurface_Create_0")]
        extern static nint StepGeom_SphericalSurface_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_SphericalSurface_Init_1")]
        extern static void StepGeom_SphericalSurface_Init_1(nint handle, nint aName, nint aPosition);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_SphericalSurface_Init_2")]
        extern static void StepGeom_SphericalSurface_Init_2(nint handle, nint aName, nint aPosition, double aRadius);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_SphericalSurface_SetRadius_3")]
        extern static void StepGeom_SphericalSurface_SetRadius_3(nint handle, double aRadius);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_SphericalSurface_Radius_4")]
        extern static double StepGeom_SphericalSurface_Radius_4(nint handle);

        internal SphericalSurface(nint h) : base(h) {}
        /// <summary>
        /// Starts the base with IntPtr.Zero and stores the pointer from the creation call, so a
        /// fault during creation leaves no half-built wrapper behind.
        /// </summary>
        public SphericalSurface() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepGeom_SphericalSurface_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Converts the name and placement wrappers to pointers through OpenCascade.Handle's
        /// explicit nint conversion; this overload passes no radius, so whatever radius the object
        /// ends up with is left to the native side.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition) {
            try {
                StepGeom_SphericalSurface_Init_1(this.handle, (nint)(OpenCascade.Handle)aName, (nint)(OpenCascade.Handle)aPosition);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Does the same as the two-argument overload but also writes the radius in the same native
        /// call, so name, placement and radius are set together.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition, double aRadius) {
            try {
                StepGeom_SphericalSurface_Init_2(this.handle, (nint)(OpenCascade.Handle)aName, (nint)(OpenCascade.Handle)aPosition, aRadius);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The double reaches the native object exactly as given, and the managed side applies no
        /// range or sign check before the call.
        /// </summary>
        public virtual void SetRadius(double aRadius) {
            try {
                StepGeom_SphericalSurface_SetRadius_3(this.handle, aRadius);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the radius held natively, whether it came from the three-argument Init or from a
        /// later SetRadius.
        /// </summary>
        public virtual double Radius() {
            try {
                double ret_val = StepGeom_SphericalSurface_Radius_4(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
