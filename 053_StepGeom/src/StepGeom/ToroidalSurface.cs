/*
 * Wraps a native STEP toroidal surface, an elementary surface placed by a 3D axis placement and
 * sized by a major and a minor radius, and forwards its methods to OCasToDotNet.dll through
 * P/Invoke. Init sets the name and placement, optionally with both radii, while the setters and
 * getters change or read each radius on its own. Radii cross as plain doubles and reference
 * arguments as native pointers, and native structured exceptions or access violations are rethrown
 * as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
namespace StepGeom{
[SuppressUnmanagedCodeSecurity]
public class ToroidalSurface : ElementarySurface
{
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_ToroidalSurface_Create_0();
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_ToroidalSurface_Init_1(IntPtr handle, IntPtr aName, IntPtr aPosition);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_ToroidalSurface_Init_2(IntPtr handle, IntPtr aName, IntPtr aPosition, double aMajorRadius, double aMinorRadius);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_ToroidalSurface_SetMajorRadius_3(IntPtr handle, double aMajorRadius);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern double StepGeom_ToroidalSurface_MajorRadius_4(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_ToroidalSurface_SetMinorRadius_5(IntPtr handle, double aMinorRadius);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern double StepGeom_ToroidalSurface_MinorRadius_6(IntPtr handle);
	/// <summary>
	/// Wraps an existing native surface pointer without creating a new one.
	/// </summary>
	internal ToroidalSurface(IntPtr h) : base(h) {}

/// <summary>
/// Empty constructor
/// </summary>
	public ToroidalSurface() : base(IntPtr.Zero)
	{
		try {
			// The handle becomes valid only here, after the native Create_0 returns; the base was
			// given IntPtr.Zero.
			handle = StepGeom_ToroidalSurface_Create_0();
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
	/// Passes only the name and the placement; the radii are not arguments here, so SetMajorRadius
	/// and SetMinorRadius or the four-argument Init are the ways to give them values.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition)
	{
		try {
			StepGeom_ToroidalSurface_Init_1(handle, (IntPtr)aName, (IntPtr)aPosition);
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
	/// Sets name, placement and both radii in one native call; the doubles are passed by value with
	/// no checking on the managed side.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition, double aMajorRadius, double aMinorRadius)
	{
		try {
			StepGeom_ToroidalSurface_Init_2(handle, (IntPtr)aName, (IntPtr)aPosition, aMajorRadius, aMinorRadius);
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
	/// Each radius setter passes only its own value, so setting one radius never sends the other
	/// across.
	/// </summary>
	public virtual void SetMajorRadius(double aMajorRadius)
	{
		try {
			StepGeom_ToroidalSurface_SetMajorRadius_3(handle, aMajorRadius);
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
	/// Reads the radius back as a double directly from native code; no wrapper object is involved
	/// for value results.
	/// </summary>
	public virtual double MajorRadius()
	{
		try {
			double ret = StepGeom_ToroidalSurface_MajorRadius_4(handle);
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
	public virtual void SetMinorRadius(double aMinorRadius)
	{
		try {
			StepGeom_ToroidalSurface_SetMinorRadius_5(handle, aMinorRadius);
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
	/// Mirrors MajorRadius for the minor radius, with the same exception translation.
	/// </summary>
	public virtual double MinorRadius()
	{
		try {
			double ret = StepGeom_ToroidalSurface_MinorRadius_6(handle);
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
} // ToroidalSurface class
} // StepGeom namespace
