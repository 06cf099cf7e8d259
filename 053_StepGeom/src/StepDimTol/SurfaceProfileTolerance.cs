/*
 * Wraps a native surface-profile tolerance in a managed class. The public constructor creates a
 * new native object, and the internal one adopts an existing handle.
 */
namespace StepDimTol {

using System;
using System.Runtime.InteropServices;

[System.Security.SuppressUnmanagedCodeSecurity]
public class SurfaceProfileTolerance : GeometricTolerance {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepDimTol_SurfaceProfileTolerance_Create_0();

    internal SurfaceProfileTolerance(System.IntPtr h) : base(h) {}


public SurfaceProfileTolerance() : base(System.IntPtr.Zero) {
  	try {
    // The base receives IntPtr.Zero first, and the real handle is stored only after native
    // creation succeeds.
    handle = StepDimTol_SurfaceProfileTolerance_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepDimTol
