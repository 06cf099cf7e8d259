/*
 * Creates a native definitional representation through OCasToDotNet.dll and keeps its pointer. The
 * class declares only constructors, so every other member comes from Representation.
 */
namespace StepRepr {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class DefinitionalRepresentation : Representation {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepRepr_DefinitionalRepresentation_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepRepr_DefinitionalRepresentation_Create_0 (
      );

    /// <summary>
    /// Adopts an existing native pointer without creating a new native object.
    /// </summary>
    internal DefinitionalRepresentation (IntPtr h) : base (h) { }

    public DefinitionalRepresentation () : base (IntPtr.Zero) {
      try {
        // base(IntPtr.Zero) runs first, so handle stays zero until this call returns, and if the
        // call throws, construction fails.
        handle = StepRepr_DefinitionalRepresentation_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
