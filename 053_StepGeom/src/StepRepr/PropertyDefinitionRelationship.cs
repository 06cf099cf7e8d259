/*
 * Wraps a native StepRepr PropertyDefinitionRelationship derived from MMgt.TShared that holds four
 * fields. Two are HAsciiString values, a name and a description, and two are
 * StepRepr.PropertyDefinition links, one relating and one related. Init writes all four in a
 * single native call, and each field also has its own getter and setter, every call passing
 * this.handle first to OCasToDotNet.dll. Getters turn the returned pointer into a managed wrapper
 * with OpenCascade.Handle.Create and an as cast, while setters convert their argument to a pointer
 * through OpenCascade.Handle's explicit conversion. Native SEHException and
 * AccessViolationException are rethrown as OpenCascade.Exception.
 */
namespace StepRepr {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class PropertyDefinitionRelationship: MMgt.TShared {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_Create_0")]
        extern static nint StepRepr_PropertyDefinitionRelationship_Create_0();
        /// <summary>
        /// The Init import takes four pointers after the handle, in the order name, description,
        /// relating definition, related definition; because all four are plain nint, only this
        /// order ties each pointer to its field.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_Init_1")]
        extern static void StepRepr_PropertyDefinitionRelationship_Init_1(nint handle, nint aName, nint aDescription, nint aRelatingPropertyDefinition, nint aRelatedPropertyDefinition);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_Name_2")]
        extern static nint StepRepr_PropertyDefinitionRelationship_Name_2(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_SetName_3")]
        extern static void StepRepr_PropertyDefinitionRelationship_SetName_3(nint handle, nint Name);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_Description_4")]
        extern static nint StepRepr_PropertyDefinitionRelationship_Description_4(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_SetDescription_5")]
        extern static void StepRepr_PropertyDefinitionRelationship_SetDescription_5(nint handle, nint Description);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_RelatingPropertyDefinition_6")]
        extern static nint StepRepr_PropertyDefinitionRelationship_RelatingPropertyDefinition_6(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_SetRelatingPropertyDefinition_7")]
        extern static void StepRepr_PropertyDefinitionRelationship_SetRelatingPropertyDefinition_7(nint handle, nint RelatingPropertyDefinition);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_RelatedPropertyDefinition_8")]
        extern static nint StepRepr_PropertyDefinitionRelationship_RelatedPropertyDefinition_8(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRelationship_SetRelatedPropertyDefinition_9")]
        extern static void StepRepr_PropertyDefinitionRelationship_SetRelatedPropertyDefinition_9(nint handle, nint RelatedPropertyDefinition);

        /// <summary>
        /// Wraps a relationship the native side already owns a pointer to; being internal, it is
        /// not reachable from outside this assembly.
        /// </summary>
        internal PropertyDefinitionRelationship(nint h) : base(h) {}
        /// <summary>
        /// Creates the native object in the body, after the base is given IntPtr.Zero, so a
        /// creation fault throws before any pointer is stored.
        /// </summary>
        public PropertyDefinitionRelationship() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepRepr_PropertyDefinitionRelationship_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Name and description share a type, as do the relating and related definitions, so the
        /// compiler cannot catch swapped arguments; swapping the last two would store each
        /// definition in the other's slot.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepRepr.PropertyDefinition aRelatingPropertyDefinition, StepRepr.PropertyDefinition aRelatedPropertyDefinition) {
            try {
                StepRepr_PropertyDefinitionRelationship_Init_1(this.handle, (nint)(OpenCascade.Handle)aName, (nint)(OpenCascade.Handle)aDescription, (nint)(OpenCascade.Handle)aRelatingPropertyDefinition, (nint)(OpenCascade.Handle)aRelatedPropertyDefinition);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The as cast yields null if the wrapper for the returned pointer is not a
        /// TCollection.HAsciiString, so callers should check before use.
        /// </summary>
        public virtual TCollection.HAsciiString Name() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRelationship_Name_2(this.handle));
                return _ret_val as TCollection.HAsciiString;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The parameter is named Name, like the getter, so inside this method Name is the string
        /// argument; renaming it only affects callers that pass it as a named argument.
        /// </summary>
        public virtual void SetName(TCollection.HAsciiString Name) {
            try {
                StepRepr_PropertyDefinitionRelationship_SetName_3(this.handle, (nint)(OpenCascade.Handle)Name);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads the description through its own entry point, with the same null-on-mismatch rule
        /// as Name.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRelationship_Description_4(this.handle));
                return _ret_val as TCollection.HAsciiString;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The same shadowing as in SetName applies: Description here is the parameter, not the
        /// getter.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString Description) {
            try {
                StepRepr_PropertyDefinitionRelationship_SetDescription_5(this.handle, (nint)(OpenCascade.Handle)Description);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the relating definition; a wrapper that is not a StepRepr.PropertyDefinition
        /// becomes null through the as cast rather than throwing.
        /// </summary>
        public virtual StepRepr.PropertyDefinition RelatingPropertyDefinition() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRelationship_RelatingPropertyDefinition_6(this.handle));
                return _ret_val as StepRepr.PropertyDefinition;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the relating link alone; passing the related definition here by mistake
        /// compiles, because both links share a type.
        /// </summary>
        public virtual void SetRelatingPropertyDefinition(StepRepr.PropertyDefinition RelatingPropertyDefinition) {
            try {
                StepRepr_PropertyDefinitionRelationship_SetRelatingPropertyDefinition_7(this.handle, (nint)(OpenCascade.Handle)RelatingPropertyDefinition);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads the related link through its own entry point, with the same as-cast null rule as
        /// RelatingPropertyDefinition.
        /// </summary>
        public virtual StepRepr.PropertyDefinition RelatedPropertyDefinition() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepRepr_PropertyDefinitionRelationship_RelatedPropertyDefinition_8(this.handle));
                return _ret_val as StepRepr.PropertyDefinition;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets the related link alone, converting the argument to its native pointer before the
        /// call.
        /// </summary>
        public virtual void SetRelatedPropertyDefinition(StepRepr.PropertyDefinition RelatedPropertyDefinition) {
            try {
                StepRepr_PropertyDefinitionRelationship_SetRelatedPropertyDefinition_9(this.handle, (nint)(OpenCascade.Handle)RelatedPropertyDefinition);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
