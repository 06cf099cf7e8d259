/*
 * Exposes a native two-dimensional array of gp.Pnt2d values from the OCasToDotNet library to .NET
 * code. Elements are indexed by a row and a column. Each public member forwards the inherited
 * handle and its arguments to one imported native function and returns whatever that function
 * yields. No element data or bounds are cached in managed memory. A valid handle must exist, set
 * either by a public constructor or by the internal one, before other members run. Native
 * structured exceptions and access violations surface as OpenCascade.Exception.
 */
namespace TColgp {

using OpenCascade;

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// SuppressUnmanagedCodeSecurity on the class and on every import skips the per-call
/// code-access-security stack walk that the .NET Framework would otherwise perform for native
/// calls.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray2OfPnt2d : Handle {

	/// <summary>
	/// Binding relies on the EntryPoint string matching an OCasToDotNet export exactly. A mismatch
	/// only shows up as a failure when the method is first called.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_Create_0")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt2d_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);

	/// <summary>
	/// The fill value V is passed by ref, which requires a gp.Pnt2d variable at the call site.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_Create_1")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt2d_Create_1(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Pnt2d V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_Init_2")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray2OfPnt2d_Init_2(IntPtr handle, ref gp.Pnt2d V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_ColLength_3")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_ColLength_3(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_RowLength_4")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_RowLength_4(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_LowerCol_5")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_LowerCol_5(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_LowerRow_6")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_LowerRow_6(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_UpperCol_7")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_UpperCol_7(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_UpperRow_8")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt2d_UpperRow_8(IntPtr handle);

	/// <summary>
	/// The argument order is handle, Row, Col, then the value, and the public SetValue keeps the
	/// same order.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_SetValue_9")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray2OfPnt2d_SetValue_9(IntPtr handle, Int32 Row, Int32 Col, ref gp.Pnt2d Value);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_Value_10")][SuppressUnmanagedCodeSecurity]
		private static extern gp.Pnt2d TColgp_HArray2OfPnt2d_Value_10(IntPtr handle, Int32 Row, Int32 Col);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_ChangeValue_11")][SuppressUnmanagedCodeSecurity]
		private static extern gp.Pnt2d TColgp_HArray2OfPnt2d_ChangeValue_11(IntPtr handle, Int32 Row, Int32 Col);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_Array2_12")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt2d_Array2_12(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt2d_ChangeArray2_13")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt2d_ChangeArray2_13(IntPtr handle);


	/// <summary>
	/// Takes ownership of nothing new and only wraps an existing native pointer. Internal
	/// visibility keeps raw-pointer adoption inside this assembly.
	/// </summary>
	internal HArray2OfPnt2d (IntPtr h) : base (h) {}

	/// <summary>
	/// IntPtr.Zero goes to the base because the native create must run inside try so its exceptions
	/// can be translated. The pointer it returns is then written to the inherited handle field.
	/// </summary>
	public HArray2OfPnt2d(Int32 R1, Int32 R2, Int32 C1, Int32 C2): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray2OfPnt2d_Create_0(R1,R2,C1,C2);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Same as the four-argument constructor, plus V forwarded by reference to the native create.
	/// </summary>
	public HArray2OfPnt2d(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Pnt2d V): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray2OfPnt2d_Create_1(R1,R2,C1,C2,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Forwards V to native Init on the current handle. The wrapper object and its handle stay the
	/// same.
	/// </summary>
	public virtual void Init(ref gp.Pnt2d V)
	{
		try {
			TColgp_HArray2OfPnt2d_Init_2(handle,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// The six bounds queries each cross into native code. Read them once into locals before
	/// iterating over the grid instead of calling them inside loop conditions.
	/// </summary>
	public virtual Int32 ColLength()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_ColLength_3(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 RowLength()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_RowLength_4(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 LowerCol()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_LowerCol_5(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 LowerRow()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_LowerRow_6(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 UpperCol()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_UpperCol_7(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 UpperRow()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt2d_UpperRow_8(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Row and Col share the Int32 type, so the compiler cannot catch them being swapped. Nothing
	/// is range-checked in managed code, and any native failure comes back as
	/// OpenCascade.Exception.
	/// </summary>
	public virtual void SetValue(Int32 Row, Int32 Col, ref gp.Pnt2d Value)
	{
		try {
			TColgp_HArray2OfPnt2d_SetValue_9(handle,Row,Col,ref Value);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt2d Value(Int32 Row, Int32 Col)
	{
		try {
			gp.Pnt2d result = TColgp_HArray2OfPnt2d_Value_10(handle,Row,Col);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt2d ChangeValue(Int32 Row, Int32 Col)
	{
		try {
			gp.Pnt2d result = TColgp_HArray2OfPnt2d_ChangeValue_11(handle,Row,Col);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Array2OfPnt2d Array2()
	{
		try {
			// The as cast returns null, not an exception, if Handle.Create yields an object that
			// is not an Array2OfPnt2d, so callers should check for null.
			Array2OfPnt2d result = Handle.Create(TColgp_HArray2OfPnt2d_Array2_12(handle)) as Array2OfPnt2d;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Behaves like Array2 through the ChangeArray2 export, with the same null result on a type
	/// mismatch.
	/// </summary>
	public virtual Array2OfPnt2d ChangeArray2()
	{
		try {
			Array2OfPnt2d result = Handle.Create(TColgp_HArray2OfPnt2d_ChangeArray2_13(handle)) as Array2OfPnt2d;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
}
}
