/*
 * Creates a native object that is both a definitional representation and a shape representation,
 * and keeps its pointer. Every member other than the constructors is inherited through
 * StepRepr.DefinitionalRepresentation.
 */
namespace StepShape {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class DefinitionalRepresentationAndShapeRepresentation : StepRepr.DefinitionalRepresentation {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_DefinitionalRepresentationAndShapeRepresentation_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_DefinitionalRepresentationAndShapeRepresentation_Create_0 (
      );

    /// <summary>
    /// Adopts a pointer obtained elsewhere, and no native create call is made.
    /// </summary>
    internal DefinitionalRepresentationAndShapeRepresentation (IntPtr h) : base (h) { }

    public DefinitionalRepresentationAndShapeRepresentation () : base (IntPtr.Zero) {
      try {
        // The handle is only assigned once the native create call succeeds, and a failure is
        // reported as OpenCascade.Exception.
        handle = StepShape_DefinitionalRepresentationAndShapeRepresentation_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
