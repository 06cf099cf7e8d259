/*
 * Wraps a native StepShape HArray1OfFaceBound in OCasToDotNet.dll, whose pointer is kept in the
 * inherited handle field. Construction fixes the index range, integer queries read the count and
 * bounds back, and two calls return the underlying array as a managed Array1OfFaceBound through
 * OpenCascade.Handle.Create. Every method passes this.handle first and turns native SEHException
 * and AccessViolationException into OpenCascade.Exception.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfFaceBound: OpenCascade.Handle {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_Create_0")]
        extern static nint StepShape_HArray1OfFaceBound_Create_0(int Low, int Up);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_Length_3")]
        extern static int StepShape_HArray1OfFaceBound_Length_3(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_Lower_4")]
        extern static int StepShape_HArray1OfFaceBound_Lower_4(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_Upper_5")]
        extern static int StepShape_HArray1OfFaceBound_Upper_5(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_Array1_9")]
        extern static nint StepShape_HArray1OfFaceBound_Array1_9(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_HArray1OfFaceBound_ChangeArray1_10")]
        extern static nint StepShape_HArray1OfFaceBound_ChangeArray1_10(nint handle);

        internal HArray1OfFaceBound(nint h) : base(h) {}
        /// <summary>
        /// The base gets IntPtr.Zero until the native array exists; Low and Up are passed
        /// unchanged, and with OpenCascade's inclusive bounds Low 0 and Up 4 give five slots.
        /// </summary>
        public HArray1OfFaceBound(int Low, int Up) : base(System.IntPtr.Zero) {
            try {
                this.handle = StepShape_HArray1OfFaceBound_Create_0(Low, Up);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The count is computed natively; for bounds 0 to 4 it is 5.
        /// </summary>
        public virtual int Length() {
            try {
                int ret_val = StepShape_HArray1OfFaceBound_Length_3(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Lower and Upper report the bounds the array was created with, so indexing from Lower
        /// through Upper inclusive covers every slot.
        /// </summary>
        public virtual int Lower() {
            try {
                int ret_val = StepShape_HArray1OfFaceBound_Lower_4(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Upper() {
            try {
                int ret_val = StepShape_HArray1OfFaceBound_Upper_5(this.handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Array1OfFaceBound is named without a namespace and is resolved from within StepShape;
        /// the as cast returns null if the wrapper has any other type.
        /// </summary>
        public virtual Array1OfFaceBound Array1() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepShape_HArray1OfFaceBound_Array1_9(this.handle));
                return _ret_val as Array1OfFaceBound;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes the same wrapping path as Array1 and differs only in the native entry point it
        /// calls; neither result gets a managed read-only guard.
        /// </summary>
        public virtual Array1OfFaceBound ChangeArray1() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepShape_HArray1OfFaceBound_ChangeArray1_10(this.handle));
                return _ret_val as Array1OfFaceBound;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
