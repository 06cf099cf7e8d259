/*
 * Wraps a native degenerate-pcurve entity, a kind of Point, by calling into OCasToDotNet.dll with
 * the object's native handle as the first argument. The parameterless constructor creates the
 * native object. Init then sets the name and, in its longer overload, also the basis surface and
 * the definitional representation. After that, the Set methods and the getters replace or read
 * those two references one at a time. Reference arguments cross as raw pointers through the
 * OpenCascade.Handle conversion, and returned pointers come back through
 * OpenCascade.Handle.Create. Each member turns an SEHException or AccessViolationException into
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class DegeneratePcurve : Point {
  /// <summary>
  /// Each import after Create takes the native handle first. It returns nothing or a raw pointer,
  /// which the managed method below wraps.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_DegeneratePcurve_Create_0();
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_Init_1")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_DegeneratePcurve_Init_1(System.IntPtr handle, System.IntPtr aName);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_Init_2")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_DegeneratePcurve_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aBasisSurface, System.IntPtr aReferenceToCurve);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_SetBasisSurface_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_DegeneratePcurve_SetBasisSurface_3(System.IntPtr handle, System.IntPtr aBasisSurface);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_BasisSurface_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_DegeneratePcurve_BasisSurface_4(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_SetReferenceToCurve_5")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_DegeneratePcurve_SetReferenceToCurve_5(System.IntPtr handle, System.IntPtr aReferenceToCurve);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_DegeneratePcurve_ReferenceToCurve_6")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_DegeneratePcurve_ReferenceToCurve_6(System.IntPtr handle);

  /// <summary>
  /// Takes a pointer to an existing native object and makes no native call, so no new native object
  /// is created.
  /// </summary>
  internal DegeneratePcurve(System.IntPtr h) : base(h) {}

  /// <summary>
  /// The base gets a zero pointer, and handle is assigned only after the native create call
  /// returns. If that call throws, the constructor throws and no instance reaches the caller.
  /// </summary>
  public DegeneratePcurve() : base(System.IntPtr.Zero) {
    try {
      handle = StepGeom_DegeneratePcurve_Create_0();
    }
    catch(SEHException) {
      // Structured exceptions from native code are rethrown as the library's exception type, so
      // callers catch one type; every method below repeats this mapping.
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      // Access violations carry their own message, which tells them apart from other native
      // failures.
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Sends only the name; this overload passes no surface or curve reference.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName) {
    try {
      StepGeom_DegeneratePcurve_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// All three references are converted to raw pointers and passed in a single native call.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
    try {
      StepGeom_DegeneratePcurve_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aBasisSurface, (System.IntPtr)(OpenCascade.Handle)aReferenceToCurve);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual void SetBasisSurface(StepGeom.Surface aBasisSurface) {
    try {
      StepGeom_DegeneratePcurve_SetBasisSurface_3(this.handle, (System.IntPtr)(OpenCascade.Handle)aBasisSurface);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The pointer is wrapped by Handle.Create and narrowed with as, so a wrapped object that is not
  /// a Surface comes back as null rather than throwing.
  /// </summary>
  public virtual StepGeom.Surface BasisSurface() {
    try {
      StepGeom.Surface __ret = OpenCascade.Handle.Create(StepGeom_DegeneratePcurve_BasisSurface_4(this.handle)) as StepGeom.Surface;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  public virtual void SetReferenceToCurve(StepRepr.DefinitionalRepresentation aReferenceToCurve) {
    try {
      StepGeom_DegeneratePcurve_SetReferenceToCurve_5(this.handle, (System.IntPtr)(OpenCascade.Handle)aReferenceToCurve);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Same path as BasisSurface, narrowed to DefinitionalRepresentation, so a type mismatch gives
  /// null.
  /// </summary>
  public virtual StepRepr.DefinitionalRepresentation ReferenceToCurve() {
    try {
      StepRepr.DefinitionalRepresentation __ret = OpenCascade.Handle.Create(StepGeom_DegeneratePcurve_ReferenceToCurve_6(this.handle)) as StepRepr.DefinitionalRepresentation;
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
