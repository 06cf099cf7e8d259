/*
 * Converts STEP geometry entities into native Geom and Geom2d objects through converter classes
 * built on Root. Each constructor passes the input entity's pointer to a native factory, and the
 * returned converter pointer becomes the handle. Value then fetches the converted object from that
 * converter and rewraps it as a managed geometry object. Construction must come first, and each
 * converter instance stays bound to the one entity it was given. Native faults in either step are
 * rethrown as OpenCascade.Exception, and other exceptions pass through unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace StepToGeom {

/// <summary>
/// Turns a STEP spherical surface into a Geom.SphericalSurface. Build it with the surface, then
/// call Value.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class MakeSphericalSurface : Root {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeSphericalSurface_Create_0([MarshalAs(UnmanagedType.SysInt)] IntPtr Surf);

  /// <summary>
  /// Rewraps an existing converter pointer; no conversion input is supplied on this path.
  /// </summary>
  internal MakeSphericalSurface(IntPtr h) : base(h) {
  }

  /// <summary>
  /// Unlike the StepShape wrappers, this factory takes an argument: the STEP surface's raw pointer
  /// obtained through the OpenCascade.Handle conversion.
  /// </summary>
  public MakeSphericalSurface(StepGeom.SphericalSurface Surf) : base(IntPtr.Zero) {
    try { this.handle = StepToGeom_MakeSphericalSurface_Create_0((IntPtr)(OpenCascade.Handle)Surf); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeSphericalSurface_Value_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Rewraps the result with as. The result is null if the wrapper Create builds is not a
  /// Geom.SphericalSurface.
  /// </summary>
  public virtual Geom.SphericalSurface Value() {
    try { Geom.SphericalSurface res = OpenCascade.Handle.Create(StepToGeom_MakeSphericalSurface_Value_1(handle)) as Geom.SphericalSurface; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Produces a planar Geom2d.Parabola from a StepGeom.Parabola.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class MakeParabola2d : Root {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeParabola2d_Create_0([MarshalAs(UnmanagedType.SysInt)] IntPtr C);

  internal MakeParabola2d(IntPtr h) : base(h) {
  }

  /// <summary>
  /// Hands the parabola's pointer to the native factory and keeps the returned converter pointer as
  /// the handle.
  /// </summary>
  public MakeParabola2d(StepGeom.Parabola C) : base(IntPtr.Zero) {
    try { this.handle = StepToGeom_MakeParabola2d_Create_0((IntPtr)(OpenCascade.Handle)C); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeParabola2d_Value_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// The result comes back as Geom2d.Parabola, or null if the rewrapped object is of another type.
  /// </summary>
  public virtual Geom2d.Parabola Value() {
    try { Geom2d.Parabola res = OpenCascade.Handle.Create(StepToGeom_MakeParabola2d_Value_1(handle)) as Geom2d.Parabola; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Turns a STEP direction into a Geom.Direction, following the same construct-then-Value sequence.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class MakeDirection : Root {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeDirection_Create_0([MarshalAs(UnmanagedType.SysInt)] IntPtr D);

  internal MakeDirection(IntPtr h) : base(h) {
  }

  public MakeDirection(StepGeom.Direction D) : base(IntPtr.Zero) {
    try { this.handle = StepToGeom_MakeDirection_Create_0((IntPtr)(OpenCascade.Handle)D); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeDirection_Value_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Fetches the converted direction and rewraps it. A type mismatch yields null rather than an
  /// exception.
  /// </summary>
  public virtual Geom.Direction Value() {
    try { Geom.Direction res = OpenCascade.Handle.Create(StepToGeom_MakeDirection_Value_1(handle)) as Geom.Direction; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}

/// <summary>
/// Works on general conics, so the input is StepGeom.Conic and Value is typed as Geom.Conic.
/// Callers that need a specific conic test the result's runtime type.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class MakeConic : Root {

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeConic_Create_0([MarshalAs(UnmanagedType.SysInt)] IntPtr C);

  internal MakeConic(IntPtr h) : base(h) {
  }

  public MakeConic(StepGeom.Conic C) : base(IntPtr.Zero) {
    try { this.handle = StepToGeom_MakeConic_Create_0((IntPtr)(OpenCascade.Handle)C); }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

  [DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  [return:MarshalAs(UnmanagedType.SysInt)]
  private static extern IntPtr StepToGeom_MakeConic_Value_1([MarshalAs(UnmanagedType.SysInt)] IntPtr handle);

  /// <summary>
  /// Rewraps the converted conic. The as cast gives null only if the object built is not a
  /// Geom.Conic at all.
  /// </summary>
  public virtual Geom.Conic Value() {
    try { Geom.Conic res = OpenCascade.Handle.Create(StepToGeom_MakeConic_Value_1(handle)) as Geom.Conic; ; return res; }
    catch (System.Runtime.InteropServices.SEHException) { throw new OpenCascade.Exception(); }
    catch (System.AccessViolationException) { throw new OpenCascade.Exception("Access violation in OpenCascade"); }
  }

}
}
