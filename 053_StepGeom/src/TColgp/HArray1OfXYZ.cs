/*
 * Exposes a native one-dimensional array of gp.XYZ values from the OCasToDotNet library to .NET
 * code. Each public method passes the inherited handle and its own arguments to one imported
 * native function and returns what that function returns. The array's contents and bounds
 * therefore live only on the native side. A public constructor must set the handle, or the
 * internal constructor must receive a valid pointer, before any other member is called. Native
 * structured exceptions and access violations raised during a call are rethrown as
 * OpenCascade.Exception, so callers see a single exception type.
 */
namespace TColgp {

using OpenCascade;

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// SuppressUnmanagedCodeSecurity on the class, as well as on each import, removes the
/// code-access-security stack walk that would otherwise run on every native call under the .NET
/// Framework.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray1OfXYZ : Handle {

	/// <summary>
	/// Each import binds through its explicit EntryPoint string, which must exactly match an export
	/// of OCasToDotNet. The managed method name can be changed freely, but the string cannot.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Create_0")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray1OfXYZ_Create_0(Int32 Low, Int32 Up);

	/// <summary>
	/// Because V is passed by ref, the caller must supply a variable, not a literal or a property
	/// result.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Create_1")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray1OfXYZ_Create_1(Int32 Low, Int32 Up, ref gp.XYZ V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Init_2")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray1OfXYZ_Init_2(IntPtr handle, ref gp.XYZ V);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Length_3")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray1OfXYZ_Length_3(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Lower_4")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray1OfXYZ_Lower_4(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Upper_5")][SuppressUnmanagedCodeSecurity]
		private static extern Int32 TColgp_HArray1OfXYZ_Upper_5(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_SetValue_6")][SuppressUnmanagedCodeSecurity]
		private static extern void TColgp_HArray1OfXYZ_SetValue_6(IntPtr handle, Int32 Index, ref gp.XYZ Value);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Value_7")][SuppressUnmanagedCodeSecurity]
		private static extern gp.XYZ TColgp_HArray1OfXYZ_Value_7(IntPtr handle, Int32 Index);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_ChangeValue_8")][SuppressUnmanagedCodeSecurity]
		private static extern gp.XYZ TColgp_HArray1OfXYZ_ChangeValue_8(IntPtr handle, Int32 Index);

	/// <summary>
	/// Returns a raw native pointer, which Array1 and ChangeArray1 below wrap through
	/// Handle.Create.
	/// </summary>
	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_Array1_9")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray1OfXYZ_Array1_9(IntPtr handle);

	[DllImport("OCasToDotNet", EntryPoint="TColgp_HArray1OfXYZ_ChangeArray1_10")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr TColgp_HArray1OfXYZ_ChangeArray1_10(IntPtr handle);


	/// <summary>
	/// Adopts a pointer that native code has already produced and creates nothing new. Being
	/// internal, it lets only this assembly wrap raw pointers.
	/// </summary>
	internal HArray1OfXYZ (IntPtr h) : base (h) {}

	/// <summary>
	/// The base receives IntPtr.Zero because the native create call has to run inside the try block
	/// so its failures can be translated. The real pointer is then stored in the inherited handle
	/// field.
	/// </summary>
	public HArray1OfXYZ(Int32 Low, Int32 Up): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray1OfXYZ_Create_0(Low,Up);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public HArray1OfXYZ(Int32 Low, Int32 Up, ref gp.XYZ V): base (IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray1OfXYZ_Create_1(Low,Up,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual void Init(ref gp.XYZ V)
	{
		try {
			TColgp_HArray1OfXYZ_Init_2(handle,ref V);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 Length()
	{
		try {
			Int32 result = TColgp_HArray1OfXYZ_Length_3(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 Lower()
	{
		try {
			Int32 result = TColgp_HArray1OfXYZ_Lower_4(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Int32 Upper()
	{
		try {
			Int32 result = TColgp_HArray1OfXYZ_Upper_5(handle);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// No managed range check is made on Index. Any failure that native code raises for it reaches
	/// the caller as OpenCascade.Exception.
	/// </summary>
	public virtual void SetValue(Int32 Index, ref gp.XYZ Value)
	{
		try {
			TColgp_HArray1OfXYZ_SetValue_6(handle,Index,ref Value);
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.XYZ Value(Int32 Index)
	{
		try {
			gp.XYZ result = TColgp_HArray1OfXYZ_Value_7(handle,Index);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual gp.XYZ ChangeValue(Int32 Index)
	{
		try {
			gp.XYZ result = TColgp_HArray1OfXYZ_ChangeValue_8(handle,Index);
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	public virtual Array1OfXYZ Array1()
	{
		try {
			// The as cast yields null rather than throwing if Handle.Create returns an object that
			// is not an Array1OfXYZ, so callers should check the result.
			Array1OfXYZ result = Handle.Create(TColgp_HArray1OfXYZ_Array1_9(handle)) as Array1OfXYZ;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
	/// <summary>
	/// Same null rule as Array1, but it goes through the ChangeArray1 export.
	/// </summary>
	public virtual Array1OfXYZ ChangeArray1()
	{
		try {
			Array1OfXYZ result = Handle.Create(TColgp_HArray1OfXYZ_ChangeArray1_10(handle)) as Array1OfXYZ;
			return result;
		} catch (SEHException e) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException ave) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
        }
}
}
