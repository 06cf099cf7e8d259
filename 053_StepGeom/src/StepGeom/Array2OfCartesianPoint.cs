/*
 * Gives .NET code a native two-dimensional array of Cartesian points. It offers creation from four
 * bounds, release, and queries of the array's bounds and lengths. The public constructor asks
 * OCasToDotNet.dll for a new native array and keeps the returned pointer in the inherited handle
 * field. Every other member passes that same handle to its own exported function. Each wrapper
 * turns SEHException and AccessViolationException from the native side into OpenCascade.Exception,
 * so callers only ever catch one exception type.
 */
using System;

namespace StepGeom {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class Array2OfCartesianPoint : OpenCascade.Handle {
		/// <summary>
		/// Each DllImport binds by method name, so the numbered suffix is part of the exported
		/// symbol and must match it exactly. The binding is resolved when the method is first
		/// called, not when the class loads, so a missing export only shows up at that call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_Array2OfCartesianPoint_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_Array2OfCartesianPoint_Destroy_4(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_ColLength_6(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_RowLength_7(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_LowerCol_8(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_LowerRow_9(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_UpperCol_10(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Array2OfCartesianPoint_UpperRow_11(IntPtr handle);
		/// <summary>
		/// Wraps a pointer that already exists instead of creating a new array. Because it is
		/// internal, only this assembly can attach a raw pointer this way.
		/// </summary>
		internal Array2OfCartesianPoint(IntPtr h) : base(h) {}
		/// <summary>
		/// The base is given IntPtr.Zero because the native call can only run in the body. The four
		/// bounds are forwarded unchanged, and handle is assigned only once the native call returns
		/// without throwing.
		/// </summary>
		public Array2OfCartesianPoint(Int32 R1, Int32 R2, Int32 C1, Int32 C2) : base(IntPtr.Zero) {
			try {
				handle = StepGeom_Array2OfCartesianPoint_Create_0(R1, R2, C1, C2);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Releases the native array by passing the current handle to the native destroy function.
		/// </summary>
		public virtual void Destroy() {
			try {
				StepGeom_Array2OfCartesianPoint_Destroy_4(handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This and the five queries below each return the native Int32 as is. None of them caches
		/// a value, so every call crosses into native code again.
		/// </summary>
		public virtual Int32 ColLength() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_ColLength_6(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 RowLength() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_RowLength_7(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 LowerCol() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_LowerCol_8(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 LowerRow() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_LowerRow_9(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 UpperCol() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_UpperCol_10(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Int32 UpperRow() {
			try {
				Int32 ret = StepGeom_Array2OfCartesianPoint_UpperRow_11(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
