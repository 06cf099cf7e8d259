/*
 * Exposes a native two-dimensional array of gp.Pnt values from the OCasToDotNet library to .NET
 * code. Elements are addressed by a row and a column index. Every public method sends the
 * inherited handle and its arguments to one imported native function and returns that function's
 * result. Grid contents and bounds are held only on the native side. A public constructor must set
 * the handle, or the internal constructor must receive a valid pointer, before any other call.
 * Structured exceptions and access violations raised during native calls are converted into
 * OpenCascade.Exception.
 */
namespace TColgp {

using OpenCascade;

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The class-level SuppressUnmanagedCodeSecurity, repeated on each import, avoids a
/// code-access-security stack walk on every native call under the .NET Framework.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray2OfPnt : Handle {

	/// <summary>
	/// The EntryPoint strings name the exact exports in OCasToDotNet. Renaming the managed extern
	/// leaves binding intact, but changing a string breaks it at the first call.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_Create_0")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt_Create_0(Int32 R1, Int32 R2, Int32 C1, Int32 C2);

	/// <summary>
	/// V goes by ref, so the caller must pass a variable of type gp.Pnt.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_Create_1")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt_Create_1(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Pnt V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_Init_2")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray2OfPnt_Init_2(IntPtr handle, ref gp.Pnt V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_ColLength_3")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_ColLength_3(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_RowLength_4")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_RowLength_4(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_LowerCol_5")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_LowerCol_5(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_LowerRow_6")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_LowerRow_6(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_UpperCol_7")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_UpperCol_7(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_UpperRow_8")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray2OfPnt_UpperRow_8(IntPtr handle);

	/// <summary>
	/// Row precedes Col here and in the Value and ChangeValue imports, matching the order used by
	/// the public wrappers.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_SetValue_9")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray2OfPnt_SetValue_9(IntPtr handle, Int32 Row, Int32 Col, ref gp.Pnt Value);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_Value_10")][SuppressUnmanagedCodeSecurity]
		private static extern gp.Pnt TColgp_HArray2OfPnt_Value_10(IntPtr handle, Int32 Row, Int32 Col);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_ChangeValue_11")][SuppressUnmanagedCodeSecurity]
		private static extern gp.Pnt TColgp_HArray2OfPnt_ChangeValue_11(IntPtr handle, Int32 Row, Int32 Col);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_Array2_12")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt_Array2_12(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray2OfPnt_ChangeArray2_13")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray2OfPnt_ChangeArray2_13(IntPtr handle);


	/// <summary>
	/// Wraps a pointer that native code already owns and allocates nothing. It is internal, so only
	/// this assembly can adopt raw pointers.
	/// </summary>
	internal HArray2OfPnt (IntPtr h) : base (h) {}

	/// <summary>
	/// R1, R2, C1 and C2 are forwarded unchanged in that order. The base gets IntPtr.Zero so the
	/// native create can sit inside try and have its failures translated before the handle is
	/// assigned.
	/// </summary>
	public HArray2OfPnt(Int32 R1, Int32 R2, Int32 C1, Int32 C2): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray2OfPnt_Create_0(R1,R2,C1,C2);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Matches the four-argument constructor but also forwards V by reference to the native create.
	/// </summary>
	public HArray2OfPnt(Int32 R1, Int32 R2, Int32 C1, Int32 C2, ref gp.Pnt V): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray2OfPnt_Create_1(R1,R2,C1,C2,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual void Init(ref gp.Pnt V)
	{
		try {
			TColgp_HArray2OfPnt_Init_2(handle,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Each bounds query is a separate native call. A nested loop over rows and columns should read
	/// these once before looping rather than on every iteration.
	/// </summary>
	public virtual Int32 ColLength()
	{
		try {
			Int32 result = TColgp_HArray2OfPnt_ColLength_3(handle);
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
			Int32 result = TColgp_HArray2OfPnt_RowLength_4(handle);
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
			Int32 result = TColgp_HArray2OfPnt_LowerCol_5(handle);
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
			Int32 result = TColgp_HArray2OfPnt_LowerRow_6(handle);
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
			Int32 result = TColgp_HArray2OfPnt_UpperCol_7(handle);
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
			Int32 result = TColgp_HArray2OfPnt_UpperRow_8(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Row and Col are both Int32, so swapping them still compiles. Callers must keep row first. No
	/// managed range check is made, and any native failure arrives as OpenCascade.Exception.
	/// </summary>
	public virtual void SetValue(Int32 Row, Int32 Col, ref gp.Pnt Value)
	{
		try {
			TColgp_HArray2OfPnt_SetValue_9(handle,Row,Col,ref Value);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt Value(Int32 Row, Int32 Col)
	{
		try {
			gp.Pnt result = TColgp_HArray2OfPnt_Value_10(handle,Row,Col);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.Pnt ChangeValue(Int32 Row, Int32 Col)
	{
		try {
			gp.Pnt result = TColgp_HArray2OfPnt_ChangeValue_11(handle,Row,Col);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Array2OfPnt Array2()
	{
		try {
			// The as cast produces null instead of an exception if Handle.Create returns something
			// other than an Array2OfPnt, so check the result before use.
			Array2OfPnt result = Handle.Create(TColgp_HArray2OfPnt_Array2_12(handle)) as Array2OfPnt;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Same null rule as Array2, but it uses the ChangeArray2 export.
	/// </summary>
	public virtual Array2OfPnt ChangeArray2()
	{
		try {
			Array2OfPnt result = Handle.Create(TColgp_HArray2OfPnt_ChangeArray2_13(handle)) as Array2OfPnt;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
}
}
