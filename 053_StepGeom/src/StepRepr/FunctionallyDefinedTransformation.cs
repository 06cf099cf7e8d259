/*
 * Wraps a native StepRepr FunctionallyDefinedTransformation derived from MMgt.TShared that carries
 * two HAsciiString fields, a name and a description. Init sets both at once, SetName and
 * SetDescription set them one at a time, and Name and Description read them back, each passing
 * this.handle to OCasToDotNet.dll. Strings cross the boundary as native pointers, so the getters
 * obtain their managed wrappers from those pointers through OpenCascade.Handle.Create. Native
 * faults reach callers only as OpenCascade.Exception.
 */
namespace StepRepr {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class FunctionallyDefinedTransformation: MMgt.TShared {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_Create_0")]
        extern static nint StepRepr_FunctionallyDefinedTransformation_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_Init_1")]
        extern static void StepRepr_FunctionallyDefinedTransformation_Init_1(nint handle, nint aName, nint aDescription);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_SetName_2")]
        extern static void StepRepr_FunctionallyDefinedTransformation_SetName_2(nint handle, nint aName);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_Name_3")]
        extern static nint StepRepr_FunctionallyDefinedTransformation_Name_3(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_SetDescription_4")]
        extern static void StepRepr_FunctionallyDefinedTransformation_SetDescription_4(nint handle, nint aDescription);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_FunctionallyDefinedTransformation_Description_5")]
        extern static nint StepRepr_FunctionallyDefinedTransformation_Description_5(nint handle);

        /// <summary>
        /// Lets code in this assembly wrap a transformation it already holds a native pointer to,
        /// without creating a second native object.
        /// </summary>
        internal FunctionallyDefinedTransformation(nint h) : base(h) {}
        /// <summary>
        /// The creation call runs in the body after the base receives IntPtr.Zero, so handle is
        /// only assigned a pointer the native side actually returned.
        /// </summary>
        public FunctionallyDefinedTransformation() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_FunctionallyDefinedTransformation_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Writes both fields in one native call; the two parameters share a type, so swapping
        /// aName and aDescription still compiles and stores each string in the other field.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription) {
            try {
                StepRepr_FunctionallyDefinedTransformation_Init_1(this.handle, (nint)(OpenCascade.Handle)aName, (nint)(OpenCascade.Handle)aDescription);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Changes the name through its own native entry point, handing the string over as its
        /// native pointer.
        /// </summary>
        public virtual void SetName(TCollection.HAsciiString aName) {
            try {
                StepRepr_FunctionallyDefinedTransformation_SetName_2(this.handle, (nint)(OpenCascade.Handle)aName);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The as cast returns null if the wrapper made for the native pointer is not a
        /// TCollection.HAsciiString, so callers should not assume a non-null result.
        /// </summary>
        public virtual TCollection.HAsciiString Name() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_FunctionallyDefinedTransformation_Name_3(this.handle));
                return _ret_val as TCollection.HAsciiString;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Uses the same path as SetName but goes through the description's own entry point.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString aDescription) {
            try {
                StepRepr_FunctionallyDefinedTransformation_SetDescription_4(this.handle, (nint)(OpenCascade.Handle)aDescription);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same wrapping and null-on-mismatch rule as Name, but reading the description.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_FunctionallyDefinedTransformation_Description_5(this.handle));
                return _ret_val as TCollection.HAsciiString;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
