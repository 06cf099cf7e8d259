/*
 * Wraps a native one-dimensional array of STEP curves with caller-chosen index bounds, and exposes
 * its length, its bounds and the underlying array object through P/Invoke calls into
 * OCasToDotNet.dll. Each method passes the stored handle to its extern and turns native structured
 * exceptions and access violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
namespace StepGeom{
[SuppressUnmanagedCodeSecurity]
public class HArray1OfCurve : OpenCascade.Handle
{
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_HArray1OfCurve_Create_0(int @Low, int @Up);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_HArray1OfCurve_Length_3(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_HArray1OfCurve_Lower_4(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_HArray1OfCurve_Upper_5(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_HArray1OfCurve_Array1_9(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_HArray1OfCurve_ChangeArray1_10(IntPtr handle);
	/// <summary>
	/// Wraps an existing native array pointer; unlike the public constructor it does not call
	/// Create_0.
	/// </summary>
	internal HArray1OfCurve(IntPtr h) : base(h) {}
	/// <summary>
	/// Low and Up go to Create_0 unchanged; nothing here checks that Low does not exceed Up, so the
	/// bounds are judged only by native code.
	/// </summary>
	public HArray1OfCurve(int Low, int Up) : base(IntPtr.Zero)
	{
		try {
			// The handle is assigned only after the native array exists, since the base was given
			// IntPtr.Zero.
			handle = StepGeom_HArray1OfCurve_Create_0(Low, Up);
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Length, Lower and Upper each make one native call per use, so a loop that reads a bound on
	/// every pass crosses into native code on every pass.
	/// </summary>
	public virtual int Length()
	{
		try {
			int ret = StepGeom_HArray1OfCurve_Length_3(handle);
			return ret;
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int Lower()
	{
		try {
			int ret = StepGeom_HArray1OfCurve_Lower_4(handle);
			return ret;
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int Upper()
	{
		try {
			int ret = StepGeom_HArray1OfCurve_Upper_5(handle);
			return ret;
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Array1 and ChangeArray1 call different exports but wrap the result the same way; the as-cast
	/// gives null when the wrapper is not an Array1OfCurve.
	/// </summary>
	public virtual StepGeom.Array1OfCurve Array1()
	{
		try {
		StepGeom.Array1OfCurve ret = OpenCascade.Handle.Create( StepGeom_HArray1OfCurve_Array1_9(handle)) as StepGeom.Array1OfCurve;
			return ret;
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepGeom.Array1OfCurve ChangeArray1()
	{
		try {
		StepGeom.Array1OfCurve ret = OpenCascade.Handle.Create( StepGeom_HArray1OfCurve_ChangeArray1_10(handle)) as StepGeom.Array1OfCurve;
			return ret;
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
} // HArray1OfCurve class
} // StepGeom namespace
