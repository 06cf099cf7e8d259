/*
 * Wraps a native relationship between two geometric tolerances that carries a name, a description,
 * a relating tolerance and a related tolerance. Init passes all four values in one call. Each
 * value also has its own getter and setter, and each of these passes the object's handle to its
 * own exported function in OCasToDotNet.dll. Object arguments cross the boundary as native
 * pointers obtained by casting to Handle, and object results are wrapped with Handle.Create and an
 * as-cast. Native SEH faults and access violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace StepDimTol {
	[SuppressUnmanagedCodeSecurity]
	public class GeometricToleranceRelationship : MMgt.TShared {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepDimTol_GeometricToleranceRelationship_Create_0();

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepDimTol_GeometricToleranceRelationship_Init_1(IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aRelatingGeometricTolerance, IntPtr aRelatedGeometricTolerance);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepDimTol_GeometricToleranceRelationship_Name_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepDimTol_GeometricToleranceRelationship_SetName_3(IntPtr handle, IntPtr Name);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepDimTol_GeometricToleranceRelationship_Description_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepDimTol_GeometricToleranceRelationship_SetDescription_5(IntPtr handle, IntPtr Description);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepDimTol_GeometricToleranceRelationship_RelatingGeometricTolerance_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepDimTol_GeometricToleranceRelationship_SetRelatingGeometricTolerance_7(IntPtr handle, IntPtr RelatingGeometricTolerance);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepDimTol_GeometricToleranceRelationship_RelatedGeometricTolerance_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepDimTol_GeometricToleranceRelationship_SetRelatedGeometricTolerance_9(IntPtr handle, IntPtr RelatedGeometricTolerance);

		/// <summary>
		/// Wraps a pointer that already refers to a native relationship, unlike the public
		/// constructor, which asks the native side for a new one.
		/// </summary>
		internal GeometricToleranceRelationship (IntPtr h) : base(h) {}

		/// <summary>
		/// Passes IntPtr.Zero to the base because no native object exists until the create function
		/// returns; a fault in that call makes the constructor throw.
		/// </summary>
		public GeometricToleranceRelationship () : base(IntPtr.Zero) {
			try {
				handle = StepDimTol_GeometricToleranceRelationship_Create_0();
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The four arguments go out in the same order as the native parameters. Both tolerances
		/// have type GeometricTolerance, so swapping the relating and related arguments here would
		/// swap their roles with no compile error.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, GeometricTolerance aRelatingGeometricTolerance, GeometricTolerance aRelatedGeometricTolerance) {
			try {
				StepDimTol_GeometricToleranceRelationship_Init_1(handle, (IntPtr)(Handle)aName, (IntPtr)(Handle)aDescription, (IntPtr)(Handle)aRelatingGeometricTolerance, (IntPtr)(Handle)aRelatedGeometricTolerance);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// If the object from Handle.Create is not an HAsciiString, the as-cast gives null rather
		/// than throwing, so callers should expect null.
		/// </summary>
		public virtual TCollection.HAsciiString Name () {
			try {
				TCollection.HAsciiString ret_val = Handle.Create(StepDimTol_GeometricToleranceRelationship_Name_2(handle)) as TCollection.HAsciiString;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Passes only the name, unlike Init, which passes all four values in one call.
		/// </summary>
		public virtual void SetName (TCollection.HAsciiString Name) {
			try {
				StepDimTol_GeometricToleranceRelationship_SetName_3(handle, (IntPtr)(Handle)Name);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		public virtual TCollection.HAsciiString Description () {
			try {
				TCollection.HAsciiString ret_val = Handle.Create(StepDimTol_GeometricToleranceRelationship_Description_4(handle)) as TCollection.HAsciiString;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		public virtual void SetDescription (TCollection.HAsciiString Description) {
			try {
				StepDimTol_GeometricToleranceRelationship_SetDescription_5(handle, (IntPtr)(Handle)Description);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Relating and related are read through separate exported functions, so each getter
		/// returns only its own tolerance; a wrapper of another type comes back from the as-cast as
		/// null.
		/// </summary>
		public virtual GeometricTolerance RelatingGeometricTolerance () {
			try {
				GeometricTolerance ret_val = Handle.Create(StepDimTol_GeometricToleranceRelationship_RelatingGeometricTolerance_6(handle)) as GeometricTolerance;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The tolerance is cast to Handle and then to IntPtr, so only its native pointer reaches
		/// the native setter.
		/// </summary>
		public virtual void SetRelatingGeometricTolerance (GeometricTolerance RelatingGeometricTolerance) {
			try {
				StepDimTol_GeometricToleranceRelationship_SetRelatingGeometricTolerance_7(handle, (IntPtr)(Handle)RelatingGeometricTolerance);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		public virtual GeometricTolerance RelatedGeometricTolerance () {
			try {
				GeometricTolerance ret_val = Handle.Create(StepDimTol_GeometricToleranceRelationship_RelatedGeometricTolerance_8(handle)) as GeometricTolerance;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Mirrors SetRelatingGeometricTolerance but calls the related setter; pairing each method
		/// with its own exported function is what keeps the two roles apart.
		/// </summary>
		public virtual void SetRelatedGeometricTolerance (GeometricTolerance RelatedGeometricTolerance) {
			try {
				StepDimTol_GeometricToleranceRelationship_SetRelatedGeometricTolerance_9(handle, (IntPtr)(Handle)RelatedGeometricTolerance);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
	}
}
