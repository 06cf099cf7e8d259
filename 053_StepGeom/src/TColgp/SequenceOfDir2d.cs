/*
 * Wraps a native ordered, growable list of 2D directions that derives from TCollection's
 * BaseSequence, so the native pointer lives in the inherited handle. The default constructor asks
 * OCasToDotNet.dll for an empty list. The other methods add, insert, read, replace and remove
 * entries by passing that handle to matching exports, with gp.Dir2d values going by ref. Positions
 * count from 1 and shift whenever entries are inserted or removed. Native SEHException and
 * AccessViolationException both reach callers as OpenCascade.Exception.
 */
namespace TColgp {
	using TCollection;
	using System.Security;
	using System.Runtime.InteropServices;

	[SuppressUnmanagedCodeSecurity]
	public class SequenceOfDir2d : BaseSequence {
		/// <summary>
		/// Adopts an existing native sequence pointer without allocating; being internal, only this
		/// assembly can use it.
		/// </summary>
		internal SequenceOfDir2d(System.IntPtr h) : base(h) {}
		public SequenceOfDir2d() : base(System.IntPtr.Zero) {
			try {
				// The base gets a zero pointer first, and the pointer to a new empty sequence from
				// the native call is stored here.
				handle = TColgp_SequenceOfDir2d_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr TColgp_SequenceOfDir2d_Create_0();
		
		/// <summary>
		/// Removes every entry, leaving the sequence empty and ready for further appends.
		/// </summary>
		public virtual void Clear() {
			try {
				TColgp_SequenceOfDir2d_Clear_2(handle);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_Clear_2(System.IntPtr handle);
		
		/// <summary>
		/// Adds T after the current last entry, so a sequence of length 3 receives T at position 4.
		/// </summary>
		public virtual void Append(ref gp.Dir2d T) {
			try {
				TColgp_SequenceOfDir2d_Append_4(handle, ref T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_Append_4(System.IntPtr handle, ref gp.Dir2d T);
		
		/// <summary>
		/// Puts T at position 1 and moves every existing entry up by one, so a, b becomes T, a, b.
		/// </summary>
		public virtual void Prepend(ref gp.Dir2d T) {
			try {
				TColgp_SequenceOfDir2d_Prepend_6(handle, ref T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_Prepend_6(System.IntPtr handle, ref gp.Dir2d T);
		
		/// <summary>
		/// Inserts T in front of position Index: InsertBefore(2, x) on a, b, c gives a, x, b, c,
		/// and InsertBefore(1, x) has the same effect as Prepend.
		/// </summary>
		public virtual void InsertBefore(int Index, ref gp.Dir2d T) {
			try {
				TColgp_SequenceOfDir2d_InsertBefore_8(handle, Index, ref T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_InsertBefore_8(System.IntPtr handle, int Index, ref gp.Dir2d T);
		
		/// <summary>
		/// Inserts T just after position Index: InsertAfter(1, x) on a, b, c gives a, x, b, c, and
		/// using the last position gives the same result as Append.
		/// </summary>
		public virtual void InsertAfter(int Index, ref gp.Dir2d T) {
			try {
				TColgp_SequenceOfDir2d_InsertAfter_10(handle, Index, ref T);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_InsertAfter_10(System.IntPtr handle, int Index, ref gp.Dir2d T);
		
		/// <summary>
		/// Returns the entry at position 1, the same one Value(1) reads.
		/// </summary>
		public virtual gp.Dir2d First() {
			try {
				gp.Dir2d _result = TColgp_SequenceOfDir2d_First_12(handle);
				return _result;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern gp.Dir2d TColgp_SequenceOfDir2d_First_12(System.IntPtr handle);
		
		/// <summary>
		/// Returns the entry at the highest position, the same as Value called with the sequence
		/// length.
		/// </summary>
		public virtual gp.Dir2d Last() {
			try {
				gp.Dir2d _result = TColgp_SequenceOfDir2d_Last_13(handle);
				return _result;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern gp.Dir2d TColgp_SequenceOfDir2d_Last_13(System.IntPtr handle);
		
		/// <summary>
		/// Index counts from 1 up to the sequence length, and entries shift when earlier ones are
		/// inserted or removed, so a stored index can point elsewhere afterwards.
		/// </summary>
		public virtual gp.Dir2d Value(int Index) {
			try {
				gp.Dir2d _result = TColgp_SequenceOfDir2d_Value_15(handle, Index);
				return _result;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern gp.Dir2d TColgp_SequenceOfDir2d_Value_15(System.IntPtr handle, int Index);
		
		/// <summary>
		/// Replaces the entry at Index in place; the length and the positions of the other entries
		/// stay the same.
		/// </summary>
		public virtual void SetValue(int Index, ref gp.Dir2d I) {
			try {
				TColgp_SequenceOfDir2d_SetValue_16(handle, Index, ref I);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_SetValue_16(System.IntPtr handle, int Index, ref gp.Dir2d I);
		
		public virtual gp.Dir2d ChangeValue(int Index) {
			try {
				gp.Dir2d _result = TColgp_SequenceOfDir2d_ChangeValue_17(handle, Index);
				return _result;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern gp.Dir2d TColgp_SequenceOfDir2d_ChangeValue_17(System.IntPtr handle, int Index);
		
		/// <summary>
		/// Deletes one entry and moves later ones down: Remove(2) on a, b, c gives a, c, with c now
		/// at position 2.
		/// </summary>
		public virtual void Remove(int Index) {
			try {
				TColgp_SequenceOfDir2d_Remove_18(handle, Index);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_Remove_18(System.IntPtr handle, int Index);
		
		/// <summary>
		/// Removes the inclusive range FromIndex..ToIndex: Remove(2, 3) on a, b, c, d, e leaves a,
		/// d, e.
		/// </summary>
		public virtual void Remove(int FromIndex, int ToIndex) {
			try {
				TColgp_SequenceOfDir2d_Remove_19(handle, FromIndex, ToIndex);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_SequenceOfDir2d_Remove_19(System.IntPtr handle, int FromIndex, int ToIndex);
	}
}
