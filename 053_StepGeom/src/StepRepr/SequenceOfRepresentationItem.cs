/*
 * Wraps a native sequence of representation items for .NET: each public member passes the object's
 * native pointer to one export of OCasToDotNet.dll through P/Invoke. The public constructor
 * creates the native object and stores the returned pointer in the inherited handle field, which
 * Clear and both Remove overloads read. An SEHException or AccessViolationException raised by
 * native code is rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;


namespace StepRepr
{

/// <summary>
/// SuppressUnmanagedCodeSecurity on the class and on each extern skips the runtime's stack walk for
/// the unmanaged code permission when these calls are made.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class SequenceOfRepresentationItem : TCollection.BaseSequence {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_SequenceOfRepresentationItem_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepRepr_SequenceOfRepresentationItem_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_SequenceOfRepresentationItem_Clear_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepRepr_SequenceOfRepresentationItem_Clear_2(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_SequenceOfRepresentationItem_Remove_18")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepRepr_SequenceOfRepresentationItem_Remove_18(IntPtr handle, Int32 Index);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_SequenceOfRepresentationItem_Remove_19")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepRepr_SequenceOfRepresentationItem_Remove_19(IntPtr handle, Int32 FromIndex, Int32 ToIndex);

	/// <summary>
	/// Adopts a pointer the caller already holds and calls no native Create.
	/// </summary>
	internal SequenceOfRepresentationItem(IntPtr h) : base(h) {}

	/// <summary>
	/// The base gets IntPtr.Zero because the native object does not exist yet; handle is set from
	/// Create's return value inside the try.
	/// </summary>
	public SequenceOfRepresentationItem() :  base(IntPtr.Zero) {
		try {
			handle = StepRepr_SequenceOfRepresentationItem_Create_0();
		} catch (SEHException) {
			// An SEHException becomes an OpenCascade.Exception with no message, while an access
			// violation gets a fixed message.
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Only the native object is affected: the wrapper keeps the same handle value afterwards.
	/// </summary>
	public virtual void Clear() {
		try {
			StepRepr_SequenceOfRepresentationItem_Clear_2(handle);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void Remove( Int32 Index ) {
		try {
			StepRepr_SequenceOfRepresentationItem_Remove_18(handle, Index);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Both bounds go unchanged to an export separate from the single-index overload, and no range
	/// check happens on the managed side.
	/// </summary>
	public virtual void Remove( Int32 FromIndex, Int32 ToIndex ) {
		try {
			StepRepr_SequenceOfRepresentationItem_Remove_19(handle, FromIndex, ToIndex);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}
}
