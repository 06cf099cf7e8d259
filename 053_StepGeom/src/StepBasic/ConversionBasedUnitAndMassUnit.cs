/*
 * Wraps a native STEP entity that combines a conversion-based unit with a mass unit, and reaches
 * it through a pointer held in the base class. Each public member passes that pointer, plus any
 * argument objects converted to native pointers, to a matching native entry point. Native crashes
 * are turned into OpenCascade.Exception, so callers deal with one exception type. An instance must
 * exist, through a constructor, before Init, SetMassUnit or MassUnit can be called, because each
 * of them uses the stored handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

/// <summary>
/// Turns off the runtime's security stack walk for each unmanaged call made from this class.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class ConversionBasedUnitAndMassUnit : ConversionBasedUnit {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ConversionBasedUnitAndMassUnit_Create_0")]
		private static extern IntPtr StepBasic_ConversionBasedUnitAndMassUnit_Create_0();
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ConversionBasedUnitAndMassUnit_Init_1")]
		private static extern void StepBasic_ConversionBasedUnitAndMassUnit_Init_1(IntPtr handle, IntPtr aDimensions);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ConversionBasedUnitAndMassUnit_Init_2")]
		private static extern void StepBasic_ConversionBasedUnitAndMassUnit_Init_2(IntPtr handle, IntPtr aDimensions, IntPtr aName, IntPtr aConversionFactor);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ConversionBasedUnitAndMassUnit_SetMassUnit_3")]
		private static extern void StepBasic_ConversionBasedUnitAndMassUnit_SetMassUnit_3(IntPtr handle, IntPtr aMassUnit);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ConversionBasedUnitAndMassUnit_MassUnit_4")]
		private static extern IntPtr StepBasic_ConversionBasedUnitAndMassUnit_MassUnit_4(IntPtr handle);
	/// <summary>
	/// Wraps a pointer that already refers to a native object instead of creating a new one.
	/// </summary>
	internal ConversionBasedUnitAndMassUnit (IntPtr h) : base (h) {}

	/// <summary>
	/// The base is first given a zero pointer, and the native object is created afterwards and its
	/// pointer stored. If creation fails, the exception escapes and no instance reaches the caller.
	/// </summary>
	public ConversionBasedUnitAndMassUnit () : base (IntPtr.Zero) {
		try {
			handle = StepBasic_ConversionBasedUnitAndMassUnit_Create_0();
		} catch (SEHException) {
			// The native error detail is dropped, and the rethrown exception is built without a
			// message.
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual void Init (StepBasic.DimensionalExponents aDimensions) {
		try {
			StepBasic_ConversionBasedUnitAndMassUnit_Init_1(handle, (IntPtr)((OpenCascade.Handle)aDimensions));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor) {
		try {
			StepBasic_ConversionBasedUnitAndMassUnit_Init_2(handle, (IntPtr)((OpenCascade.Handle)aDimensions), (IntPtr)((OpenCascade.Handle)aName), (IntPtr)((OpenCascade.Handle)aConversionFactor));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual void SetMassUnit (StepBasic.MassUnit aMassUnit) {
		try {
			StepBasic_ConversionBasedUnitAndMassUnit_SetMassUnit_3(handle, (IntPtr)((OpenCascade.Handle)aMassUnit));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual StepBasic.MassUnit MassUnit () {
		try {
			// The `as` cast gives null instead of throwing when the wrapper built from the
			// returned pointer is not a MassUnit.
			StepBasic.MassUnit __result = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndMassUnit_MassUnit_4(handle)) as StepBasic.MassUnit;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
