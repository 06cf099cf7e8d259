/*
 * Exposes a native one-dimensional array of presentation style assignments with caller-chosen
 * bounds, reached through OCasToDotNet.dll. The constructor sizes the native array from its two
 * bounds, and Length, Lower and Upper read its extent back from native code. Array1 and
 * ChangeArray1 return the inner Array1OfPresentationStyleAssignment as a managed wrapper. Unlike
 * the other classes here, it derives directly from OpenCascade.Handle.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfPresentationStyleAssignment : OpenCascade.Handle {
        /// <summary>
        /// Create_0 takes the two bounds by value as 32-bit integers, so no pointer conversion is
        /// involved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfPresentationStyleAssignment_Create_0(System.Int32 Low, System.Int32 Up);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_Length_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Int32 StepVisual_HArray1OfPresentationStyleAssignment_Length_3(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_Lower_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Int32 StepVisual_HArray1OfPresentationStyleAssignment_Lower_4(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_Upper_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Int32 StepVisual_HArray1OfPresentationStyleAssignment_Upper_5(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_Array1_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfPresentationStyleAssignment_Array1_9(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfPresentationStyleAssignment_ChangeArray1_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfPresentationStyleAssignment_ChangeArray1_10(System.IntPtr handle);
        /// <summary>
        /// Wraps an existing native array pointer without allocating anything.
        /// </summary>
        internal HArray1OfPresentationStyleAssignment(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Low and Up are handed to native code unchanged. As with OpenCascade's Array1 types, both
        /// bounds are inclusive, so Low = 1 and Up = 3 give three slots, indexed 1 to 3.
        /// </summary>
        public HArray1OfPresentationStyleAssignment(System.Int32 Low, System.Int32 Up) : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_HArray1OfPresentationStyleAssignment_Create_0(Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Length is read from native code rather than computed from Lower and Upper here; for
        /// bounds 1 and 3 it reports 3, and for 0 and 0 it reports 1.
        /// </summary>
        public virtual System.Int32 Length() {
            try {
                System.Int32 ret_val;
                ret_val = StepVisual_HArray1OfPresentationStyleAssignment_Length_3(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Lower returns the first valid index as stored natively, which need not be zero or one,
        /// so loops should run from Lower() to Upper() inclusive.
        /// </summary>
        public virtual System.Int32 Lower() {
            try {
                System.Int32 ret_val;
                ret_val = StepVisual_HArray1OfPresentationStyleAssignment_Lower_4(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Upper is the last valid index, so Upper() - Lower() + 1 equals Length().
        /// </summary>
        public virtual System.Int32 Upper() {
            try {
                System.Int32 ret_val;
                ret_val = StepVisual_HArray1OfPresentationStyleAssignment_Upper_5(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Array1 and ChangeArray1 both pass the same handle to native code and wrap the returned
        /// pointer with OpenCascade.Handle.Create; their managed signatures match, and they differ
        /// only in the native export called.
        /// </summary>
        public virtual Array1OfPresentationStyleAssignment Array1() {
            try {
                Array1OfPresentationStyleAssignment ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_HArray1OfPresentationStyleAssignment_Array1_9(handle)) as Array1OfPresentationStyleAssignment;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as cast returns null when the wrapped result is not an
        /// Array1OfPresentationStyleAssignment, here and in Array1.
        /// </summary>
        public virtual Array1OfPresentationStyleAssignment ChangeArray1() {
            try {
                Array1OfPresentationStyleAssignment ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_HArray1OfPresentationStyleAssignment_ChangeArray1_10(handle)) as Array1OfPresentationStyleAssignment;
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
