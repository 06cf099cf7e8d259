/*
 * Exposes a native two-dimensional array of surface element purposes to .NET, with bounds given at
 * creation and queried back through OCasToDotNet.dll exports. The class stores no bounds or
 * elements itself. The constructor hands R1, R2, C1 and C2 to the native create call, and every
 * length and bound accessor asks the native object through the inherited handle. Its members
 * create the array, report its bounds and lengths, and destroy it. Every public constructor and
 * method converts a native SEHException or AccessViolationException into an OpenCascade.Exception,
 * with a fixed message for access violations.
 */
#pragma warning disable 1591

namespace StepElement {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Derives directly from OpenCascade.Handle, and the handle field it uses is not declared in
	/// this class, so it comes from that base.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class Array2OfSurfaceElementPurpose : OpenCascade.Handle {
		/// <summary>
		/// The four bounds cross as 32-bit integers in the order R1, R2, C1, C2, matching the
		/// public constructor's parameters one for one.
		/// </summary>
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepElement_Array2OfSurfaceElementPurpose_Create_0 (Int32 R1, Int32 R2, Int32 C1, Int32 C2);
		/// <summary>
		/// The destroy export takes only the native pointer and returns nothing.
		/// </summary>
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_Destroy_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepElement_Array2OfSurfaceElementPurpose_Destroy_4 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_ColLength_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_ColLength_6 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_RowLength_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_RowLength_7 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_LowerCol_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_LowerCol_8 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_LowerRow_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_LowerRow_9 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_UpperCol_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_UpperCol_10 (IntPtr handle);
		[DllImport ("OCasToDotNet.dll", EntryPoint="StepElement_Array2OfSurfaceElementPurpose_UpperRow_11")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepElement_Array2OfSurfaceElementPurpose_UpperRow_11 (IntPtr handle);
		/// <summary>
		/// Wraps an existing native array pointer without a native call or exception translation.
		/// </summary>
		internal Array2OfSurfaceElementPurpose (IntPtr h) : base (h) {

		}

		/// <summary>
		/// No check is made here that R1 is at most R2 or C1 at most C2; the values reach the
		/// native create call unchanged, and a native failure surfaces as an OpenCascade.Exception.
		/// </summary>
		public Array2OfSurfaceElementPurpose (Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base (IntPtr.Zero) {
			try {
				handle = StepElement_Array2OfSurfaceElementPurpose_Create_0 (R1, R2, C1, C2);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Calls the native destroy on the current handle, and this method does not reset the
		/// handle field afterwards.
		/// </summary>
		public virtual void Destroy () {
			try {
				StepElement_Array2OfSurfaceElementPurpose_Destroy_4 (handle);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// Lengths are read from the native object on each call rather than cached in this class,
		/// so they reflect the native array's current state.
		/// </summary>
		public virtual Int32 ColLength () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_ColLength_6 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		public virtual Int32 RowLength () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_RowLength_7 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// Like the other bound getters, this returns the native value unchanged as a 32-bit
		/// integer.
		/// </summary>
		public virtual Int32 LowerCol () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_LowerCol_8 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		public virtual Int32 LowerRow () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_LowerRow_9 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		public virtual Int32 UpperCol () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_UpperCol_10 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
		/// <summary>
		/// Together with LowerRow, this gives the row index range held by the native array.
		/// </summary>
		public virtual Int32 UpperRow () {
			try {
				Int32 ret = StepElement_Array2OfSurfaceElementPurpose_UpperRow_11 (handle);
				return ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}

		}
	}
}

#pragma warning restore 1591
