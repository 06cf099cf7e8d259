/*
 * Wraps a native vector entity, a geometric representation item, whose state is a direction
 * reference plus a magnitude, through calls into OCasToDotNet.dll. The constructor creates the
 * native object. Init sets the name alone, or the name, direction and magnitude together. The Set
 * and get pairs change or read direction and magnitude separately. The direction crosses as a
 * pointer through OpenCascade.Handle, while the magnitude crosses as a plain double. Each call
 * maps SEHException and AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class Vector : GeometricRepresentationItem {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_Vector_Create_0();
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_Init_1")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_Vector_Init_1(System.IntPtr handle, System.IntPtr aName);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_Init_2")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_Vector_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aOrientation, double aMagnitude);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_SetOrientation_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_Vector_SetOrientation_3(System.IntPtr handle, System.IntPtr aOrientation);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_Orientation_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_Vector_Orientation_4(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_SetMagnitude_5")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_Vector_SetMagnitude_5(System.IntPtr handle, double aMagnitude);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_Vector_Magnitude_6")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern double StepGeom_Vector_Magnitude_6(System.IntPtr handle);

  /// <summary>
  /// Wraps an existing native pointer; no native create call is made.
  /// </summary>
  internal Vector(System.IntPtr h) : base(h) {}

  /// <summary>
  /// handle is zero until the native create returns; if it fails, the constructor throws and no
  /// instance is returned.
  /// </summary>
  public Vector() : base(System.IntPtr.Zero) {
    try {
      handle = StepGeom_Vector_Create_0();
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual void Init(TCollection.HAsciiString aName) {
    try {
      StepGeom_Vector_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// aMagnitude is passed by value with no managed range check, while the direction goes as a raw
  /// pointer through the OpenCascade.Handle conversion.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Direction aOrientation, double aMagnitude) {
    try {
      StepGeom_Vector_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aOrientation, aMagnitude);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual void SetOrientation(StepGeom.Direction aOrientation) {
    try {
      StepGeom_Vector_SetOrientation_3(this.handle, (System.IntPtr)(OpenCascade.Handle)aOrientation);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The pointer is wrapped by Handle.Create and as-cast to Direction, so a wrapped object of
  /// another type yields null.
  /// </summary>
  public virtual StepGeom.Direction Orientation() {
    try {
      StepGeom.Direction __ret = OpenCascade.Handle.Create(StepGeom_Vector_Orientation_4(this.handle)) as StepGeom.Direction;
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
  /// Changes only the magnitude; a value such as -2.0 or 0.0 reaches native code unchanged, with no
  /// managed check.
  /// </summary>
  public virtual void SetMagnitude(double aMagnitude) {
    try {
      StepGeom_Vector_SetMagnitude_5(this.handle, aMagnitude);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The magnitude returns as a plain double, with no Handle.Create step as Orientation uses.
  /// </summary>
  public virtual double Magnitude() {
    try {
      double __ret = StepGeom_Vector_Magnitude_6(this.handle);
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
