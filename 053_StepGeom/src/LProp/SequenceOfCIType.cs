/*
 * Wraps a native sequence of CIType values so managed code can build and edit it through a pointer
 * held in the inherited handle field. The public constructor asks the native library to allocate
 * the sequence; the internal one adopts a pointer obtained elsewhere. Every public method forwards
 * the handle and its arguments unchanged to a matching native export, doing no index or state
 * checks of its own. A native structured exception or access violation during any call surfaces as
 * OpenCascade.Exception, so callers handle one exception type.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace LProp
{
	/// <summary>
	/// Applied to the class and again to each import so that, where code access security applies,
	/// the runtime skips its permission stack walk on every native call.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class SequenceOfCIType : TCollection.BaseSequence {
		
		
		
		/// <summary>
		/// Returns the raw pointer of a freshly allocated native sequence; the public constructor
		/// stores it as this object's handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr LProp_SequenceOfCIType_Create_0();
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_Clear_2(
			IntPtr handle);
		
		
		/// <summary>
		/// The MarshalAs I4 attribute sends the enum as a 4-byte integer, so CIType values must fit
		/// in 32 bits to cross unchanged.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_Append_4(
			IntPtr handle, 
			[MarshalAs(UnmanagedType.I4)] CIType T);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_Prepend_6(
			IntPtr handle, 
			[MarshalAs(UnmanagedType.I4)] CIType T);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_InsertBefore_8(
			IntPtr handle, 
			int Index, 
			[MarshalAs(UnmanagedType.I4)] CIType T);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_InsertAfter_10(
			IntPtr handle, 
			int Index, 
			[MarshalAs(UnmanagedType.I4)] CIType T);
		
		
		/// <summary>
		/// The return value has no MarshalAs attribute, so the enum comes back through its
		/// underlying integer type.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern CIType LProp_SequenceOfCIType_First_12(
			IntPtr handle);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern CIType LProp_SequenceOfCIType_Last_13(
			IntPtr handle);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern CIType LProp_SequenceOfCIType_Value_15(
			IntPtr handle, 
			int Index);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_SetValue_16(
			IntPtr handle, 
			int Index, 
			[MarshalAs(UnmanagedType.I4)] CIType I);
		
		
		/// <summary>
		/// Returns CIType by value, so the caller receives a copy of the element, not a reference
		/// into native storage.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern CIType LProp_SequenceOfCIType_ChangeValue_17(
			IntPtr handle, 
			int Index);
		
		
		/// <summary>
		/// The two Remove imports carry different numeric suffixes because exported native
		/// functions cannot be overloaded by parameter list.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_Remove_18(
			IntPtr handle, 
			int Index);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void LProp_SequenceOfCIType_Remove_19(
			IntPtr handle, 
			int FromIndex, 
			int ToIndex);
		
		/// <summary>
		/// Wraps an existing native pointer without allocating; the pointer passes straight to the
		/// base class.
		/// </summary>
		internal SequenceOfCIType(IntPtr h) : 
				base(h) {
		}
		
		/// <summary>
		/// Starts the base with a zero handle and assigns the real pointer only after the native
		/// allocation succeeds; if that call throws, the constructor throws too and no object is
		/// produced.
		/// </summary>
		public SequenceOfCIType() : 
				base(System.IntPtr.Zero) {
			// Each wrapper maps a native SEHException to a message-less OpenCascade.Exception and
			// an access violation to one carrying a fixed message; other exceptions pass through
			// untouched.
			try {
				handle = LProp_SequenceOfCIType_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The handle goes to native code as is; nothing here checks whether it is still zero.
		/// </summary>
		public virtual void Clear() {
			try {
				LProp_SequenceOfCIType_Clear_2(handle);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void Append(CIType T) {
			try {
				LProp_SequenceOfCIType_Append_4(handle, T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void Prepend(CIType T) {
			try {
				LProp_SequenceOfCIType_Prepend_6(handle, T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Index is passed without validation; any range rule belongs to the native sequence, and a
		/// breach surfaces only as the mapped exception.
		/// </summary>
		public virtual void InsertBefore(int Index, CIType T) {
			try {
				LProp_SequenceOfCIType_InsertBefore_8(handle, Index, T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void InsertAfter(int Index, CIType T) {
			try {
				LProp_SequenceOfCIType_InsertAfter_10(handle, Index, T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// First and Last take no index, so on an empty sequence any failure comes from native code
		/// and arrives as OpenCascade.Exception.
		/// </summary>
		public virtual CIType First() {
			try {
				CIType __ret = LProp_SequenceOfCIType_First_12(handle);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual CIType Last() {
			try {
				CIType __ret = LProp_SequenceOfCIType_Last_13(handle);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Reads one element by Index; the managed side adds no bounds check.
		/// </summary>
		public virtual CIType Value(int Index) {
			try {
				CIType __ret = LProp_SequenceOfCIType_Value_15(handle, Index);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Writing an element goes through this method alone, since the values the getters return
		/// are copies.
		/// </summary>
		public virtual void SetValue(int Index, CIType I) {
			try {
				LProp_SequenceOfCIType_SetValue_16(handle, Index, I);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Because the result is a copied enum value, assigning to it afterwards leaves the stored
		/// element unchanged; SetValue is what writes back.
		/// </summary>
		public virtual CIType ChangeValue(int Index) {
			try {
				CIType __ret = LProp_SequenceOfCIType_ChangeValue_17(handle, Index);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Removes the element at one position; the elements after it are not renumbered on the
		/// managed side, which holds no list of its own.
		/// </summary>
		public virtual void Remove(int Index) {
			try {
				LProp_SequenceOfCIType_Remove_18(handle, Index);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Passes both bounds straight through; whether FromIndex above ToIndex is rejected or
		/// ignored is decided natively.
		/// </summary>
		public virtual void Remove(int FromIndex, int ToIndex) {
			try {
				LProp_SequenceOfCIType_Remove_19(handle, FromIndex, ToIndex);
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
