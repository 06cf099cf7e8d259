/*
 * Wraps a native array of CircSection objects behind a managed handle and forwards every operation
 * through P/Invoke into OCasToDotNet.dll. A constructor creates the native object and stores its
 * pointer in the inherited handle field. Each later method passes that handle back as its first
 * argument, so the handle is the one piece of state they all share. Object arguments become
 * pointers through a cast to OpenCascade.Handle, and returned pointers are turned back into
 * managed wrappers with Handle.Create. A native fault that surfaces as SEHException or
 * AccessViolationException is replaced by an OpenCascade.Exception.
 */
using OpenCascade;
using System;

namespace ChFiDS
{
	/// <summary>
	/// This class describes the concrete array type used by StdStataicFunctions to store
	/// the circle sections in the solution in a table which can be used in
	/// recollement.
	/// </summary>
	///	<alias>ChFiDS_SecHArray1</alias>
	///	<alias>ChFiDS</alias>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class SecHArray1 : OpenCascade.Handle
	{
		/// <summary>
		/// Entry points are bound by name, so each EntryPoint string must match an export of
		/// OCasToDotNet.dll exactly, or the first call fails with EntryPointNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_Create_0(int Low, int Up);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_Create_1(int Low, int Up, System.IntPtr V);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Init_2"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern void ChFiDS_SecHArray1_Init_2(System.IntPtr handle, System.IntPtr V);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Length_3"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern int ChFiDS_SecHArray1_Length_3(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Lower_4"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern int ChFiDS_SecHArray1_Lower_4(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Upper_5"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern int ChFiDS_SecHArray1_Upper_5(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_SetValue_6"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern void ChFiDS_SecHArray1_SetValue_6(System.IntPtr handle, int Index, System.IntPtr Value);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Value_7"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_Value_7(System.IntPtr handle, int Index);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_ChangeValue_8"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_ChangeValue_8(System.IntPtr handle, int Index);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_Array1_9"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_Array1_9(System.IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="ChFiDS_SecHArray1_ChangeArray1_10"), System.Security.SuppressUnmanagedCodeSecurity]
		static private extern System.IntPtr ChFiDS_SecHArray1_ChangeArray1_10(System.IntPtr handle);

		
		/// <summary>
		/// Wraps a native pointer that already exists without creating a new native array; internal
		/// access keeps it to code inside this assembly.
		/// </summary>
		internal SecHArray1(System.IntPtr h) : base(h)
		{
		}
	
		/// <summary>
		/// The base gets IntPtr.Zero first because the native pointer is only available once the
		/// creation call in the body returns; if that call faults, the exception propagates and no
		/// object is returned.
		/// </summary>
		public SecHArray1(int Low, int Up) : base(System.IntPtr.Zero)
		{
			try {
				handle = ChFiDS_SecHArray1_Create_0(Low, Up);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				// The caught SEHException is discarded, so no native error detail is carried into
				// the OpenCascade.Exception that replaces it.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Like the bounds-only constructor, but also hands V's native pointer to the creation
		/// call.
		/// </summary>
		public SecHArray1(int Low, int Up, CircSection V) : base(System.IntPtr.Zero)
		{
			try {
				handle = ChFiDS_SecHArray1_Create_1(Low, Up, (OpenCascade.Handle)V);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Passes V's pointer to the existing native array named by handle; no managed-side field
		/// changes.
		/// </summary>
		public virtual void Init(CircSection V)
		{
			try {
				ChFiDS_SecHArray1_Init_2(handle, (OpenCascade.Handle)V);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Reads the count from the native object on every call; nothing is cached on the managed
		/// side, so the result always reflects the native state.
		/// </summary>
		public virtual int Length()
		{
			try {
				int result;
				result = ChFiDS_SecHArray1_Length_3(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Queried from the native object each time, as in Length.
		/// </summary>
		public virtual int Lower()
		{
			try {
				int result;
				result = ChFiDS_SecHArray1_Lower_4(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual int Upper()
		{
			try {
				int result;
				result = ChFiDS_SecHArray1_Upper_5(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Index is not checked on the managed side; if the native call faults, the caller sees an
		/// OpenCascade.Exception.
		/// </summary>
		public virtual void SetValue(int Index, CircSection Value)
		{
			try {
				ChFiDS_SecHArray1_SetValue_6(handle, Index, (OpenCascade.Handle)Value);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Handle.Create builds a managed wrapper around the returned pointer, and the as cast
		/// yields null rather than throwing if that wrapper is not a CircSection.
		/// </summary>
		public virtual CircSection Value(int Index)
		{
			try {
				OpenCascade.Handle result;
				result = Handle.Create(ChFiDS_SecHArray1_Value_7(handle, Index));
				return result as CircSection;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// On the managed side this differs from Value only in the native entry point it calls; the
		/// result is wrapped and cast the same way.
		/// </summary>
		public virtual CircSection ChangeValue(int Index)
		{
			try {
				OpenCascade.Handle result;
				result = Handle.Create(ChFiDS_SecHArray1_ChangeValue_8(handle, Index));
				return result as CircSection;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the whole underlying array as a SecArray1 wrapper; the as cast gives null if
		/// Handle.Create produced another type.
		/// </summary>
		public virtual SecArray1 Array1()
		{
			try {
				OpenCascade.Handle result;
				result = Handle.Create(ChFiDS_SecHArray1_Array1_9(handle));
				return result as SecArray1;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Same wrapping and cast as Array1, but through a separate native entry point.
		/// </summary>
		public virtual SecArray1 ChangeArray1()
		{
			try {
				OpenCascade.Handle result;
				result = Handle.Create(ChFiDS_SecHArray1_ChangeArray1_10(handle));
				return result as SecArray1;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
