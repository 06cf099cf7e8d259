/*
 * Wraps a native two-dimensional array of surface patches in the same way as the Cartesian point
 * array: a public constructor creates it from two row and two column bounds, and Destroy releases
 * it. Six Int32 queries report its lengths and bounds. All members work on the pointer stored in
 * the inherited handle field. Native SEHException and AccessViolationException are rethrown as
 * OpenCascade.Exception.
 */
using System;

namespace StepGeom {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class Array2OfSurfacePatch : OpenCascade.Handle {
		/// <summary>
		/// The entry-point names, numbered suffixes included, are looked up in OCasToDotNet.dll by
		/// the runtime the first time each method is called. Renaming one on either side breaks
		/// that call only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_Array2OfSurfacePatch_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_Array2OfSurfacePatch_Destroy_4(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_ColLength_6(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_RowLength_7(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_LowerCol_8(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_LowerRow_9(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_UpperCol_10(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfSurfacePatch_UpperRow_11(IntPtr handle);
		/// <summary>
		/// Attaches an existing native pointer without allocating. Being internal, this path is
		/// closed to code outside the assembly.
		/// </summary>
		internal Array2OfSurfacePatch(IntPtr h) : base(h) {}
		/// <summary>
		/// Starts the base from IntPtr.Zero, then stores the pointer returned by the native create
		/// call. If that call throws, handle is never assigned here. R1, R2, C1 and C2 reach native
		/// code exactly as given.
		/// </summary>
		public Array2OfSurfacePatch(Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base(IntPtr.Zero) {
			try {
				handle = StepGeom_Array2OfSurfacePatch_Create_0(R1, R2, C1, C2);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Hands the stored handle to the native destroy function.
		/// </summary>
		public virtual void Destroy() {
			try {
				StepGeom_Array2OfSurfacePatch_Destroy_4(handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the native result unchanged. The same holds for the other five queries, none of
		/// which keeps a managed copy of the value.
		/// </summary>
		public virtual Int32 ColLength() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_ColLength_6(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Like ColLength, this crosses into native code on every call.
		/// </summary>
		public virtual Int32 RowLength() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_RowLength_7(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 LowerCol() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_LowerCol_8(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 LowerRow() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_LowerRow_9(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 UpperCol() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_UpperCol_10(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 UpperRow() {
			try {
				Int32 ret = StepGeom_Array2OfSurfacePatch_UpperRow_11(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
