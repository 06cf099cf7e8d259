/*
 * Wraps two native STEP dimensioning-and-tolerance entities, a datum target and a common datum, as
 * .NET classes whose operations forward to exports of OCasToDotNet.dll through P/Invoke. Each
 * class keeps only the native pointer in the inherited handle field. Values set through Init or
 * the setters live on the native side and are read back through the getters. Wrapper arguments
 * cross the boundary by explicit conversion to IntPtr, and returned pointers become wrappers again
 * through OpenCascade.Handle.Create. Every public constructor and method turns a native
 * SEHException or AccessViolationException into an OpenCascade.Exception.
 */
#pragma warning disable 1591

namespace StepDimTol {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// DatumTarget takes the four shape-aspect values handled by StepRepr.ShapeAspect plus a target
	/// identifier string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class DatumTarget : StepRepr.ShapeAspect {
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_DatumTarget_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepDimTol_DatumTarget_Create_0 ();
		/// <summary>
		/// The Logical flag crosses as a 4-byte integer because of MarshalAs I4, and the other five
		/// arguments are raw native pointers, so their order must match the native export exactly.
		/// </summary>
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_DatumTarget_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepDimTol_DatumTarget_Init_1 (IntPtr handle, IntPtr aShapeAspect_Name, IntPtr aShapeAspect_Description, IntPtr aShapeAspect_OfShape, [MarshalAs (UnmanagedType.I4)] StepData.Logical aShapeAspect_ProductDefinitional, IntPtr aTargetId);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_DatumTarget_TargetId_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepDimTol_DatumTarget_TargetId_2 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_DatumTarget_SetTargetId_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepDimTol_DatumTarget_SetTargetId_3 (IntPtr handle, IntPtr TargetId);
		/// <summary>
		/// Wraps a native pointer that already exists; unlike the public constructor, it makes no
		/// native call and translates no exceptions.
		/// </summary>
		internal DatumTarget (IntPtr h) : base (h) {

		}

		/// <summary>
		/// The base is built with IntPtr.Zero and handle is assigned only after the native create
		/// call returns, so if that call fails the exception is translated and no wrapper is
		/// returned.
		/// </summary>
		public DatumTarget () : base (IntPtr.Zero) {
			try {
				handle = StepDimTol_DatumTarget_Create_0 ();
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Sets all five values in one native call: the four shape-aspect values first, in the
		/// order of the native signature, then the target identifier.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aShapeAspect_Name, TCollection.HAsciiString aShapeAspect_Description, StepRepr.ProductDefinitionShape aShapeAspect_OfShape, StepData.Logical aShapeAspect_ProductDefinitional, TCollection.HAsciiString aTargetId) {
			try {
				StepDimTol_DatumTarget_Init_1 (handle, (IntPtr)aShapeAspect_Name, (IntPtr)aShapeAspect_Description, (IntPtr)aShapeAspect_OfShape, aShapeAspect_ProductDefinitional, (IntPtr)aTargetId);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// Handle.Create builds a wrapper from the returned pointer, and the as cast gives null
		/// instead of throwing if that wrapper is not an HAsciiString.
		/// </summary>
		public virtual TCollection.HAsciiString TargetId () {
			try {
				TCollection.HAsciiString ret = OpenCascade.Handle.Create (StepDimTol_DatumTarget_TargetId_2 (handle)) as TCollection.HAsciiString;
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// Sends only the target identifier to the native object; none of the other values given to
		/// Init is passed here.
		/// </summary>
		public virtual void SetTargetId (TCollection.HAsciiString TargetId) {
			try {
				StepDimTol_DatumTarget_SetTargetId_3 (handle, (IntPtr)TargetId);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
	}
	/// <summary>
	/// CommonDatum builds on StepRepr.CompositeShapeAspect and holds one Datum; its Init takes two
	/// parallel groups of shape-aspect values, one for itself and one for that datum.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class CommonDatum : StepRepr.CompositeShapeAspect {
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_CommonDatum_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepDimTol_CommonDatum_Create_0 ();
		/// <summary>
		/// Both Logical flags are marshalled as 4-byte integers, and the ten arguments are matched
		/// by position only, since names are not checked across the boundary.
		/// </summary>
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_CommonDatum_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepDimTol_CommonDatum_Init_1 (IntPtr handle, IntPtr aShapeAspect_Name, IntPtr aShapeAspect_Description, IntPtr aShapeAspect_OfShape, [MarshalAs (UnmanagedType.I4)] StepData.Logical aShapeAspect_ProductDefinitional, IntPtr aDatum_Name, IntPtr aDatum_Description, IntPtr aDatum_OfShape, [MarshalAs (UnmanagedType.I4)] StepData.Logical aDatum_ProductDefinitional, IntPtr aDatum_Identification);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_CommonDatum_Datum_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepDimTol_CommonDatum_Datum_2 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepDimTol_CommonDatum_SetDatum_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepDimTol_CommonDatum_SetDatum_3 (IntPtr handle, IntPtr Datum);
		internal CommonDatum (IntPtr h) : base (h) {

		}

		public CommonDatum () : base (IntPtr.Zero) {
			try {
				handle = StepDimTol_CommonDatum_Create_0 ();
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual void Init (TCollection.HAsciiString aShapeAspect_Name, TCollection.HAsciiString aShapeAspect_Description, StepRepr.ProductDefinitionShape aShapeAspect_OfShape, StepData.Logical aShapeAspect_ProductDefinitional, TCollection.HAsciiString aDatum_Name, TCollection.HAsciiString aDatum_Description, StepRepr.ProductDefinitionShape aDatum_OfShape, StepData.Logical aDatum_ProductDefinitional, TCollection.HAsciiString aDatum_Identification) {
			try {
				// The first four values describe the common datum itself, and the next five,
				// prefixed aDatum_, describe its datum, ending with the datum identification.
				StepDimTol_CommonDatum_Init_1 (handle, (IntPtr)aShapeAspect_Name, (IntPtr)aShapeAspect_Description, (IntPtr)aShapeAspect_OfShape, aShapeAspect_ProductDefinitional, (IntPtr)aDatum_Name, (IntPtr)aDatum_Description, (IntPtr)aDatum_OfShape, aDatum_ProductDefinitional, (IntPtr)aDatum_Identification);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// As with TargetId, the as cast returns null rather than throwing when the wrapper made
		/// from the native pointer is not a Datum.
		/// </summary>
		public virtual Datum Datum () {
			try {
				Datum ret = OpenCascade.Handle.Create (StepDimTol_CommonDatum_Datum_2 (handle)) as Datum;
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// The Datum wrapper is passed as its native pointer.
		/// </summary>
		public virtual void SetDatum (Datum Datum) {
			try {
				StepDimTol_CommonDatum_SetDatum_3 (handle, (IntPtr)Datum);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
	}
}

#pragma warning restore 1591
