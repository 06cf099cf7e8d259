/*
 * Wraps a native unit that is both conversion-based and a time unit, exposing its time-unit part
 * beside the inherited name and conversion-factor methods. All data stays in the native object
 * reached through the handle. The class only marshals wrapper pointers in and rewraps returned
 * pointers, with native failures surfacing as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {
[SuppressUnmanagedCodeSecurity]
public class ConversionBasedUnitAndTimeUnit : ConversionBasedUnit {
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndTimeUnit_Create_0")] extern private static IntPtr StepBasic_ConversionBasedUnitAndTimeUnit_Create_0 ();
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndTimeUnit_Init_1")] extern private static void StepBasic_ConversionBasedUnitAndTimeUnit_Init_1 (IntPtr  handle, IntPtr  aDimensions);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndTimeUnit_Init_2")] extern private static void StepBasic_ConversionBasedUnitAndTimeUnit_Init_2 (IntPtr  handle, IntPtr  aDimensions, IntPtr  aName, IntPtr  aConversionFactor);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndTimeUnit_SetTimeUnit_3")] extern private static void StepBasic_ConversionBasedUnitAndTimeUnit_SetTimeUnit_3 (IntPtr  handle, IntPtr  aTimeUnit);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndTimeUnit_TimeUnit_4")] extern private static IntPtr StepBasic_ConversionBasedUnitAndTimeUnit_TimeUnit_4 (IntPtr  handle);
 internal ConversionBasedUnitAndTimeUnit (IntPtr h) : base (h) {}
  /// <summary>
  /// The handle is assigned only after the native Create entry returns, so a failure there leaves
  /// no half-built wrapper for the caller.
  /// </summary>
  public ConversionBasedUnitAndTimeUnit () : base(IntPtr.Zero) {try {handle = StepBasic_ConversionBasedUnitAndTimeUnit_Create_0(); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// This Init hides rather than overrides the base Init, so which native entry runs depends on the
  /// static type of the reference used for the call.
  /// </summary>
  public virtual void Init (StepBasic.DimensionalExponents aDimensions) {try {StepBasic_ConversionBasedUnitAndTimeUnit_Init_1(handle, (IntPtr)(OpenCascade.Handle)aDimensions); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Setting all three parts at once has the same call shape as the base class's three-argument
  /// Init, but it reaches this class's own native entry.
  /// </summary>
  public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor) {try {StepBasic_ConversionBasedUnitAndTimeUnit_Init_2(handle, (IntPtr)(OpenCascade.Handle)aDimensions, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aConversionFactor); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Passes the time unit's native pointer; the managed wrapper itself is not stored on this
  /// object.
  /// </summary>
  public virtual void SetTimeUnit (StepBasic.TimeUnit aTimeUnit) {try {StepBasic_ConversionBasedUnitAndTimeUnit_SetTimeUnit_3(handle, (IntPtr)(OpenCascade.Handle)aTimeUnit); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// The as cast returns null instead of throwing when the wrapper built from the returned pointer
  /// is not a TimeUnit.
  /// </summary>
  public virtual StepBasic.TimeUnit TimeUnit () {try {StepBasic.TimeUnit __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndTimeUnit_TimeUnit_4(handle)) as StepBasic.TimeUnit;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
}  // end of StepBasic_ConversionBasedUnitAndTimeUnit 
}  // end of namespace StepBasic
