/*
 * Wraps a native STEP object that joins a geometric representation context with a global unit
 * assignment, and exposes it to .NET through P/Invoke calls into OCasToDotNet.dll. Each public
 * method passes the stored handle to a matching extern function, converts reference arguments to
 * IntPtr by explicit cast, and wraps any returned native pointer with OpenCascade.Handle.Create.
 * Native structured exceptions and access violations raised during a call are rethrown as
 * OpenCascade.Exception. A caller constructs an instance, fills it with one of the Init overloads
 * or the setters, and then reads the parts back through the getters.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
namespace StepGeom{
/// <summary>
/// The attribute lets calls into unmanaged code skip the runtime's security stack walk on platforms
/// that perform one; it is repeated on each extern declaration.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class GeometricRepresentationContextAndGlobalUnitAssignedContext : StepRepr.RepresentationContext
{
	/// <summary>
	/// Each export name is the class name, the member name and a numeric suffix that keeps
	/// overloads apart; every extern except Create_0 takes the native object as its first IntPtr.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Create_0();
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_1(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_2(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, IntPtr aGeometricRepresentationContext, IntPtr aGlobalUnitAssignedContext);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, int aCoordinateSpaceDimension, IntPtr aUnits);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGeometricRepresentationContext_4(IntPtr handle, IntPtr aGeometricRepresentationContext);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GeometricRepresentationContext_5(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGlobalUnitAssignedContext_6(IntPtr handle, IntPtr aGlobalUnitAssignedContext);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GlobalUnitAssignedContext_7(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetCoordinateSpaceDimension_8(IntPtr handle, int aCoordinateSpaceDimension);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_CoordinateSpaceDimension_9(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetUnits_10(IntPtr handle, IntPtr aUnits);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Units_11(IntPtr handle);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_UnitsValue_12(IntPtr handle, int num);
	[SuppressUnmanagedCodeSecurity, DllImport("OCasToDotNet.dll")]
	private static extern int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_NbUnits_13(IntPtr handle);
	/// <summary>
	/// Wraps a native pointer that already exists without calling Create_0, so no new native object
	/// is made.
	/// </summary>
	internal GeometricRepresentationContextAndGlobalUnitAssignedContext(IntPtr h) : base(h) {}

/// <summary>
/// Empty constructor
/// </summary>
	public GeometricRepresentationContextAndGlobalUnitAssignedContext() : base(IntPtr.Zero)
	{
		try {
			// The base constructor received IntPtr.Zero, so the handle becomes usable only once
			// Create_0 returns here; every later call depends on it.
			handle = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Create_0();
		}
		catch(System.Runtime.InteropServices.SEHException)
		{
			// SEHException is how the runtime surfaces an unmanaged structured exception; it is
			// replaced by an OpenCascade.Exception that carries no message and does not keep the
			// original as an inner exception.
			throw new OpenCascade.Exception();
		}
		catch(AccessViolationException)
		{
			// An access violation inside the native library is reported with a fixed message; the
			// same pair of catch blocks repeats in every method below.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes only the two identifier strings; neither the geometric part nor the unit part is an
	/// argument of this overload.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_1(handle, (IntPtr)aContextIdentifier, (IntPtr)aContextType);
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
	/// Supplies both strings plus the two component context objects, each reduced to its native
	/// pointer by the explicit cast before the single native call.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, StepGeom.GeometricRepresentationContext aGeometricRepresentationContext, StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_2(handle, (IntPtr)aContextIdentifier, (IntPtr)aContextType, (IntPtr)aGeometricRepresentationContext, (IntPtr)aGlobalUnitAssignedContext);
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
	/// Takes raw values instead of component objects: the dimension crosses as a plain int and the
	/// units array as a pointer, and the managed side makes no range check on the dimension.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, int aCoordinateSpaceDimension, StepBasic.HArray1OfNamedUnit aUnits)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3(handle, (IntPtr)aContextIdentifier, (IntPtr)aContextType, aCoordinateSpaceDimension, (IntPtr)aUnits);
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
	/// Hands the native object a new geometric part; only that pointer is passed, so the strings
	/// and the unit part are not arguments of this call.
	/// </summary>
	public virtual void SetGeometricRepresentationContext(StepGeom.GeometricRepresentationContext aGeometricRepresentationContext)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGeometricRepresentationContext_4(handle, (IntPtr)aGeometricRepresentationContext);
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
	public virtual StepGeom.GeometricRepresentationContext GeometricRepresentationContext()
	{
		try {
		// Handle.Create wraps the returned pointer, and the as-cast yields null rather than
		// throwing when the wrapper is not a GeometricRepresentationContext.
		StepGeom.GeometricRepresentationContext ret = OpenCascade.Handle.Create( StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GeometricRepresentationContext_5(handle)) as StepGeom.GeometricRepresentationContext;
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
	/// Same pattern as SetGeometricRepresentationContext, applied to the unit assignment part.
	/// </summary>
	public virtual void SetGlobalUnitAssignedContext(StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGlobalUnitAssignedContext_6(handle, (IntPtr)aGlobalUnitAssignedContext);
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
	public virtual StepRepr.GlobalUnitAssignedContext GlobalUnitAssignedContext()
	{
		try {
		// As with the geometric part, a wrapper of any other type comes back as null through the
		// as-cast.
		StepRepr.GlobalUnitAssignedContext ret = OpenCascade.Handle.Create( StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GlobalUnitAssignedContext_7(handle)) as StepRepr.GlobalUnitAssignedContext;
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
	/// The int is marshalled by value, so zero or negative values reach native code unchanged.
	/// </summary>
	public virtual void SetCoordinateSpaceDimension(int aCoordinateSpaceDimension)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetCoordinateSpaceDimension_8(handle, aCoordinateSpaceDimension);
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
	public virtual int CoordinateSpaceDimension()
	{
		try {
		int ret = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_CoordinateSpaceDimension_9(handle);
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
	/// Passes only the native pointer of the units array; this class keeps no field holding the
	/// managed wrapper.
	/// </summary>
	public virtual void SetUnits(StepBasic.HArray1OfNamedUnit aUnits)
	{
		try {
			StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetUnits_10(handle, (IntPtr)aUnits);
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
	/// Wraps the pointer returned by Units_11 through Handle.Create and an as-cast to
	/// HArray1OfNamedUnit, giving null for any other wrapper type.
	/// </summary>
	public virtual StepBasic.HArray1OfNamedUnit Units()
	{
		try {
		StepBasic.HArray1OfNamedUnit ret = OpenCascade.Handle.Create( StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Units_11(handle)) as StepBasic.HArray1OfNamedUnit;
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
	public virtual StepBasic.NamedUnit UnitsValue(int num)
	{
		try {
		// num is passed unchanged with no range check on this side; whether indexing starts at one
		// and what counts as out of range are decided by native code.
		StepBasic.NamedUnit ret = OpenCascade.Handle.Create( StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_UnitsValue_12(handle, num)) as StepBasic.NamedUnit;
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
	/// Together with UnitsValue, the count lets a caller walk the units one at a time without
	/// fetching the whole array.
	/// </summary>
	public virtual int NbUnits()
	{
		try {
			int ret = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_NbUnits_13(handle);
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
} // GeometricRepresentationContextAndGlobalUnitAssignedContext class
} // StepGeom namespace
