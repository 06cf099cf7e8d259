/*
 * Wraps a native two-dimensional array of XY pairs behind an OpenCascade.Handle, with the same
 * bounds, fill, read and write operations as the line array. The difference is that elements cross
 * the boundary as gp.XY values rather than pointers. Every public method passes the stored handle
 * to an OCasToDotNet.dll export. Native SEHException and AccessViolationException both reach
 * callers as OpenCascade.Exception. Inputs go by ref, and element reads return gp.XY straight from
 * the import; only Array2 and ChangeArray2 rebuild a wrapper through OpenCascade.Handle.Create.
 */
namespace TColgp {
	using System.Security;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Marking the class and each import with SuppressUnmanagedCodeSecurity removes the runtime's
	/// security stack walk before the native calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class HArray2OfXY : OpenCascade.Handle {
		/// <summary>
		/// Adopts an existing native pointer rather than allocating; being internal, it is
		/// reachable only from this assembly.
		/// </summary>
		internal HArray2OfXY(System.IntPtr h) : base(h) {}
		/// <summary>
		/// Row bounds R1..R2 and column bounds C1..C2 include both limits, so R1=0, R2=1, C1=1,
		/// C2=4 makes 2 rows of 4 elements.
		/// </summary>
		public HArray2OfXY(int R1, int R2, int C1, int C2) : base(System.IntPtr.Zero) {
			try {
				// The base starts with a zero pointer and receives the native one here; a native
				// failure turns into OpenCascade.Exception and aborts construction.
				handle = TColgp_HArray2OfXY_Create_0(R1, R2, C1, C2);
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
		private static extern System.IntPtr TColgp_HArray2OfXY_Create_0(int R1, int R2, int C1, int C2);
		
		/// <summary>
		/// V is taken by ref to match the native signature, so callers must pass an assignable
		/// gp.XY variable rather than an expression.
		/// </summary>
		public HArray2OfXY(int R1, int R2, int C1, int C2, ref gp.XY V) : base(System.IntPtr.Zero) {
			try {
				handle = TColgp_HArray2OfXY_Create_1(R1, R2, C1, C2, ref V);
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
		private static extern System.IntPtr TColgp_HArray2OfXY_Create_1(int R1, int R2, int C1, int C2, ref gp.XY V);
		
		/// <summary>
		/// Sets every element of the existing array from V; the bounds stay as they were at
		/// construction.
		/// </summary>
		public virtual void Init(ref gp.XY V) {
			try {
				TColgp_HArray2OfXY_Init_2(handle, ref V);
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
		private static extern void TColgp_HArray2OfXY_Init_2(System.IntPtr handle, ref gp.XY V);
		
		/// <summary>
		/// ColLength is the number of rows and RowLength the number of columns: rows 0..1 and
		/// columns 1..4 give 2 and 4.
		/// </summary>
		public virtual int ColLength() {
			try {
				int _result = TColgp_HArray2OfXY_ColLength_3(handle);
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
		private static extern int TColgp_HArray2OfXY_ColLength_3(System.IntPtr handle);
		
		public virtual int RowLength() {
			try {
				int _result = TColgp_HArray2OfXY_RowLength_4(handle);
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
		private static extern int TColgp_HArray2OfXY_RowLength_4(System.IntPtr handle);
		
		/// <summary>
		/// LowerCol, LowerRow, UpperCol and UpperRow give the inclusive limits that SetValue, Value
		/// and ChangeValue accept.
		/// </summary>
		public virtual int LowerCol() {
			try {
				int _result = TColgp_HArray2OfXY_LowerCol_5(handle);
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
		private static extern int TColgp_HArray2OfXY_LowerCol_5(System.IntPtr handle);
		
		public virtual int LowerRow() {
			try {
				int _result = TColgp_HArray2OfXY_LowerRow_6(handle);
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
		private static extern int TColgp_HArray2OfXY_LowerRow_6(System.IntPtr handle);
		
		public virtual int UpperCol() {
			try {
				int _result = TColgp_HArray2OfXY_UpperCol_7(handle);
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
		private static extern int TColgp_HArray2OfXY_UpperCol_7(System.IntPtr handle);
		
		public virtual int UpperRow() {
			try {
				int _result = TColgp_HArray2OfXY_UpperRow_8(handle);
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
		private static extern int TColgp_HArray2OfXY_UpperRow_8(System.IntPtr handle);
		
		/// <summary>
		/// Row must be within LowerRow..UpperRow and Col within LowerCol..UpperCol, and Value goes
		/// by ref in the same way as in Init.
		/// </summary>
		public virtual void SetValue(int Row, int Col, ref gp.XY Value) {
			try {
				TColgp_HArray2OfXY_SetValue_9(handle, Row, Col, ref Value);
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
		private static extern void TColgp_HArray2OfXY_SetValue_9(System.IntPtr handle, int Row, int Col, ref gp.XY Value);
		
		public virtual gp.XY Value(int Row, int Col) {
			try {
				// The import returns gp.XY directly, so unlike the line array there is no
				// Handle.Create step and no null result from a failed cast.
				gp.XY _result = TColgp_HArray2OfXY_Value_10(handle, Row, Col);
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
		private static extern gp.XY TColgp_HArray2OfXY_Value_10(System.IntPtr handle, int Row, int Col);
		
		public virtual gp.XY ChangeValue(int Row, int Col) {
			try {
				// The result comes back the same way as in Value, returned directly from the
				// native ChangeValue entry point.
				gp.XY _result = TColgp_HArray2OfXY_ChangeValue_11(handle, Row, Col);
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
		private static extern gp.XY TColgp_HArray2OfXY_ChangeValue_11(System.IntPtr handle, int Row, int Col);
		
		public virtual Array2OfXY Array2() {
			try {
				// The backing array is wrapped through Handle.Create, and the as cast yields null
				// if the wrapper it produces is not an Array2OfXY.
				Array2OfXY _result = (OpenCascade.Handle.Create(TColgp_HArray2OfXY_Array2_12(handle))) as Array2OfXY;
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
		private static extern System.IntPtr TColgp_HArray2OfXY_Array2_12(System.IntPtr handle);
		
		public virtual Array2OfXY ChangeArray2() {
			try {
				// Converts the pointer as Array2 does, but obtains it from the native ChangeArray2
				// export.
				Array2OfXY _result = (OpenCascade.Handle.Create(TColgp_HArray2OfXY_ChangeArray2_13(handle))) as Array2OfXY;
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
		private static extern System.IntPtr TColgp_HArray2OfXY_ChangeArray2_13(System.IntPtr handle);
	}
}
