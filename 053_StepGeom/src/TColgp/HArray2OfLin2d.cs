/*
 * Wraps a native two-dimensional array of 2D lines behind an OpenCascade.Handle. Every public
 * method forwards to a matching export in OCasToDotNet.dll and passes the native pointer stored in
 * handle as the first argument. The constructors obtain that pointer, and all later calls act on
 * the same native array. Lines go in as pointers converted from gp.Lin2d. Elements and sub-arrays
 * come back as pointers that OpenCascade.Handle.Create turns into managed wrappers. Native
 * SEHException and AccessViolationException always reach callers as OpenCascade.Exception.
 */
namespace TColgp {
	using System.Security;
	using System.Runtime.InteropServices;

	/// <summary>
	/// SuppressUnmanagedCodeSecurity, on the class and on each import, skips the runtime's security
	/// stack walk before each native call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class HArray2OfLin2d : OpenCascade.Handle {
		/// <summary>
		/// Adopts a native pointer that already exists instead of allocating a new array; being
		/// internal, only this assembly can wrap raw pointers this way.
		/// </summary>
		internal HArray2OfLin2d(System.IntPtr h) : base(h) {}
		/// <summary>
		/// The bounds pass unchanged to the native constructor, and both limits of each range are
		/// included: R1=1, R2=3, C1=0, C2=4 gives 3 rows of 5 elements.
		/// </summary>
		public HArray2OfLin2d(int R1, int R2, int C1, int C2) : base(System.IntPtr.Zero) {
			try {
				// The base is built with a zero pointer and the real one is stored here, so if the
				// native call fails, the converted exception aborts construction and no wrapper is
				// returned.
				handle = TColgp_HArray2OfLin2d_Create_0(R1, R2, C1, C2);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				// The native SEHException is replaced by a bare OpenCascade.Exception, and the
				// original exception is not attached.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr TColgp_HArray2OfLin2d_Create_0(int R1, int R2, int C1, int C2);
		
		/// <summary>
		/// Takes the same bounds as the four-argument constructor; the native array then sets every
		/// element from V.
		/// </summary>
		public HArray2OfLin2d(int R1, int R2, int C1, int C2, gp.Lin2d V) : base(System.IntPtr.Zero) {
			try {
				// V crosses the boundary as the pointer produced by gp.Lin2d's explicit IntPtr
				// conversion, not as marshalled fields.
				handle = TColgp_HArray2OfLin2d_Create_1(R1, R2, C1, C2, (System.IntPtr)V);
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
		private static extern System.IntPtr TColgp_HArray2OfLin2d_Create_1(int R1, int R2, int C1, int C2, System.IntPtr V);
		
		/// <summary>
		/// Fills every element of the existing array with V and leaves the bounds unchanged.
		/// </summary>
		public virtual void Init(gp.Lin2d V) {
			try {
				TColgp_HArray2OfLin2d_Init_2(handle, (System.IntPtr)V);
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
		private static extern void TColgp_HArray2OfLin2d_Init_2(System.IntPtr handle, System.IntPtr V);
		
		/// <summary>
		/// ColLength counts rows and RowLength counts columns, each equal to upper bound minus
		/// lower bound plus one: rows 1..3 and columns 0..4 give 3 and 5.
		/// </summary>
		public virtual int ColLength() {
			try {
				int _result = TColgp_HArray2OfLin2d_ColLength_3(handle);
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
		private static extern int TColgp_HArray2OfLin2d_ColLength_3(System.IntPtr handle);
		
		public virtual int RowLength() {
			try {
				int _result = TColgp_HArray2OfLin2d_RowLength_4(handle);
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
		private static extern int TColgp_HArray2OfLin2d_RowLength_4(System.IntPtr handle);
		
		/// <summary>
		/// The four bound getters report the inclusive index limits that SetValue, Value and
		/// ChangeValue accept.
		/// </summary>
		public virtual int LowerCol() {
			try {
				int _result = TColgp_HArray2OfLin2d_LowerCol_5(handle);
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
		private static extern int TColgp_HArray2OfLin2d_LowerCol_5(System.IntPtr handle);
		
		public virtual int LowerRow() {
			try {
				int _result = TColgp_HArray2OfLin2d_LowerRow_6(handle);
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
		private static extern int TColgp_HArray2OfLin2d_LowerRow_6(System.IntPtr handle);
		
		public virtual int UpperCol() {
			try {
				int _result = TColgp_HArray2OfLin2d_UpperCol_7(handle);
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
		private static extern int TColgp_HArray2OfLin2d_UpperCol_7(System.IntPtr handle);
		
		public virtual int UpperRow() {
			try {
				int _result = TColgp_HArray2OfLin2d_UpperRow_8(handle);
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
		private static extern int TColgp_HArray2OfLin2d_UpperRow_8(System.IntPtr handle);
		
		/// <summary>
		/// Row must lie within LowerRow..UpperRow and Col within LowerCol..UpperCol, and Value is
		/// converted to a pointer in the same way as in the constructor.
		/// </summary>
		public virtual void SetValue(int Row, int Col, gp.Lin2d Value) {
			try {
				TColgp_HArray2OfLin2d_SetValue_9(handle, Row, Col, (System.IntPtr)Value);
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
		private static extern void TColgp_HArray2OfLin2d_SetValue_9(System.IntPtr handle, int Row, int Col, System.IntPtr Value);
		
		public virtual gp.Lin2d Value(int Row, int Col) {
			try {
				// Handle.Create wraps the returned pointer, and the cast uses as, so if the
				// wrapper it builds is not a gp.Lin2d, the method returns null instead of
				// throwing.
				gp.Lin2d _result = (OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_Value_10(handle, Row, Col))) as gp.Lin2d;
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
		private static extern System.IntPtr TColgp_HArray2OfLin2d_Value_10(System.IntPtr handle, int Row, int Col);
		
		public virtual gp.Lin2d ChangeValue(int Row, int Col) {
			try {
				// Differs from Value only in the native entry point it calls; the result goes
				// through the same Handle.Create-and-as step, including null on a type mismatch.
				gp.Lin2d _result = (OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_ChangeValue_11(handle, Row, Col))) as gp.Lin2d;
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
		private static extern System.IntPtr TColgp_HArray2OfLin2d_ChangeValue_11(System.IntPtr handle, int Row, int Col);
		
		public virtual Array2OfLin2d Array2() {
			try {
				// The underlying array comes back as its own Array2OfLin2d wrapper, and the as
				// cast yields null if Handle.Create builds another type.
				Array2OfLin2d _result = (OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_Array2_12(handle))) as Array2OfLin2d;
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
		private static extern System.IntPtr TColgp_HArray2OfLin2d_Array2_12(System.IntPtr handle);
		
		public virtual Array2OfLin2d ChangeArray2() {
			try {
				// Converts the pointer as Array2 does, but obtains it from the native ChangeArray2
				// entry point.
				Array2OfLin2d _result = (OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_ChangeArray2_13(handle))) as Array2OfLin2d;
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
		private static extern System.IntPtr TColgp_HArray2OfLin2d_ChangeArray2_13(System.IntPtr handle);
	}
}
