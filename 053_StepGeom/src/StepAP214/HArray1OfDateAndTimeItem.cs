/*
 * Manages a native one-dimensional array of date-and-time items through its handle. The
 * constructor passes lower and upper bounds to native code. Length, Lower and Upper return native
 * integers as they come, and Array1 and ChangeArray1 each wrap a native pointer as an
 * Array1OfDateAndTimeItem. The class keeps no copy of the bounds or the contents, so every call
 * queries native code. Native SEHException and AccessViolationException come back as
 * OpenCascade.Exception.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// Turns off the per-call security stack walk for this class's native calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class HArray1OfDateAndTimeItem : OpenCascade.Handle {
		/// <summary>
		/// Receives both bounds by value and returns a pointer to the new native array.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_Create_0(int Low, int Up);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_Length_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_HArray1OfDateAndTimeItem_Length_3(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_Lower_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_HArray1OfDateAndTimeItem_Lower_4(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_Upper_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_HArray1OfDateAndTimeItem_Upper_5(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_Array1_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_Array1_9(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfDateAndTimeItem_ChangeArray1_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_ChangeArray1_10(IntPtr handle);
		
		/// <summary>
		/// Wraps a pointer to an existing native array, so no bounds are given and no array is
		/// created.
		/// </summary>
		internal HArray1OfDateAndTimeItem(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// Bounds go to native code exactly as given. For example, (1, 3) passes Low 1 and Up 3.
		/// There is no managed check that Low is not greater than Up, so any such failure arrives
		/// from native code as OpenCascade.Exception.
		/// </summary>
		public HArray1OfDateAndTimeItem(int Low, int Up) : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_HArray1OfDateAndTimeItem_Create_0(Low, Up);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Returns the native length and does not compute it from the values passed to the
		/// constructor.
		/// </summary>
		public virtual int Length() {
			try {
				int ret_val = StepAP214_HArray1OfDateAndTimeItem_Length_3(handle);
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Reads the lower bound from the native array on each call rather than from a managed
		/// copy.
		/// </summary>
		public virtual int Lower() {
			try {
				int ret_val = StepAP214_HArray1OfDateAndTimeItem_Lower_4(handle);
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual int Upper() {
			try {
				int ret_val = StepAP214_HArray1OfDateAndTimeItem_Upper_5(handle);
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Wraps the pointer from the Array1 entry point. The result is null if the built wrapper
		/// is not an Array1OfDateAndTimeItem.
		/// </summary>
		public virtual Array1OfDateAndTimeItem Array1() {
			try {
				Array1OfDateAndTimeItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfDateAndTimeItem_Array1_9(handle)) as Array1OfDateAndTimeItem;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Uses a separate native entry from Array1 but wraps and casts the result in the same way.
		/// </summary>
		public virtual Array1OfDateAndTimeItem ChangeArray1() {
			try {
				Array1OfDateAndTimeItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfDateAndTimeItem_ChangeArray1_10(handle)) as Array1OfDateAndTimeItem;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
