/*
 * Wraps a native StepGeom HArray1OfBoundaryCurve object in OCasToDotNet.dll, whose pointer is kept
 * in the inherited handle field. The public constructor asks the library for an array with the
 * given bounds. Length, Lower and Upper read integers straight back. Array1 and ChangeArray1 turn
 * a returned pointer into a managed wrapper through OpenCascade.Handle.Create. Every call passes
 * this.handle first, so the object must be constructed before any method runs, and native faults
 * reach callers only as OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfBoundaryCurve: OpenCascade.Handle {
        /// <summary>
        /// Each import binds a managed stub to one exported function by its exact EntryPoint
        /// string, so the managed method name can change freely but the EntryPoint must match the
        /// export, or the first call fails with EntryPointNotFoundException.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_Create_0")]
        extern static nint StepGeom_HArray1OfBoundaryCurve_Create_0(int Low, int Up);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_Length_3")]
        extern static int StepGeom_HArray1OfBoundaryCurve_Length_3(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_Lower_4")]
        extern static int StepGeom_HArray1OfBoundaryCurve_Lower_4(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_Upper_5")]
        extern static int StepGeom_HArray1OfBoundaryCurve_Upper_5(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_Array1_9")]
        extern static nint StepGeom_HArray1OfBoundaryCurve_Array1_9(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10")]
        extern static nint StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10(nint handle);

        /// <summary>
        /// Wraps a pointer that already exists on the native side instead of creating a new array;
        /// being internal, only code in this assembly can wrap raw pointers this way.
        /// </summary>
        internal HArray1OfBoundaryCurve(nint h) : base(h) {}
        /// <summary>
        /// The base gets IntPtr.Zero because the native object is only made in the body, inside the
        /// try, so a creation fault becomes OpenCascade.Exception and no wrapper is returned; Low
        /// and Up go through unchanged and OpenCascade arrays use inclusive bounds, so Low 1 and Up
        /// 3 give three slots.
        /// </summary>
        public HArray1OfBoundaryCurve(int Low, int Up) : base(System.IntPtr.Zero) {
            try {
                this.handle = StepGeom_HArray1OfBoundaryCurve_Create_0(Low, Up);
            } catch (System.Runtime.InteropServices.SEHException) {
                // The SEHException is not passed on as an inner exception, so its native detail
                // does not reach the caller.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The count is computed natively; with Low 1 and Up 3 it is 3, and Lower and Upper return
        /// 1 and 3.
        /// </summary>
        public virtual int Length() {
            try {
                int ret_val = StepGeom_HArray1OfBoundaryCurve_Length_3(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Lower() {
            try {
                int ret_val = StepGeom_HArray1OfBoundaryCurve_Lower_4(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Upper() {
            try {
                int ret_val = StepGeom_HArray1OfBoundaryCurve_Upper_5(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the native result with OpenCascade.Handle.Create and casts with as, so a wrapper
        /// of any type other than StepGeom.Array1OfBoundaryCurve comes back as null rather than
        /// throwing.
        /// </summary>
        public virtual StepGeom.Array1OfBoundaryCurve Array1() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepGeom_HArray1OfBoundaryCurve_Array1_9(this.handle));
                return _ret_val as StepGeom.Array1OfBoundaryCurve;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Follows the same wrapping path as Array1 and differs only in the native entry point it
        /// calls; the managed side adds no read-only guard to either result.
        /// </summary>
        public virtual StepGeom.Array1OfBoundaryCurve ChangeArray1() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10(this.handle));
                return _ret_val as StepGeom.Array1OfBoundaryCurve;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
