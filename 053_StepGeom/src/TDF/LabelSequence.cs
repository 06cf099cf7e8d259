/*
 * Wraps a native sequence of TDF.Label objects held in OCasToDotNet.dll, so managed code can
 * build, read and edit it through an opaque handle. Each public method sends the inherited handle
 * field to one P/Invoke entry point, along with any index or the pointer taken from a Label.
 * Element getters wrap the returned pointer back into a managed object through
 * OpenCascade.Handle.Create. The handle must be set by one of the constructors before any other
 * member runs, because every call passes it on without a check. SEH faults and access violations
 * from native code are rethrown as OpenCascade.Exception at every boundary.
 */
using System;
using System.Runtime.InteropServices;
namespace TDF {
	/// <summary>
	/// Under code access security, P/Invoke calls from this class skip the runtime's stack walk for
	/// unmanaged-code permission.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class LabelSequence: TCollection.BaseSequence  {
		/// <summary>
		/// The DLL is loaded and the export bound on first call. A missing library or entry point
		/// raises DllNotFoundException or EntryPointNotFoundException, which the catch blocks below
		/// do not intercept, so it reaches the caller unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDF_LabelSequence_Create_0();
		/// <summary>
		/// Adopts a native pointer already obtained, with no native call; the pointer is not
		/// checked for zero.
		/// </summary>
		internal LabelSequence(IntPtr h):base(h){}
		/// <summary>
		/// The base first gets a zero handle, which the native constructor's pointer then replaces.
		/// If that call faults, the exception leaves the constructor and no object reaches the
		/// caller.
		/// </summary>
		public LabelSequence():base(IntPtr.Zero)  {
			try {	handle = TDF_LabelSequence_Create_0();
			}
			catch (SEHException ex) {
				// The SEHException is replaced by a new OpenCascade.Exception that does not carry
				// it, so callers catch one type whatever the native fault was; every other
				// exception type propagates as it is.
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Clear_2")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_Clear_2(IntPtr handle);
		/// <summary>
		/// virtual new hides the base class member rather than overriding it, so a call made
		/// through a TCollection.BaseSequence reference runs the base version, not this one.
		/// </summary>
		public virtual new void Clear()  {
			try {	TDF_LabelSequence_Clear_2(handle);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Append_4")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_Append_4(IntPtr handle, IntPtr T);
		
		public virtual new void Append(TDF.Label T)  {
			// The Label is converted to OpenCascade.Handle and then to IntPtr, so only its native
			// pointer crosses the boundary; this wrapper keeps no managed reference to the Label.
			try {	TDF_LabelSequence_Append_4(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Prepend_6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_Prepend_6(IntPtr handle, IntPtr T);
		
		public virtual new void Prepend(TDF.Label T)  {
			try {	TDF_LabelSequence_Prepend_6(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_InsertBefore_8")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_InsertBefore_8(IntPtr handle, int Index, IntPtr T);
		
		/// <summary>
		/// Index is forwarded without any managed range check. What an out-of-range value does is
		/// decided natively, and an SEH fault raised there arrives here as OpenCascade.Exception.
		/// </summary>
		public virtual new void InsertBefore(int Index, TDF.Label T)  {
			try {	TDF_LabelSequence_InsertBefore_8(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_InsertAfter_10")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_InsertAfter_10(IntPtr handle, int Index, IntPtr T);
		
		public virtual new void InsertAfter(int Index, TDF.Label T)  {
			try {	TDF_LabelSequence_InsertAfter_10(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_First_12")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDF_LabelSequence_First_12(IntPtr handle);
		public virtual new TDF.Label First()  {
			// Handle.Create turns the pointer into an OpenCascade.Handle, and the as cast yields
			// null rather than throwing if that object is not a TDF.Label.
			try {	TDF.Label result = ((OpenCascade.Handle.Create(TDF_LabelSequence_First_12(handle))) as TDF.Label);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Last_13")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDF_LabelSequence_Last_13(IntPtr handle);
		public virtual new TDF.Label Last()  {
			try {	TDF.Label result = ((OpenCascade.Handle.Create(TDF_LabelSequence_Last_13(handle))) as TDF.Label);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Value_15")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDF_LabelSequence_Value_15(IntPtr handle, int Index);
		public virtual new TDF.Label Value(int Index)  {
			try {	TDF.Label result = ((OpenCascade.Handle.Create(TDF_LabelSequence_Value_15(handle, Index))) as TDF.Label);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_SetValue_16")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_SetValue_16(IntPtr handle, int Index, IntPtr I);
		
		public virtual new void SetValue(int Index, TDF.Label I)  {
			try {	TDF_LabelSequence_SetValue_16(handle, Index, (IntPtr)(OpenCascade.Handle)I);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_ChangeValue_17")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDF_LabelSequence_ChangeValue_17(IntPtr handle, int Index);
		public virtual new TDF.Label ChangeValue(int Index)  {
			// Wrapped exactly as Value; only the native entry point differs, so any difference
			// between the two lies in native code.
			try {	TDF.Label result = ((OpenCascade.Handle.Create(TDF_LabelSequence_ChangeValue_17(handle, Index))) as TDF.Label);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Remove_18")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_Remove_18(IntPtr handle, int Index);
		public virtual new void Remove(int Index)  {
			try {	TDF_LabelSequence_Remove_18(handle, Index);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDF_LabelSequence_Remove_19")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDF_LabelSequence_Remove_19(IntPtr handle, int FromIndex, int ToIndex);
		
		/// <summary>
		/// Both bounds are forwarded unchanged, and their order and range are left to the native
		/// side.
		/// </summary>
		public virtual new void Remove(int FromIndex, int ToIndex)  {
			try {	TDF_LabelSequence_Remove_19(handle, FromIndex, ToIndex);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
	}
	
}
