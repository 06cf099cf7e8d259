/*
 * Wraps a native unit that is both conversion-based and a solid-angle unit, adding access to its
 * solid-angle part. Unlike the area-unit variant, it declares its own Init overloads, which call
 * this class's native entries instead of the base class's. Values are held only by the native
 * object behind the handle; each call passes pointers in and wraps returned pointers back into
 * managed objects, turning native failures into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {
[SuppressUnmanagedCodeSecurity]
public class ConversionBasedUnitAndSolidAngleUnit : ConversionBasedUnit {
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndSolidAngleUnit_Create_0")] extern private static IntPtr StepBasic_ConversionBasedUnitAndSolidAngleUnit_Create_0 ();
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_1")] extern private static void StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_1 (IntPtr  handle, IntPtr  aDimensions);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_2")] extern private static void StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_2 (IntPtr  handle, IntPtr  aDimensions, IntPtr  aName, IntPtr  aConversionFactor);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndSolidAngleUnit_SetSolidAngleUnit_3")] extern private static void StepBasic_ConversionBasedUnitAndSolidAngleUnit_SetSolidAngleUnit_3 (IntPtr  handle, IntPtr  aSolidAngleUnit);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndSolidAngleUnit_SolidAngleUnit_4")] extern private static IntPtr StepBasic_ConversionBasedUnitAndSolidAngleUnit_SolidAngleUnit_4 (IntPtr  handle);
 internal ConversionBasedUnitAndSolidAngleUnit (IntPtr h) : base (h) {}
  /// <summary>
  /// Creates the combined native object in one step; the base class's Create entry is never called,
  /// because the base constructor receives only IntPtr.Zero.
  /// </summary>
  public ConversionBasedUnitAndSolidAngleUnit () : base(IntPtr.Zero) {try {handle = StepBasic_ConversionBasedUnitAndSolidAngleUnit_Create_0(); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Declared virtual rather than override, so by C# rules this Init hides the base method: a call
  /// made through a ConversionBasedUnit reference runs the base class's native Init, and only a
  /// call through this type runs this one.
  /// </summary>
  public virtual void Init (StepBasic.DimensionalExponents aDimensions) {try {StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_1(handle, (IntPtr)(OpenCascade.Handle)aDimensions); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Arguments go to the native entry in the order dimensions, name, conversion factor, each as the
  /// pointer held by its wrapper.
  /// </summary>
  public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor) {try {StepBasic_ConversionBasedUnitAndSolidAngleUnit_Init_2(handle, (IntPtr)(OpenCascade.Handle)aDimensions, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aConversionFactor); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual void SetSolidAngleUnit (StepBasic.SolidAngleUnit aSolidAngleUnit) {try {StepBasic_ConversionBasedUnitAndSolidAngleUnit_SetSolidAngleUnit_3(handle, (IntPtr)(OpenCascade.Handle)aSolidAngleUnit); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// The as cast yields null when the returned wrapper is not a SolidAngleUnit.
  /// </summary>
  public virtual StepBasic.SolidAngleUnit SolidAngleUnit () {try {StepBasic.SolidAngleUnit __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndSolidAngleUnit_SolidAngleUnit_4(handle)) as StepBasic.SolidAngleUnit;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
}  // end of StepBasic_ConversionBasedUnitAndSolidAngleUnit 
}  // end of namespace StepBasic
