/*
 * Wraps a native sequence of AssemblyComponent objects, giving managed code clear, insert, read,
 * replace and remove operations. Each method passes the native pointer in the inherited handle
 * field, plus an index, an element converted to a raw pointer, or both, to one function in
 * OCasToDotNet.dll. No count, bounds or null check happens on the managed side, so index ranges
 * and out-of-range behaviour are whatever the native sequence enforces. Elements read back are
 * rewrapped through OpenCascade.Handle.Create and narrowed with `as`. Native SEH and
 * access-violation failures are rethrown as OpenCascade.Exception, and any other exception passes
 * through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace STEPSelections {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class SequenceOfAssemblyComponent : TCollection.BaseSequence {
		/// <summary>
		/// Each EntryPoint string must match an exported name exactly, or the first call to that
		/// method fails with an EntryPointNotFoundException; the numeric suffixes are what keep
		/// overloads such as the two Remove exports apart.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_SequenceOfAssemblyComponent_Create_0 ();


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Clear_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_Clear_2 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Append_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_Append_4 (IntPtr handle, IntPtr T);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Prepend_6")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_Prepend_6 (IntPtr handle, IntPtr T);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8 (IntPtr handle, int Index, IntPtr T);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10 (IntPtr handle, int Index, IntPtr T);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_First_12")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_SequenceOfAssemblyComponent_First_12 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Last_13")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_SequenceOfAssemblyComponent_Last_13 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Value_15")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_SequenceOfAssemblyComponent_Value_15 (IntPtr handle, int Index);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_SetValue_16")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_SetValue_16 (IntPtr handle, int Index, IntPtr I);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17 (IntPtr handle, int Index);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Remove_18")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_Remove_18 (IntPtr handle, int Index);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_SequenceOfAssemblyComponent_Remove_19")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_SequenceOfAssemblyComponent_Remove_19 (IntPtr handle, int FromIndex, int ToIndex);
		/// <summary>
		/// Adopts an existing native sequence pointer without creating a new one.
		/// </summary>
		internal SequenceOfAssemblyComponent(IntPtr h) : base (h){}

		/// <summary>
		/// The base constructor runs with a zero pointer, and the body then stores the pointer from
		/// the native create call; every other method depends on that pointer.
		/// </summary>
		public SequenceOfAssemblyComponent () : base(IntPtr.Zero) {
			try {
				handle = STEPSelections_SequenceOfAssemblyComponent_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The class holds no managed state of its own, so clearing only forwards handle to the
		/// native sequence.
		/// </summary>
		public virtual void Clear () {
			try {
				STEPSelections_SequenceOfAssemblyComponent_Clear_2(handle);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The element is converted to a raw pointer through OpenCascade.Handle before the call.
		/// The sequence wrapper keeps no managed reference to T.
		/// </summary>
		public virtual void Append (AssemblyComponent T) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_Append_4(handle, (IntPtr)(OpenCascade.Handle) T);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Prepend follows the same conversion as Append and differs only in the native export it
		/// calls.
		/// </summary>
		public virtual void Prepend (AssemblyComponent T) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_Prepend_6(handle, (IntPtr)(OpenCascade.Handle) T);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Index is forwarded unchanged. For example, InsertBefore(3, c) sends 3 to its native
		/// function, and which position that gives is decided natively.
		/// </summary>
		public virtual void InsertBefore (int Index, AssemblyComponent T) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8(handle, Index, (IntPtr)(OpenCascade.Handle) T);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// InsertAfter(2, c) likewise sends 2 as it is; the managed side applies no offset between
		/// the before and after forms.
		/// </summary>
		public virtual void InsertAfter (int Index, AssemblyComponent T) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10(handle, Index, (IntPtr)(OpenCascade.Handle) T);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// First, Last, Value and ChangeValue all build their result the same way. The returned
		/// native pointer goes through Handle.Create, and `as` turns a wrapper of another type into
		/// null rather than throwing.
		/// </summary>
		public virtual AssemblyComponent First () {
			try {
				AssemblyComponent RetVal = OpenCascade.Handle.Create(STEPSelections_SequenceOfAssemblyComponent_First_12(handle)) as AssemblyComponent;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual AssemblyComponent Last () {
			try {
				AssemblyComponent RetVal = OpenCascade.Handle.Create(STEPSelections_SequenceOfAssemblyComponent_Last_13(handle)) as AssemblyComponent;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Index is not checked here. A bad index reaches the native function, and if the native
		/// side faults, the catch blocks rethrow it as OpenCascade.Exception.
		/// </summary>
		public virtual AssemblyComponent Value (int Index) {
			try {
				AssemblyComponent RetVal = OpenCascade.Handle.Create(STEPSelections_SequenceOfAssemblyComponent_Value_15(handle, Index)) as AssemblyComponent;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetValue (int Index, AssemblyComponent I) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_SetValue_16(handle, Index, (IntPtr)(OpenCascade.Handle) I);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// On the managed side this matches Value: the same wrapping and `as` narrowing, with only
		/// the native export differing.
		/// </summary>
		public virtual AssemblyComponent ChangeValue (int Index) {
			try {
				AssemblyComponent RetVal = OpenCascade.Handle.Create(STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17(handle, Index)) as AssemblyComponent;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The two Remove overloads map to separate exports, Remove_18 for one index and Remove_19
		/// for a range.
		/// </summary>
		public virtual void Remove (int Index) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_Remove_18(handle, Index);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Both bounds are forwarded unchanged. For example, Remove(2, 4) sends 2 and 4, and the
		/// native side decides how the range is treated.
		/// </summary>
		public virtual void Remove (int FromIndex, int ToIndex) {
			try {
				STEPSelections_SequenceOfAssemblyComponent_Remove_19(handle, FromIndex, ToIndex);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
