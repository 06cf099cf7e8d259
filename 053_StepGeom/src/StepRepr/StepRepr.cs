/*
 * Exposes two STEP representation entities from OCasToDotNet.dll as managed classes. One holds a
 * represented definition and a used representation. The other extends a product definition usage
 * with an int ranking, a rationale string and a quantity. Each object keeps only a native pointer
 * in handle: the public constructor gives the base IntPtr.Zero and then stores the pointer from
 * its native Create entry, and every method passes handle and its converted arguments to an
 * export. Object results go through Handle.Create and an as-cast, int results come back as they
 * are, and SEHException and AccessViolationException are rethrown as OpenCascade.Exception.
 */
using System;
using MMgt;
using TCollection;
using StepBasic;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepRepr {
    /// <summary>
    ///PropertyDefinitionRepresentation </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class PropertyDefinitionRepresentation : MMgt.TShared {
        /// <summary>
        /// This class derives directly from MMgt.TShared, so its constructor chain reaches TShared
        /// with IntPtr.Zero before Create runs.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_PropertyDefinitionRepresentation_Create_0();

        /// <summary>
        /// Sets both fields in one call; the definition pointer comes before the representation
        /// pointer, the same order as the managed Init.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_PropertyDefinitionRepresentation_Init_1(IntPtr handle, IntPtr aDefinition, IntPtr aUsedRepresentation);

        /// <summary>
        /// Returns a raw pointer; Definition() wraps it and casts it to RepresentedDefinition.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_Definition_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_PropertyDefinitionRepresentation_Definition_2(IntPtr handle);

        /// <summary>
        /// Replaces only the definition pointer, so the representation does not have to be given
        /// again.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_SetDefinition_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_PropertyDefinitionRepresentation_SetDefinition_3(IntPtr handle, IntPtr Definition);

        /// <summary>
        /// Returns a raw pointer that UsedRepresentation() wraps and casts to Representation.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5(IntPtr handle, IntPtr UsedRepresentation);

        /// <summary>
        /// Lets subclasses and Handle.Create wrap an existing pointer without calling the native
        /// Create entry.
        /// </summary>
        internal PropertyDefinitionRepresentation (IntPtr h) : base(h) {
      
        }

        /// <summary>
        ///Empty constructor </summary>
        public PropertyDefinitionRepresentation () : base(IntPtr.Zero) {
            try {
                // If Create fails, the translated exception leaves the constructor and no object
                // is returned.
                this.handle = StepRepr_PropertyDefinitionRepresentation_Create_0();
            }
            catch (SEHException) {
                // The SEHException from native code is replaced by an OpenCascade.Exception with
                // no message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                // A memory fault in native code is reported with a fixed message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        ///Initialises the fields of the class PropertyDefinitionRepresentation: a definition and a representation </summary>
        /// <param name="RepresentedDefinition"> aDefinition</param>
        /// <param name="Representation"> aUsedRepresentation</param>
        public virtual void Init (StepRepr.RepresentedDefinition aDefinition, StepRepr.Representation aUsedRepresentation) {
			// Needs a handle from the public constructor; both objects are converted to native
			// pointers through OpenCascade.Handle before the call.
			try {
                StepRepr_PropertyDefinitionRepresentation_Init_1(handle, (IntPtr)(OpenCascade.Handle)aDefinition, (IntPtr)(OpenCascade.Handle)aUsedRepresentation);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns field Definition </summary>
        /// <returns>StepRepr.RepresentedDefinition</returns>
        public virtual StepRepr.RepresentedDefinition Definition () {
			try {
				// The returned pointer is wrapped and cast with as, so a wrapper that is not a
				// RepresentedDefinition comes back as null instead of throwing.
				StepRepr.RepresentedDefinition __retres = Handle.Create (StepRepr_PropertyDefinitionRepresentation_Definition_2(handle)) as StepRepr.RepresentedDefinition;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field Definition </summary>
        /// <param name="RepresentedDefinition"> Definition</param>
        public virtual void SetDefinition (StepRepr.RepresentedDefinition Definition) {
			try {
                // Inside this method the name Definition means the parameter, not the Definition()
                // method, so the argument is what gets converted and passed.
                StepRepr_PropertyDefinitionRepresentation_SetDefinition_3(handle, (IntPtr)(OpenCascade.Handle)Definition);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns field UsedRepresentation </summary>
        /// <returns>StepRepr.Representation</returns>
        public virtual StepRepr.Representation UsedRepresentation () {
			try {
				// Same wrap-and-cast as Definition(): a wrapper of any other type gives null.
				StepRepr.Representation __retres = Handle.Create (StepRepr_PropertyDefinitionRepresentation_UsedRepresentation_4(handle)) as StepRepr.Representation;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field UsedRepresentation </summary>
        /// <param name="Representation"> UsedRepresentation</param>
        public virtual void SetUsedRepresentation (StepRepr.Representation UsedRepresentation) {
			try {
                // The parameter UsedRepresentation hides the method of the same name here, so the
                // caller's argument is what is sent.
                StepRepr_PropertyDefinitionRepresentation_SetUsedRepresentation_5(handle, (IntPtr)(OpenCascade.Handle)UsedRepresentation);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

    } // PropertyDefinitionRepresentation
} // StepRepr
namespace StepRepr {
    /// <summary>
    ///MakeFromUsageOption </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class MakeFromUsageOption : StepRepr.ProductDefinitionUsage {
        /// <summary>
        /// Inherits the product-definition-relationship fields from ProductDefinitionUsage and adds
        /// ranking, rationale and quantity, each with its own native getter and setter.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_MakeFromUsageOption_Create_0();

        /// <summary>
        /// The inherited relationship values come before the three own ones;
        /// hasProductDefinitionRelationship_Description is marshalled as a 4-byte Win32 BOOL, so
        /// the native parameter must be a 32-bit boolean type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_MakeFromUsageOption_Init_1(IntPtr handle, IntPtr aProductDefinitionRelationship_Id, IntPtr aProductDefinitionRelationship_Name, [MarshalAs(UnmanagedType.Bool)] bool hasProductDefinitionRelationship_Description, IntPtr aProductDefinitionRelationship_Description, IntPtr aProductDefinitionRelationship_RelatingProductDefinition, IntPtr aProductDefinitionRelationship_RelatedProductDefinition, int aRanking, IntPtr aRankingRationale, IntPtr aQuantity);

        /// <summary>
        /// Ranking is a plain int both ways, so neither its getter nor its setter converts a
        /// pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_Ranking_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepRepr_MakeFromUsageOption_Ranking_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_SetRanking_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_MakeFromUsageOption_SetRanking_3(IntPtr handle, int Ranking);

        /// <summary>
        /// Returns a raw string pointer that RankingRationale() wraps as HAsciiString.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_RankingRationale_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_MakeFromUsageOption_RankingRationale_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_SetRankingRationale_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_MakeFromUsageOption_SetRankingRationale_5(IntPtr handle, IntPtr RankingRationale);

        /// <summary>
        /// Returns a raw pointer that Quantity() wraps as MeasureWithUnit.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_Quantity_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepRepr_MakeFromUsageOption_Quantity_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_MakeFromUsageOption_SetQuantity_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepRepr_MakeFromUsageOption_SetQuantity_7(IntPtr handle, IntPtr Quantity);

        /// <summary>
        /// Lets Handle.Create and any subclass wrap an existing pointer without calling the native
        /// Create entry.
        /// </summary>
        internal MakeFromUsageOption (IntPtr h) : base(h) {
      
        }

        /// <summary>
        ///Empty constructor </summary>
        public MakeFromUsageOption () : base(IntPtr.Zero) {
            try {
                // The pointer comes from the MakeFromUsageOption factory, since base(IntPtr.Zero)
                // reaches only the parent's IntPtr constructor.
                this.handle = StepRepr_MakeFromUsageOption_Create_0();
            }
            catch (SEHException) {
                // The SEHException is swapped for an OpenCascade.Exception with no message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <param name="HAsciiString"> aProductDefinitionRelationship_Id</param>
        /// <param name="HAsciiString"> aProductDefinitionRelationship_Name</param>
        /// <param name="bool"> hasProductDefinitionRelationship_Description</param>
        /// <param name="HAsciiString"> aProductDefinitionRelationship_Description</param>
        /// <param name="ProductDefinition"> aProductDefinitionRelationship_RelatingProductDefinition</param>
        /// <param name="ProductDefinition"> aProductDefinitionRelationship_RelatedProductDefinition</param>
        /// <param name="int"> aRanking</param>
        /// <param name="HAsciiString"> aRankingRationale</param>
        /// <param name="MeasureWithUnit"> aQuantity</param>
        public virtual void Init (TCollection.HAsciiString aProductDefinitionRelationship_Id, TCollection.HAsciiString aProductDefinitionRelationship_Name, bool hasProductDefinitionRelationship_Description, TCollection.HAsciiString aProductDefinitionRelationship_Description, StepBasic.ProductDefinition aProductDefinitionRelationship_RelatingProductDefinition, StepBasic.ProductDefinition aProductDefinitionRelationship_RelatedProductDefinition, int aRanking, TCollection.HAsciiString aRankingRationale, StepBasic.MeasureWithUnit aQuantity) {
			// The bool flag travels apart from the description string, so callers show whether a
			// description is present through the flag; the string argument is still converted and
			// passed in either case.
			try {
                // Argument order must match the extern exactly: the five relationship values, then
                // ranking, rationale and quantity.
                StepRepr_MakeFromUsageOption_Init_1(handle, (IntPtr)(OpenCascade.Handle)aProductDefinitionRelationship_Id, (IntPtr)(OpenCascade.Handle)aProductDefinitionRelationship_Name, hasProductDefinitionRelationship_Description, (IntPtr)(OpenCascade.Handle)aProductDefinitionRelationship_Description, (IntPtr)(OpenCascade.Handle)aProductDefinitionRelationship_RelatingProductDefinition, (IntPtr)(OpenCascade.Handle)aProductDefinitionRelationship_RelatedProductDefinition, aRanking, (IntPtr)(OpenCascade.Handle)aRankingRationale, (IntPtr)(OpenCascade.Handle)aQuantity);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns field Ranking </summary>
        /// <returns>int</returns>
        public virtual int Ranking () {
			try {
				// The int is returned as native code gives it, with no Handle.Create step.
				int __retres = StepRepr_MakeFromUsageOption_Ranking_2(handle);
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field Ranking </summary>
        /// <param name="int"> Ranking</param>
        public virtual void SetRanking (int Ranking) {
			try {
                // The parameter Ranking hides the method of the same name here, so the caller's
                // value is sent.
                StepRepr_MakeFromUsageOption_SetRanking_3(handle, Ranking);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns field RankingRationale </summary>
        /// <returns>TCollection.HAsciiString</returns>
        public virtual TCollection.HAsciiString RankingRationale () {
			try {
				// Wrapped and cast with as; a wrapper that is not an HAsciiString comes back as
				// null.
				TCollection.HAsciiString __retres = Handle.Create (StepRepr_MakeFromUsageOption_RankingRationale_4(handle)) as TCollection.HAsciiString;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field RankingRationale </summary>
        /// <param name="HAsciiString"> RankingRationale</param>
        public virtual void SetRankingRationale (TCollection.HAsciiString RankingRationale) {
			try {
                // The parameter RankingRationale hides the method of the same name, so the
                // argument is converted and passed.
                StepRepr_MakeFromUsageOption_SetRankingRationale_5(handle, (IntPtr)(OpenCascade.Handle)RankingRationale);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns field Quantity </summary>
        /// <returns>StepBasic.MeasureWithUnit</returns>
        public virtual StepBasic.MeasureWithUnit Quantity () {
			try {
				// Same wrap-and-cast as the other getters: a wrapper that is not a MeasureWithUnit
				// gives null.
				StepBasic.MeasureWithUnit __retres = Handle.Create (StepRepr_MakeFromUsageOption_Quantity_6(handle)) as StepBasic.MeasureWithUnit;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field Quantity </summary>
        /// <param name="MeasureWithUnit"> Quantity</param>
        public virtual void SetQuantity (StepBasic.MeasureWithUnit Quantity) {
			try {
                // The parameter Quantity hides the method of the same name here; its native
                // pointer replaces the stored quantity in one call.
                StepRepr_MakeFromUsageOption_SetQuantity_7(handle, (IntPtr)(OpenCascade.Handle)Quantity);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

    } // MakeFromUsageOption
} // StepRepr
