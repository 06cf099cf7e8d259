/*
 * Wraps a native one-dimensional array of document reference items in a managed handle and
 * forwards every operation through P/Invoke to OCasToDotNet.dll. A wrapper either adopts an
 * existing native pointer or creates a new array from index bounds. Each later call passes the
 * stored handle back to the native side. Native SEHException and AccessViolationException are
 * rethrown as OpenCascade.Exception, so callers deal with one exception type.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214 {

	/// <summary>
	/// Declares no fields of its own and caches none of the array's contents, so every query reads
	/// the native object at the moment of the call.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray1OfDocumentReferenceItem : OpenCascade.Handle {

	/// <summary>
	/// The runtime resolves each EntryPoint string against the DLL's exports on first use, so a
	/// misspelt export only fails, with EntryPointNotFoundException, when that method is first
	/// called.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepAP214_HArray1OfDocumentReferenceItem_Create_0(int Low,int Up);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_Length_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern int StepAP214_HArray1OfDocumentReferenceItem_Length_3(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_Lower_4")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern int StepAP214_HArray1OfDocumentReferenceItem_Lower_4(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_Upper_5")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern int StepAP214_HArray1OfDocumentReferenceItem_Upper_5(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_Array1_9")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepAP214_HArray1OfDocumentReferenceItem_Array1_9(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepAP214_HArray1OfDocumentReferenceItem_ChangeArray1_10")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepAP214_HArray1OfDocumentReferenceItem_ChangeArray1_10(IntPtr handle);

	internal HArray1OfDocumentReferenceItem(IntPtr h) : base(h){
	}

	/// <summary>
	/// The base gets IntPtr.Zero and the real pointer is stored afterwards; if the native creator
	/// throws, construction stops with a translated exception. Low and Up reach the native creator
	/// unchanged.
	/// </summary>
	public HArray1OfDocumentReferenceItem(int Low,int Up) : base(IntPtr.Zero) {
		try {
			handle = StepAP214_HArray1OfDocumentReferenceItem_Create_0(Low,Up);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			// The structured-exception branch throws without a message, while the access-violation
			// branch adds one; neither keeps the caught exception as an inner cause.
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int Length() {
		try {
			int ret_val = StepAP214_HArray1OfDocumentReferenceItem_Length_3(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int Lower() {
		try {
			int ret_val = StepAP214_HArray1OfDocumentReferenceItem_Lower_4(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int Upper() {
		try {
			int ret_val = StepAP214_HArray1OfDocumentReferenceItem_Upper_5(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The as cast yields null rather than throwing if the wrapper made by Handle.Create is not an
	/// Array1OfDocumentReferenceItem.
	/// </summary>
	public virtual Array1OfDocumentReferenceItem Array1() {
		try {
			Array1OfDocumentReferenceItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfDocumentReferenceItem_Array1_9(handle)) as Array1OfDocumentReferenceItem;
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The managed code matches Array1 except for the entry point, so any difference between the
	/// two results comes entirely from the native export.
	/// </summary>
	public virtual Array1OfDocumentReferenceItem ChangeArray1() {
		try {
			Array1OfDocumentReferenceItem ret_val = OpenCascade.Handle.Create(StepAP214_HArray1OfDocumentReferenceItem_ChangeArray1_10(handle)) as Array1OfDocumentReferenceItem;
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
