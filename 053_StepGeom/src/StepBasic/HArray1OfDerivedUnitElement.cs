/*
 * Wraps a native, handle-managed one-dimensional array of derived unit elements whose indices run
 * from a chosen lower bound to an upper bound. The constructors create the native array with those
 * bounds, optionally filling every slot with one element. The other methods read the bounds, get
 * or replace elements by index, or return the underlying array object. No elements are cached on
 * the managed side: each access goes through the handle to the native array, and any SEHException
 * or AccessViolationException from a call is rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {
[SuppressUnmanagedCodeSecurity]
public class HArray1OfDerivedUnitElement : OpenCascade.Handle {
/// <summary>
/// Low and Up are the inclusive index bounds of the new array; the two-argument constructor passes
/// them straight through.
/// </summary>
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Create_0")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_Create_0 (System.Int32 Low, System.Int32 Up);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Create_1")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_Create_1 (System.Int32 Low, System.Int32 Up, IntPtr  V);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Init_2")] extern private static void StepBasic_HArray1OfDerivedUnitElement_Init_2 (IntPtr  handle, IntPtr  V);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Length_3")] extern private static System.Int32 StepBasic_HArray1OfDerivedUnitElement_Length_3 (IntPtr  handle);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Lower_4")] extern private static System.Int32 StepBasic_HArray1OfDerivedUnitElement_Lower_4 (IntPtr  handle);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Upper_5")] extern private static System.Int32 StepBasic_HArray1OfDerivedUnitElement_Upper_5 (IntPtr  handle);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_SetValue_6")] extern private static void StepBasic_HArray1OfDerivedUnitElement_SetValue_6 (IntPtr  handle, System.Int32 Index, IntPtr  Value);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Value_7")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_Value_7 (IntPtr  handle, System.Int32 Index);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8 (IntPtr  handle, System.Int32 Index);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_Array1_9")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_Array1_9 (IntPtr  handle);
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10")] extern private static IntPtr StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10 (IntPtr  handle);
 internal HArray1OfDerivedUnitElement (IntPtr h) : base (h) {}
  /// <summary>
  /// Bounds are inclusive: Low 1 and Up 3 give indices 1, 2 and 3 and a Length of 3, while Low 0
  /// with Up 2 gives the same length with indices 0 to 2.
  /// </summary>
  public HArray1OfDerivedUnitElement (System.Int32 Low, System.Int32 Up) : base(IntPtr.Zero) {try {handle = StepBasic_HArray1OfDerivedUnitElement_Create_0(Low, Up); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Builds the array with the given bounds and gives every slot the element V.
  /// </summary>
  public HArray1OfDerivedUnitElement (System.Int32 Low, System.Int32 Up, StepBasic.DerivedUnitElement V) : base(IntPtr.Zero) {try {handle = StepBasic_HArray1OfDerivedUnitElement_Create_1(Low, Up, (IntPtr)(OpenCascade.Handle)V); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Overwrites every slot with V and keeps the bounds the array was created with.
  /// </summary>
  public virtual void Init (StepBasic.DerivedUnitElement V) {try {StepBasic_HArray1OfDerivedUnitElement_Init_2(handle, (IntPtr)(OpenCascade.Handle)V); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Counts the slots from Lower to Upper inclusive, so the result equals Upper minus Lower plus
  /// one.
  /// </summary>
  public virtual System.Int32 Length () {try {System.Int32 __ret = StepBasic_HArray1OfDerivedUnitElement_Length_3(handle);
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Lower and Upper return the bounds passed at construction; loops over the array should run from
  /// Lower() to Upper() inclusive, not from zero to Length().
  /// </summary>
  public virtual System.Int32 Lower () {try {System.Int32 __ret = StepBasic_HArray1OfDerivedUnitElement_Lower_4(handle);
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual System.Int32 Upper () {try {System.Int32 __ret = StepBasic_HArray1OfDerivedUnitElement_Upper_5(handle);
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Replaces the element at Index, which must lie between Lower and Upper; the value goes to the
  /// native side as the pointer held by its wrapper.
  /// </summary>
  public virtual void SetValue (System.Int32 Index, StepBasic.DerivedUnitElement Value) {try {StepBasic_HArray1OfDerivedUnitElement_SetValue_6(handle, Index, (IntPtr)(OpenCascade.Handle)Value); } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Wraps the pointer returned for Index through OpenCascade.Handle.Create; the as cast gives null
  /// if the result is not a DerivedUnitElement.
  /// </summary>
  public virtual StepBasic.DerivedUnitElement Value (System.Int32 Index) {try {StepBasic.DerivedUnitElement __ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_Value_7(handle, Index)) as StepBasic.DerivedUnitElement;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Uses a separate native entry from Value but wraps its result in the same way.
  /// </summary>
  public virtual StepBasic.DerivedUnitElement ChangeValue (System.Int32 Index) {try {StepBasic.DerivedUnitElement __ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8(handle, Index)) as StepBasic.DerivedUnitElement;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  /// <summary>
  /// Returns the array object held by this handle-managed wrapper, wrapped as
  /// Array1OfDerivedUnitElement; ChangeArray1 uses its own native entry and wraps its result the
  /// same way.
  /// </summary>
  public virtual StepBasic.Array1OfDerivedUnitElement Array1 () {try {StepBasic.Array1OfDerivedUnitElement __ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_Array1_9(handle)) as StepBasic.Array1OfDerivedUnitElement;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
  public virtual StepBasic.Array1OfDerivedUnitElement ChangeArray1 () {try {StepBasic.Array1OfDerivedUnitElement __ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10(handle)) as StepBasic.Array1OfDerivedUnitElement;
return __ret; } catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception();} catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade");}}
}  // end of StepBasic_HArray1OfDerivedUnitElement 
}  // end of namespace StepBasic
