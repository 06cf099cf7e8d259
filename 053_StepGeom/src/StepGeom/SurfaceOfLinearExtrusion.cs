/*
 * Wraps a native surface of linear extrusion, a kind of swept surface, through calls into
 * OCasToDotNet.dll. After the parameterless constructor creates the native object, Init sets the
 * name and swept curve, and its second overload also sets the extrusion axis vector.
 * SetExtrusionAxis and ExtrusionAxis later replace or read that vector on its own. Each call
 * passes the native handle first and rethrows SEHException and AccessViolationException as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class SurfaceOfLinearExtrusion : SweptSurface {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfLinearExtrusion_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_SurfaceOfLinearExtrusion_Create_0();
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfLinearExtrusion_Init_1")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_SurfaceOfLinearExtrusion_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aSweptCurve);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfLinearExtrusion_Init_2")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_SurfaceOfLinearExtrusion_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aSweptCurve, System.IntPtr aExtrusionAxis);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis_3(System.IntPtr handle, System.IntPtr aExtrusionAxis);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis_4(System.IntPtr handle);

  /// <summary>
  /// Wraps an existing native pointer without creating a new native object.
  /// </summary>
  internal SurfaceOfLinearExtrusion(System.IntPtr h) : base(h) {}

  /// <summary>
  /// handle stays zero until the native create call returns; a failed create throws before any
  /// instance is handed back.
  /// </summary>
  public SurfaceOfLinearExtrusion() : base(System.IntPtr.Zero) {
    try {
      handle = StepGeom_SurfaceOfLinearExtrusion_Create_0();
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Sends only the name and swept curve with no axis, which can be supplied later through
  /// SetExtrusionAxis.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Curve aSweptCurve) {
    try {
      StepGeom_SurfaceOfLinearExtrusion_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aSweptCurve);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Converts all three references to raw pointers and passes them in one native call.
  /// </summary>
  public virtual void Init(TCollection.HAsciiString aName, StepGeom.Curve aSweptCurve, StepGeom.Vector aExtrusionAxis) {
    try {
      StepGeom_SurfaceOfLinearExtrusion_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aSweptCurve, (System.IntPtr)(OpenCascade.Handle)aExtrusionAxis);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Replaces only the axis; the name and swept curve are not sent.
  /// </summary>
  public virtual void SetExtrusionAxis(StepGeom.Vector aExtrusionAxis) {
    try {
      StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis_3(this.handle, (System.IntPtr)(OpenCascade.Handle)aExtrusionAxis);
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// The pointer is wrapped by Handle.Create and as-cast to Vector, so a wrapped object of another
  /// type yields null.
  /// </summary>
  public virtual StepGeom.Vector ExtrusionAxis() {
    try {
      StepGeom.Vector __ret = OpenCascade.Handle.Create(StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis_4(this.handle)) as StepGeom.Vector;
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
