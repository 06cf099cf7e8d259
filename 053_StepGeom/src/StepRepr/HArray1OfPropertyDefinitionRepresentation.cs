/*
 * Wraps a native, handle-shared, one-dimensional array of property definition representations
 * through calls into OCasToDotNet.dll. The constructor sets the inclusive index bounds, Lower,
 * Upper and Length read them back, and Array1 and ChangeArray1 return the underlying array object
 * through OpenCascade.Handle.Create. Each call passes the native handle first. Any SEHException or
 * AccessViolationException from native code is rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepRepr {

[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray1OfPropertyDefinitionRepresentation : OpenCascade.Handle {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0(int Low, int Up);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_Length_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Length_3(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_Lower_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Lower_4(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_Upper_5")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Upper_5(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10(System.IntPtr handle);

  /// <summary>
  /// Wraps an already existing native array pointer without allocating a new array.
  /// </summary>
  internal HArray1OfPropertyDefinitionRepresentation(System.IntPtr h) : base(h) {}

  /// <summary>
  /// The bounds go to native code as given, so Low 0 and Up 2 make indices 0, 1 and 2 valid. No
  /// managed check is made, and a structured exception raised natively surfaces as
  /// OpenCascade.Exception.
  /// </summary>
  public HArray1OfPropertyDefinitionRepresentation(int Low, int Up) : base(System.IntPtr.Zero) {
    try {
      handle = StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0(Low, Up);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// With OpenCascade's inclusive bounds this equals Upper minus Lower plus one, so bounds 3 and 7
  /// give 5.
  /// </summary>
  public virtual int Length() {
    try {
      int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Length_3(this.handle);
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Indexing starts at this bound rather than at zero, so code written for zero-based arrays must
  /// offset by it.
  /// </summary>
  public virtual int Lower() {
    try {
      int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Lower_4(this.handle);
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The last valid index, itself included, so a loop runs while its index is at most this value.
  /// </summary>
  public virtual int Upper() {
    try {
      int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Upper_5(this.handle);
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Wraps the returned pointer with Handle.Create and narrows it with as, giving null if the
  /// wrapped object is another type.
  /// </summary>
  public virtual StepRepr.Array1OfPropertyDefinitionRepresentation Array1() {
    try {
      StepRepr.Array1OfPropertyDefinitionRepresentation __ret = OpenCascade.Handle.Create(StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9(this.handle)) as StepRepr.Array1OfPropertyDefinitionRepresentation;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Same wrapping as Array1 through the native ChangeArray1 entry, the one OpenCascade arrays use
  /// for modifiable access.
  /// </summary>
  public virtual StepRepr.Array1OfPropertyDefinitionRepresentation ChangeArray1() {
    try {
      StepRepr.Array1OfPropertyDefinitionRepresentation __ret = OpenCascade.Handle.Create(StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10(this.handle)) as StepRepr.Array1OfPropertyDefinitionRepresentation;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
}
}
