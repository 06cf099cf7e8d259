/*
 * Wraps a native, handle-shared, one-dimensional array of surface boundaries through calls into
 * OCasToDotNet.dll. The constructor fixes the index bounds, and Lower, Upper and Length report
 * them. Array1 and ChangeArray1 return the underlying array object through
 * OpenCascade.Handle.Create. Each call passes the native handle first and maps SEHException and
 * AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray1OfSurfaceBoundary : OpenCascade.Handle {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_HArray1OfSurfaceBoundary_Create_0(int Low, int Up);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_Length_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepGeom_HArray1OfSurfaceBoundary_Length_3(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_Lower_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepGeom_HArray1OfSurfaceBoundary_Lower_4(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_Upper_5")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepGeom_HArray1OfSurfaceBoundary_Upper_5(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_Array1_9")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_HArray1OfSurfaceBoundary_Array1_9(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_HArray1OfSurfaceBoundary_ChangeArray1_10")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_HArray1OfSurfaceBoundary_ChangeArray1_10(System.IntPtr handle);

  internal HArray1OfSurfaceBoundary(System.IntPtr h) : base(h) {}

  /// <summary>
  /// Low and Up reach native code unchanged and become the array's bounds, so Low 1 and Up 5 give
  /// Lower 1 and Upper 5. No managed check compares them; a structured exception raised natively
  /// for bad bounds surfaces as OpenCascade.Exception.
  /// </summary>
  public HArray1OfSurfaceBoundary(int Low, int Up) : base(System.IntPtr.Zero) {
    try {
      handle = StepGeom_HArray1OfSurfaceBoundary_Create_0(Low, Up);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// OpenCascade array bounds are inclusive, so bounds 1 and 5 give 5, and bounds 0 and 4 also give
  /// 5.
  /// </summary>
  public virtual int Length() {
    try {
      int __ret = StepGeom_HArray1OfSurfaceBoundary_Length_3(this.handle);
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
  /// Loops over the array start here rather than at zero; an array built with Low 1 has no element
  /// at index 0.
  /// </summary>
  public virtual int Lower() {
    try {
      int __ret = StepGeom_HArray1OfSurfaceBoundary_Lower_4(this.handle);
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual int Upper() {
    try {
      int __ret = StepGeom_HArray1OfSurfaceBoundary_Upper_5(this.handle);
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
  /// The pointer goes through Handle.Create and an as-cast, so a wrapped object of another type
  /// yields null.
  /// </summary>
  public virtual StepGeom.Array1OfSurfaceBoundary Array1() {
    try {
      StepGeom.Array1OfSurfaceBoundary __ret = OpenCascade.Handle.Create(StepGeom_HArray1OfSurfaceBoundary_Array1_9(this.handle)) as StepGeom.Array1OfSurfaceBoundary;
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
  /// Wraps the same way as Array1 but uses the native ChangeArray1 entry, which OpenCascade arrays
  /// use for modifiable access.
  /// </summary>
  public virtual StepGeom.Array1OfSurfaceBoundary ChangeArray1() {
    try {
      StepGeom.Array1OfSurfaceBoundary __ret = OpenCascade.Handle.Create(StepGeom_HArray1OfSurfaceBoundary_ChangeArray1_10(this.handle)) as StepGeom.Array1OfSurfaceBoundary;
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
