/*
 * Exposes a native sequence whose elements are integer sequences, with each operation as one call
 * into OCasToDotNet.dll on the handle inherited from TCollection.BaseSequence. Elements go in as
 * TColStd.SequenceOfInteger wrappers passed by native pointer. They come out as wrappers that
 * OpenCascade.Handle.Create builds from the pointer the native side returns. Indexes pass straight
 * through as 32-bit integers with no managed range check, so bounds and empty-sequence behaviour
 * are decided natively. Native failures are reported as OpenCascade.Exception.
 */
namespace BRepAlgo {
using System;
using System.Runtime.InteropServices;
using System.Security;

	[SuppressUnmanagedCodeSecurity]
	public class SequenceOfSequenceOfInteger : TCollection.BaseSequence {
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_SequenceOfSequenceOfInteger_Create_0();


		/// <summary>
		/// Adopts a native pointer without creating a new sequence.
		/// </summary>
		internal SequenceOfSequenceOfInteger (IntPtr h) : base (h) {}
		/// <summary>
		/// Begins with a zero pointer for the base, then stores the pointer from the native create
		/// export. A failure there throws before any wrapper escapes.
		/// </summary>
		public SequenceOfSequenceOfInteger () :  base (IntPtr.Zero) {
			try {
				handle =  BRepAlgo_SequenceOfSequenceOfInteger_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				// Native structured exceptions are rethrown as the library exception with no
				// message. The same two catches guard every member below.
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Clear_2")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_Clear_2(IntPtr handle);
		/// <summary>
		/// Declared with new, so it hides the base Clear rather than overriding it. A call through
		/// a TCollection.BaseSequence reference runs the base method, not this native export.
		/// </summary>
		new public virtual void Clear() {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_Clear_2(handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Append_4")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_Append_4(IntPtr handle, IntPtr T);
		/// <summary>
		/// Adds T by passing its native pointer, and the wrapper itself keeps no reference to T.
		/// </summary>
		public virtual void Append(TColStd.SequenceOfInteger T) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_Append_4(handle, T );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Prepend_6")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_Prepend_6(IntPtr handle, IntPtr T);
		/// <summary>
		/// Uses the matching native export and, like Append, passes the argument only as a native
		/// pointer.
		/// </summary>
		public virtual void Prepend(TColStd.SequenceOfInteger T) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_Prepend_6(handle, T );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_InsertBefore_8")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_InsertBefore_8(IntPtr handle, Int32 Index, IntPtr T);
		/// <summary>
		/// Index is forwarded unchanged. For example, InsertBefore(2, T) sends 2 and T's pointer in
		/// one call, with no managed check that 2 lies within the sequence.
		/// </summary>
		public virtual void InsertBefore(int Index, TColStd.SequenceOfInteger T) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_InsertBefore_8(handle, Index, T );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_InsertAfter_10")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_InsertAfter_10(IntPtr handle, Int32 Index, IntPtr T);
		/// <summary>
		/// Mirrors InsertBefore, forwarding Index and T's pointer to the after-insertion export.
		/// </summary>
		public virtual void InsertAfter(int Index, TColStd.SequenceOfInteger T) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_InsertAfter_10(handle, Index, T );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_First_12")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_SequenceOfSequenceOfInteger_First_12(IntPtr handle);
		/// <summary>
		/// Wraps the returned pointer with OpenCascade.Handle.Create and an as cast, so a wrapper
		/// of any other type yields null rather than an exception. On an empty sequence, the
		/// outcome is whatever the native export does.
		/// </summary>
		public virtual TColStd.SequenceOfInteger First() {
			try {
			TColStd.SequenceOfInteger retVal = OpenCascade.Handle.Create (BRepAlgo_SequenceOfSequenceOfInteger_First_12(handle)) as TColStd.SequenceOfInteger;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Last_13")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_SequenceOfSequenceOfInteger_Last_13(IntPtr handle);
		/// <summary>
		/// Uses the same wrapping as First; each call goes through Create again with the pointer
		/// returned.
		/// </summary>
		public virtual TColStd.SequenceOfInteger Last() {
			try {
			TColStd.SequenceOfInteger retVal = OpenCascade.Handle.Create (BRepAlgo_SequenceOfSequenceOfInteger_Last_13(handle)) as TColStd.SequenceOfInteger;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Value_15")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_SequenceOfSequenceOfInteger_Value_15(IntPtr handle, Int32 Index);
		/// <summary>
		/// Index reaches the native side unchecked, and the result is wrapped exactly as in First.
		/// </summary>
		public virtual TColStd.SequenceOfInteger Value(int Index) {
			try {
			TColStd.SequenceOfInteger retVal = OpenCascade.Handle.Create (BRepAlgo_SequenceOfSequenceOfInteger_Value_15(handle, Index)) as TColStd.SequenceOfInteger;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_SetValue_16")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_SetValue_16(IntPtr handle, Int32 Index, IntPtr I);
		public virtual void SetValue(int Index, TColStd.SequenceOfInteger I) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_SetValue_16(handle, Index, I );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_ChangeValue_17")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_SequenceOfSequenceOfInteger_ChangeValue_17(IntPtr handle, Int32 Index);
		/// <summary>
		/// Its managed code is identical to Value. Any difference between the two, such as whether
		/// the result may be changed in place, lies in the native export alone.
		/// </summary>
		public virtual TColStd.SequenceOfInteger ChangeValue(int Index) {
			try {
			TColStd.SequenceOfInteger retVal = OpenCascade.Handle.Create (BRepAlgo_SequenceOfSequenceOfInteger_ChangeValue_17(handle, Index)) as TColStd.SequenceOfInteger;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Remove_18")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_Remove_18(IntPtr handle, Int32 Index);
		/// <summary>
		/// Removes one element by index. A bad index shows up only if the native side raises a
		/// structured exception or access violation, which arrives as OpenCascade.Exception.
		/// </summary>
		public virtual void Remove(int Index) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_Remove_18(handle, Index);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_SequenceOfSequenceOfInteger_Remove_19")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_SequenceOfSequenceOfInteger_Remove_19(IntPtr handle, Int32 FromIndex, Int32 ToIndex);
		/// <summary>
		/// Range overload: FromIndex and ToIndex are passed as given. For example, Remove(2, 4)
		/// sends 2 and 4 with no managed check that the first is not greater than the second.
		/// </summary>
		public virtual void Remove(int FromIndex, int ToIndex) {
			try {
				BRepAlgo_SequenceOfSequenceOfInteger_Remove_19(handle, FromIndex, ToIndex);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}

}
