/*
 * Wraps a native STEP colour specification that carries a name, reached through OCasToDotNet.dll.
 * Init and SetName both send an HAsciiString to the native object through separate exports, and
 * Name reads it back as a managed wrapper. Because it derives from Colour, an instance can be
 * passed wherever a Colour is expected, such as PointStyle's marker colour.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ColourSpecification : Colour {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_ColourSpecification_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_ColourSpecification_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_ColourSpecification_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_ColourSpecification_Init_1(System.IntPtr handle, System.IntPtr aName);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_ColourSpecification_SetName_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_ColourSpecification_SetName_2(System.IntPtr handle, System.IntPtr aName);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_ColourSpecification_Name_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_ColourSpecification_Name_3(System.IntPtr handle);
        internal ColourSpecification(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Creates the native object and replaces the zero pointer given to the base with its
        /// pointer.
        /// </summary>
        public ColourSpecification() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_ColourSpecification_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Init and SetName have the same managed signature and differ only in the native export
        /// they call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                // The name is passed as its native pointer through the explicit OpenCascade.Handle
                // conversion.
                StepVisual_ColourSpecification_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetName(TCollection.HAsciiString aName) {
            try {
                StepVisual_ColourSpecification_SetName_2(handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The returned name is a wrapper built by OpenCascade.Handle.Create around the native
        /// pointer; the as cast gives null if it is not an HAsciiString.
        /// </summary>
        public virtual TCollection.HAsciiString Name() {
            try {
                TCollection.HAsciiString ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_ColourSpecification_Name_3(handle)) as TCollection.HAsciiString;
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
