/*
 * Wraps a native flatness-tolerance object in a managed class: the public constructor creates a
 * new native object, and the internal one adopts a handle that already exists.
 */
namespace StepDimTol {

using System;
using System.Runtime.InteropServices;

[System.Security.SuppressUnmanagedCodeSecurity]
public class FlatnessTolerance : GeometricTolerance {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepDimTol_FlatnessTolerance_Create_0();

    internal FlatnessTolerance(System.IntPtr h) : base(h) {}


public FlatnessTolerance() : base(System.IntPtr.Zero) {
  	try {
    // Native faults raised here reach the caller only as OpenCascade.Exception, so callers need to
    // catch just that type.
    handle = StepDimTol_FlatnessTolerance_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepDimTol
