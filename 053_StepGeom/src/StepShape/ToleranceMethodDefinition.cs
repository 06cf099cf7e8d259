/*
 * Offers typed access to a native STEP select object through OCasToDotNet.dll. CaseNum hands an
 * arbitrary entity to native code and returns its integer answer. ToleranceValue and LimitsAndFits
 * read a value out of the same native object and wrap it as one of those two types. Instances come
 * either from the native constructor or from an existing pointer.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ToleranceMethodDefinition : StepData.SelectType {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ToleranceMethodDefinition_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepShape_ToleranceMethodDefinition_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ToleranceMethodDefinition_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Int32 StepShape_ToleranceMethodDefinition_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ToleranceMethodDefinition_ToleranceValue_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepShape_ToleranceMethodDefinition_ToleranceValue_2(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ToleranceMethodDefinition_LimitsAndFits_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepShape_ToleranceMethodDefinition_LimitsAndFits_3(System.IntPtr handle);
        internal ToleranceMethodDefinition(System.IntPtr h) : base(h) { }
        public ToleranceMethodDefinition() : base(System.IntPtr.Zero) {
            try {
                // The new native object's pointer replaces the zero pointer given to the base
                // constructor, and every later call depends on this assignment.
                handle = StepShape_ToleranceMethodDefinition_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The entity is passed by its native pointer, and the returned integer is handed back
        /// unchanged, with no range check on the managed side.
        /// </summary>
        public virtual System.Int32 CaseNum(Standard.Transient ent) {
            try {
                System.Int32 ret_val;
                ret_val = StepShape_ToleranceMethodDefinition_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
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
        /// This method shares the name of its return type, yet inside the body ToleranceValue still
        /// resolves to the type. The as cast yields null when the wrapped result is not a
        /// ToleranceValue.
        /// </summary>
        public virtual ToleranceValue ToleranceValue() {
            try {
                ToleranceValue ret_val;
                ret_val = OpenCascade.Handle.Create(StepShape_ToleranceMethodDefinition_ToleranceValue_2(handle)) as ToleranceValue;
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
        /// Follows the same pattern for LimitsAndFits: a result that does not wrap as LimitsAndFits
        /// comes back as null, not as an exception.
        /// </summary>
        public virtual LimitsAndFits LimitsAndFits() {
            try {
                LimitsAndFits ret_val;
                ret_val = OpenCascade.Handle.Create(StepShape_ToleranceMethodDefinition_LimitsAndFits_3(handle)) as LimitsAndFits;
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
