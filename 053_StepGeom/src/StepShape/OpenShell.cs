/*
 * Wraps a native open shell, a ConnectedFaceSet subtype with no members of its own; the public
 * constructor creates an empty native object, and the internal one wraps an existing pointer.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
public class OpenShell : ConnectedFaceSet {
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_OpenShell_Create_0();
  internal OpenShell(IntPtr h) : base(h){}
  public OpenShell() : base(IntPtr.Zero) {
    try {
      handle = StepShape_OpenShell_Create_0();
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

}
}
