/*
 * Creates a native STEP colour object through OCasToDotNet.dll, or wraps an existing pointer, and
 * adds no members beyond its MMgt.TShared base.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Colour : MMgt.TShared {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_Colour_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_Colour_Create_0();
        internal Colour(System.IntPtr h) : base(h) { }
        /// <summary>
        /// The handle is filled in only after Create_0 returns; the base starts with a zero
        /// pointer.
        /// </summary>
        public Colour() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_Colour_Create_0();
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
