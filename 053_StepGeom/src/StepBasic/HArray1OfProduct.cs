/*
 * Wraps a native one-dimensional array of products whose index bounds are given when it is
 * created. The constructor allocates the native array from those bounds. The other members read
 * its length and bounds, or return wrappers for the underlying array, through the native pointer
 * kept in the base handle. Each call translates native crashes into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

[SuppressUnmanagedCodeSecurity]
public class HArray1OfProduct : OpenCascade.Handle {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_Create_0")]
		private static extern IntPtr StepBasic_HArray1OfProduct_Create_0(Int32 Low, Int32 Up);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_Length_3")]
		private static extern Int32 StepBasic_HArray1OfProduct_Length_3(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_Lower_4")]
		private static extern Int32 StepBasic_HArray1OfProduct_Lower_4(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_Upper_5")]
		private static extern Int32 StepBasic_HArray1OfProduct_Upper_5(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_Array1_9")]
		private static extern IntPtr StepBasic_HArray1OfProduct_Array1_9(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_HArray1OfProduct_ChangeArray1_10")]
		private static extern IntPtr StepBasic_HArray1OfProduct_ChangeArray1_10(IntPtr handle);
	internal HArray1OfProduct (IntPtr h) : base (h) {}

	/// <summary>
	/// Low and Up are passed to the native allocator as they are, and the managed side checks
	/// neither their order nor their range.
	/// </summary>
	public HArray1OfProduct (Int32 Low, Int32 Up) : base (IntPtr.Zero) {
		try {
			handle = StepBasic_HArray1OfProduct_Create_0(Low, Up);
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Length, Lower and Upper each make their own native call, so they report the native array's
	/// current state rather than values cached here.
	/// </summary>
	public virtual Int32 Length () {
		try {
			Int32 __result = StepBasic_HArray1OfProduct_Length_3(handle);
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual Int32 Lower () {
		try {
			Int32 __result = StepBasic_HArray1OfProduct_Lower_4(handle);
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual Int32 Upper () {
		try {
			Int32 __result = StepBasic_HArray1OfProduct_Upper_5(handle);
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Returns the inner array wrapped through Handle.Create, and the `as` cast yields null if that
	/// wrapper is not an Array1OfProduct.
	/// </summary>
	public virtual StepBasic.Array1OfProduct Array1 () {
		try {
			StepBasic.Array1OfProduct __result = OpenCascade.Handle.Create(StepBasic_HArray1OfProduct_Array1_9(handle)) as StepBasic.Array1OfProduct;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Same wrapping and null behaviour as Array1, but it goes through its own native entry point.
	/// </summary>
	public virtual StepBasic.Array1OfProduct ChangeArray1 () {
		try {
			StepBasic.Array1OfProduct __result = OpenCascade.Handle.Create(StepBasic_HArray1OfProduct_ChangeArray1_10(handle)) as StepBasic.Array1OfProduct;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
