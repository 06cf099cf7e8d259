/*
 * Wraps a native representation-context object that combines a geometric representation context, a
 * global unit assignment and a global uncertainty assignment, and exposes it to .NET through
 * platform invoke. Each public member forwards to one exported native function and passes the
 * inherited handle as the first argument. The class declares no fields of its own, so all state
 * lives in the native object behind that handle. Object-returning getters wrap the returned
 * pointer with OpenCascade.Handle.Create and downcast it with as. Native faults that arrive as
 * SEHException or AccessViolationException are rethrown as OpenCascade.Exception. The object can
 * be filled through one of the Init overloads or piece by piece through the Set methods, and the
 * unit and uncertainty lists can be read whole or one element at a time.
 */
namespace StepGeom {
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::System.Security;

/// <summary>
/// SuppressUnmanagedCodeSecurity on the class, and again on each import, skips the code access
/// security permission demand that would otherwise run on every native call.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx : StepRepr.RepresentationContext {
	/// <summary>
	/// No EntryPoint is given, so each extern method name must match a native export exactly. A
	/// mismatch shows up as EntryPointNotFoundException on the first call, not when the class
	/// loads. Create takes no arguments and returns the pointer to the new native object.
	/// </summary>
	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Create_0();

	/// <summary>
	/// All three Init imports take the handle first and then the two string handles. The longer
	/// forms add either three parent-context pointers or the raw dimension, unit array and
	/// uncertainty array.
	/// </summary>
	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1(IntPtr _this, IntPtr _aContextIdentifier, IntPtr _aContextType);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2(IntPtr _this, IntPtr _aContextIdentifier, IntPtr _aContextType, IntPtr _aGeometricRepresentationCtx, IntPtr _aGlobalUnitAssignedCtx, IntPtr _aGlobalUncertaintyAssignedCtx);

	/// <summary>
	/// The coordinate space dimension is marshalled by value as a plain int, while every object
	/// argument crosses as a pointer.
	/// </summary>
	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3(IntPtr _this, IntPtr _aContextIdentifier, IntPtr _aContextType, int _aCoordinateSpaceDimension, IntPtr _aUnits, IntPtr _anUncertainty);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGeometricRepresentationContext_4(IntPtr _this, IntPtr _aGeometricRepresentationContext);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GeometricRepresentationContext_5(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUnitAssignedContext_6(IntPtr _this, IntPtr _aGlobalUnitAssignedContext);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUnitAssignedContext_7(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUncertaintyAssignedContext_8(IntPtr _this, IntPtr _aGlobalUncertaintyAssignedCtx);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUncertaintyAssignedContext_9(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10(IntPtr _this, int _aCoordinateSpaceDimension);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12(IntPtr _this, IntPtr _aUnits);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13(IntPtr _this);

	/// <summary>
	/// The element index is marshalled unchanged as an int. The unit and uncertainty accessors
	/// below pair each Value import with an Nb count import.
	/// </summary>
	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14(IntPtr _this, int num);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16(IntPtr _this, IntPtr _aUncertainty);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17(IntPtr _this);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18(IntPtr _this, int num);

	[DllImport("OCasToDotNet.dll"), SuppressUnmanagedCodeSecurity]
	private extern static int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19(IntPtr _this);

	/// <summary>
	/// Wraps a native pointer that already exists instead of creating a new object. Because the
	/// constructor is internal, only code in this assembly can build a wrapper around a raw
	/// pointer.
	/// </summary>
	internal GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx(IntPtr h) : base(h) {}
	/// <summary>
	/// The base constructor runs with IntPtr.Zero, and the pointer from the native Create call is
	/// written into the inherited handle afterwards. If Create throws, the constructor fails and
	/// the caller never receives the object.
	/// </summary>
	public GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx () : base(IntPtr.Zero) {
		try {
			this.handle = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Create_0();
		} catch (global::System.Runtime.InteropServices.SEHException) {
			// An SEHException becomes a parameterless OpenCascade.Exception, and the original
			// exception is not attached as an inner exception. Every method below repeats this
			// same pair of catch blocks.
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			// An access violation gets a fixed message, so callers can tell it apart from the
			// parameterless SEH case only by its text.
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sets only the identifier and type strings. Each wrapper argument is converted with an
	/// explicit IntPtr cast before the call, and the dimension, units and uncertainties are not
	/// passed here.
	/// </summary>
	public virtual void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1((this).handle, (IntPtr) aContextIdentifier, (IntPtr) aContextType);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the two strings and all three parent context objects to the native side in a single
	/// call. The StepGeom type is fully qualified with global:: because this class also has a
	/// method named GeometricRepresentationContext.
	/// </summary>
	public virtual void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, global::StepGeom.GeometricRepresentationContext aGeometricRepresentationCtx, StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedCtx, StepRepr.GlobalUncertaintyAssignedContext aGlobalUncertaintyAssignedCtx) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2((this).handle, (IntPtr) aContextIdentifier, (IntPtr) aContextType, (IntPtr) aGeometricRepresentationCtx, (IntPtr) aGlobalUnitAssignedCtx, (IntPtr) aGlobalUncertaintyAssignedCtx);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Takes field values instead of parent objects: the dimension as an int and the units and
	/// uncertainties as array handles. For a three-dimensional context with one length unit and one
	/// tolerance, the call would pass 3, a one-element unit array and a one-element uncertainty
	/// array.
	/// </summary>
	public virtual void Init (TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, int aCoordinateSpaceDimension, StepBasic.HArray1OfNamedUnit aUnits, StepBasic.HArray1OfUncertaintyMeasureWithUnit anUncertainty) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3((this).handle, (IntPtr) aContextIdentifier, (IntPtr) aContextType, aCoordinateSpaceDimension, (IntPtr) aUnits, (IntPtr) anUncertainty);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Replaces the geometric part through its own native setter; the unit and uncertainty parts
	/// are not passed in this call.
	/// </summary>
	public virtual void SetGeometricRepresentationContext (global::StepGeom.GeometricRepresentationContext aGeometricRepresentationContext) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGeometricRepresentationContext_4((this).handle, (IntPtr) aGeometricRepresentationContext);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual global::StepGeom.GeometricRepresentationContext GeometricRepresentationContext () {
		try {
			// Handle.Create turns the returned pointer into a managed wrapper. The as cast yields
			// null, rather than throwing, when that wrapper is not a
			// GeometricRepresentationContext.
			global::StepGeom.GeometricRepresentationContext __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GeometricRepresentationContext_5((this).handle)) as global::StepGeom.GeometricRepresentationContext);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Replaces only the unit-assignment part, with the same single-pointer pattern as the
	/// geometric setter above.
	/// </summary>
	public virtual void SetGlobalUnitAssignedContext (StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUnitAssignedContext_6((this).handle, (IntPtr) aGlobalUnitAssignedContext);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepRepr.GlobalUnitAssignedContext GlobalUnitAssignedContext () {
		try {
			// Follows the same wrap-then-as pattern, so a wrapper of another type comes back as
			// null.
			StepRepr.GlobalUnitAssignedContext __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUnitAssignedContext_7((this).handle)) as StepRepr.GlobalUnitAssignedContext);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Replaces only the uncertainty-assignment part of the combined context.
	/// </summary>
	public virtual void SetGlobalUncertaintyAssignedContext (StepRepr.GlobalUncertaintyAssignedContext aGlobalUncertaintyAssignedCtx) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUncertaintyAssignedContext_8((this).handle, (IntPtr) aGlobalUncertaintyAssignedCtx);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepRepr.GlobalUncertaintyAssignedContext GlobalUncertaintyAssignedContext () {
		try {
			// The result is null when the wrapped object is not a
			// GlobalUncertaintyAssignedContext.
			StepRepr.GlobalUncertaintyAssignedContext __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUncertaintyAssignedContext_9((this).handle)) as StepRepr.GlobalUncertaintyAssignedContext);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The dimension is forwarded as is. No range check happens in this method, so any int,
	/// including zero or a negative value, reaches the native setter.
	/// </summary>
	public virtual void SetCoordinateSpaceDimension (int aCoordinateSpaceDimension) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10((this).handle, aCoordinateSpaceDimension);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int CoordinateSpaceDimension () {
		try {
			// The int comes straight back from the native call with no conversion or caching, so
			// each call crosses into native code again.
			int __result = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11((this).handle);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the whole unit array handle in one call instead of setting its elements one by one.
	/// </summary>
	public virtual void SetUnits (StepBasic.HArray1OfNamedUnit aUnits) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12((this).handle, (IntPtr) aUnits);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepBasic.HArray1OfNamedUnit Units () {
		try {
			// Returns the whole unit array as a wrapper. Use UnitsValue with NbUnits to read
			// single elements without handling the array type.
			StepBasic.HArray1OfNamedUnit __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13((this).handle)) as StepBasic.HArray1OfNamedUnit);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// num is passed to the native call with no check in this method. NbUnits gives the count to
	/// iterate against.
	/// </summary>
	public virtual StepBasic.NamedUnit UnitsValue (int num) {
		try {
			// Each call wraps a fresh returned pointer through Handle.Create, and the as cast
			// gives null if the element is not a NamedUnit.
			StepBasic.NamedUnit __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14((this).handle, num)) as StepBasic.NamedUnit);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int NbUnits () {
		try {
			// Returns the unit count that bounds the num argument of UnitsValue.
			int __result = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15((this).handle);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the whole uncertainty array handle, mirroring SetUnits.
	/// </summary>
	public virtual void SetUncertainty (StepBasic.HArray1OfUncertaintyMeasureWithUnit aUncertainty) {
		try {
			StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16((this).handle, (IntPtr) aUncertainty);
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepBasic.HArray1OfUncertaintyMeasureWithUnit Uncertainty () {
		try {
			// Returns the uncertainty array as a wrapper. The as cast yields null on a type
			// mismatch.
			StepBasic.HArray1OfUncertaintyMeasureWithUnit __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17((this).handle)) as StepBasic.HArray1OfUncertaintyMeasureWithUnit);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// num is forwarded unchanged. NbUncertainty gives the count of elements to read.
	/// </summary>
	public virtual StepBasic.UncertaintyMeasureWithUnit UncertaintyValue (int num) {
		try {
			// The element pointer is wrapped and downcast the same way as in UnitsValue.
			StepBasic.UncertaintyMeasureWithUnit __result = (global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18((this).handle, num)) as StepBasic.UncertaintyMeasureWithUnit);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int NbUncertainty () {
		try {
			// Returns the uncertainty count that bounds the num argument of UncertaintyValue.
			int __result = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19((this).handle);
			return __result;
		} catch (global::System.Runtime.InteropServices.SEHException) {
			throw new global::OpenCascade.Exception();
		} catch (global::System.AccessViolationException) {
			throw new global::OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
