/*
 * Wraps a native extension entity, a kind of derived shape aspect, and adds only construction: the
 * parameterless constructor creates the native object through OCasToDotNet.dll and maps native
 * exceptions to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepRepr {

[System.Security.SuppressUnmanagedCodeSecurity]
public class Extension : DerivedShapeAspect {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_Extension_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_Extension_Create_0();

  internal Extension(System.IntPtr h) : base(h) {}

  public Extension() : base(System.IntPtr.Zero) {
    try {
      handle = StepRepr_Extension_Create_0();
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
