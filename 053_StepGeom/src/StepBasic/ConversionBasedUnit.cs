/*
 * Wraps a native conversion-based unit in a .NET class: each public method passes the held native
 * handle, plus the native pointers of any wrapper arguments, to one exported function of the
 * native library, and returns any result rewrapped as a managed object. The unit's dimensions,
 * name and conversion factor live only on the native side, so the setters and getters keep no
 * managed state of their own. Every call turns the two native-failure exceptions it catches into
 * OpenCascade.Exception, so callers handle one exception type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {
/// <summary>
/// Under code access security this attribute makes the runtime skip the stack walk on each native
/// call made from this class.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class ConversionBasedUnit : NamedUnit {
/// <summary>
/// Returns the pointer to a newly created native object, which the public parameterless constructor
/// stores as this wrapper's handle.
/// </summary>
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_Create_0")] extern private static IntPtr StepBasic_ConversionBasedUnit_Create_0 ();
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_Init_1")] extern private static void StepBasic_ConversionBasedUnit_Init_1 (IntPtr  handle, IntPtr  aDimensions);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_Init_2")] extern private static void StepBasic_ConversionBasedUnit_Init_2 (IntPtr  handle, IntPtr  aDimensions, IntPtr  aName, IntPtr  aConversionFactor);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_SetName_3")] extern private static void StepBasic_ConversionBasedUnit_SetName_3 (IntPtr  handle, IntPtr  aName);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_Name_4")] extern private static IntPtr StepBasic_ConversionBasedUnit_Name_4 (IntPtr  handle);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_SetConversionFactor_5")] extern private static void StepBasic_ConversionBasedUnit_SetConversionFactor_5 (IntPtr  handle, IntPtr  aConversionFactor);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnit_ConversionFactor_6")] extern private static IntPtr StepBasic_ConversionBasedUnit_ConversionFactor_6 (IntPtr  handle);
 /// <summary>
 /// Wraps an existing native pointer instead of creating a new object; because it is internal, only
 /// code in this assembly can attach a wrapper to a pointer.
 /// </summary>
 internal ConversionBasedUnit (IntPtr h) : base (h) {}
  /// <summary>
  /// The base constructor first receives IntPtr.Zero, and the real handle is assigned only after
  /// the native Create call returns; if that call fails, the caught exception is rethrown as
  /// OpenCascade.Exception and no object reaches the caller. Other exceptions, such as a missing
  /// DLL or entry point, are not caught and pass through unchanged.
  /// </summary>
  public ConversionBasedUnit () : base(IntPtr.Zero) {try {handle = StepBasic_ConversionBasedUnit_Create_0(); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual void Init (StepBasic.DimensionalExponents aDimensions) {try {StepBasic_ConversionBasedUnit_Init_1(handle, (IntPtr)(OpenCascade.Handle)aDimensions); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Each argument is cast to OpenCascade.Handle and then to IntPtr, so the native side receives
  /// the pointers held by the three wrappers, in the order dimensions, name, conversion factor.
  /// </summary>
  public virtual void Init (StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor) {try {StepBasic_ConversionBasedUnit_Init_2(handle, (IntPtr)(OpenCascade.Handle)aDimensions, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aConversionFactor); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual void SetName (TCollection.HAsciiString aName) {try {StepBasic_ConversionBasedUnit_SetName_3(handle, (IntPtr)(OpenCascade.Handle)aName); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// The returned pointer is wrapped by OpenCascade.Handle.Create and narrowed with as, so a
  /// wrapper of any other type comes back as null instead of raising a cast exception.
  /// </summary>
  public virtual TCollection.HAsciiString Name () {try {TCollection.HAsciiString __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnit_Name_4(handle)) as TCollection.HAsciiString;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual void SetConversionFactor (StepBasic.MeasureWithUnit aConversionFactor) {try {StepBasic_ConversionBasedUnit_SetConversionFactor_5(handle, (IntPtr)(OpenCascade.Handle)aConversionFactor); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual StepBasic.MeasureWithUnit ConversionFactor () {try {StepBasic.MeasureWithUnit __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnit_ConversionFactor_6(handle)) as StepBasic.MeasureWithUnit;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
}  // end of StepBasic_ConversionBasedUnit 
}  // end of namespace StepBasic
