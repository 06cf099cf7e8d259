/*
 * Wraps a native StepRepr ParametricRepresentationContext that adds only creation to
 * StepRepr.RepresentationContext, with the same create-then-store pattern and fault translation as
 * the other wrappers.
 */
namespace StepRepr {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ParametricRepresentationContext: StepRepr.RepresentationContext {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_ParametricRepresentationContext_Create_0")]
        extern static nint StepRepr_ParametricRepresentationContext_Create_0();

        internal ParametricRepresentationContext(nint h) : base(h) {}
        /// <summary>
        /// The base receives IntPtr.Zero, then handle takes the native pointer, and a creation
        /// fault surfaces as OpenCascade.Exception.
        /// </summary>
        public ParametricRepresentationContext() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_ParametricRepresentationContext_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
