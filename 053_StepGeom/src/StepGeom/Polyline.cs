/*
 * Wraps a native STEP polyline, a bounded curve given by an array of Cartesian points, and
 * forwards its initialisation, point access and point count to OCasToDotNet.dll through P/Invoke.
 * Reference arguments cross as native pointers from explicit casts, returned pointers are wrapped
 * with OpenCascade.Handle.Create, and native faults surface as OpenCascade.Exception. A caller
 * creates the object, sets the name and points with Init or SetPoints, and reads them back with
 * Points, PointsValue and NbPoints.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
namespace StepGeom{
[SuppressUnmanagedCodeSecurity]
public class Polyline : BoundedCurve
{
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_Polyline_Create_0();
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_Polyline_Init_1(IntPtr handle, IntPtr aName);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_Polyline_Init_2(IntPtr handle, IntPtr aName, IntPtr aPoints);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_Polyline_SetPoints_3(IntPtr handle, IntPtr aPoints);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_Polyline_Points_4(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_Polyline_PointsValue_5(IntPtr handle, int num);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_Polyline_NbPoints_6(IntPtr handle);
	/// <summary>
	/// Wraps an existing native polyline pointer; no native object is created.
	/// </summary>
	internal Polyline(IntPtr h) : base(h) {}

/// <summary>
/// Empty constructor
/// </summary>
	public Polyline() : base(IntPtr.Zero)
	{
		try {
			// The handle is assigned only after Create_0 succeeds, because the base constructor
			// was given IntPtr.Zero.
			handle = StepGeom_Polyline_Create_0();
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
	/// Sets just the name; this overload passes no point array.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aName)
	{
		try {
			StepGeom_Polyline_Init_1(handle, (IntPtr)aName);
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
	/// Sets the name and the point array in one native call, the array crossing as its native
	/// pointer.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aName, StepGeom.HArray1OfCartesianPoint aPoints)
	{
		try {
			StepGeom_Polyline_Init_2(handle, (IntPtr)aName, (IntPtr)aPoints);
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
	public virtual void SetPoints(StepGeom.HArray1OfCartesianPoint aPoints)
	{
		try {
			// Only the pointer of the new array is passed; the managed wrapper is not kept by this
			// class.
			StepGeom_Polyline_SetPoints_3(handle, (IntPtr)aPoints);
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
	public virtual StepGeom.HArray1OfCartesianPoint Points()
	{
		try {
		StepGeom.HArray1OfCartesianPoint ret = OpenCascade.Handle.Create( StepGeom_Polyline_Points_4(handle)) as StepGeom.HArray1OfCartesianPoint;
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
	public virtual StepGeom.CartesianPoint PointsValue(int num)
	{
		try {
		// num reaches native code unchanged, with no range check here; the result is wrapped and
		// as-cast, so a wrapper that is not a CartesianPoint comes back as null.
		StepGeom.CartesianPoint ret = OpenCascade.Handle.Create( StepGeom_Polyline_PointsValue_5(handle, num)) as StepGeom.CartesianPoint;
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
	/// The count comes straight from native code; pair it with PointsValue to visit the points one
	/// at a time.
	/// </summary>
	public virtual int NbPoints()
	{
		try {
			int ret = StepGeom_Polyline_NbPoints_6(handle);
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
} // Polyline class
} // StepGeom namespace
