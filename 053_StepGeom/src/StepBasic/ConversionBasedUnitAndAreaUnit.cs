/*
 * Wraps a native unit that is both conversion-based and an area unit, adding a setter and getter
 * for the area-unit part. The dimensions, name and conversion-factor methods are inherited from
 * ConversionBasedUnit and run against this object's handle. Construction creates the combined
 * native object directly, and every call maps native failures to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {
[SuppressUnmanagedCodeSecurity]
public class ConversionBasedUnitAndAreaUnit : ConversionBasedUnit {
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndAreaUnit_Create_0")] extern private static IntPtr StepBasic_ConversionBasedUnitAndAreaUnit_Create_0 ();
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndAreaUnit_SetAreaUnit_1")] extern private static void StepBasic_ConversionBasedUnitAndAreaUnit_SetAreaUnit_1 (IntPtr  handle, IntPtr  anAreaUnit);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndAreaUnit_AreaUnit_2")] extern private static IntPtr StepBasic_ConversionBasedUnitAndAreaUnit_AreaUnit_2 (IntPtr  handle);
 internal ConversionBasedUnitAndAreaUnit (IntPtr h) : base (h) {}
  /// <summary>
  /// Calls the base constructor with IntPtr.Zero, so no base native object is created, then stores
  /// the handle of the combined object made by this class's own Create entry.
  /// </summary>
  public ConversionBasedUnitAndAreaUnit () : base(IntPtr.Zero) {try {handle = StepBasic_ConversionBasedUnitAndAreaUnit_Create_0(); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual void SetAreaUnit (StepBasic.AreaUnit anAreaUnit) {try {StepBasic_ConversionBasedUnitAndAreaUnit_SetAreaUnit_1(handle, (IntPtr)(OpenCascade.Handle)anAreaUnit); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Through as, a returned wrapper that is not an AreaUnit becomes null.
  /// </summary>
  public virtual StepBasic.AreaUnit AreaUnit () {try {StepBasic.AreaUnit __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndAreaUnit_AreaUnit_2(handle)) as StepBasic.AreaUnit;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
}  // end of StepBasic_ConversionBasedUnitAndAreaUnit 
}  // end of namespace StepBasic
