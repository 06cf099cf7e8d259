/*
 * Wraps a native curve object that holds a name, a basis Surface and a DefinitionalRepresentation
 * reference, forwarding each call to OCasToDotNet.dll through the inherited handle. After the
 * public constructor creates the native object, Init fills in either the name alone or all three
 * values. The paired setters and getters then change or read the surface and the reference one at
 * a time. Getters turn the returned pointer into a managed object with OpenCascade.Handle.Create
 * and cast it with as, so a wrapper of an unexpected type comes back as null. Native failures
 * surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepGeom {
  [SuppressUnmanagedCodeSecurity]
  public class Pcurve : StepGeom.Curve {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_Pcurve_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Pcurve_Init_1(System.IntPtr handle, System.IntPtr aName);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_Init_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Pcurve_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aBasisSurface, System.IntPtr aReferenceToCurve);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_SetBasisSurface_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Pcurve_SetBasisSurface_3(System.IntPtr handle, System.IntPtr aBasisSurface);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_BasisSurface_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_Pcurve_BasisSurface_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_SetReferenceToCurve_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepGeom_Pcurve_SetReferenceToCurve_5(System.IntPtr handle, System.IntPtr aReferenceToCurve);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Pcurve_ReferenceToCurve_6")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepGeom_Pcurve_ReferenceToCurve_6(System.IntPtr handle);
    /// <summary>
    /// Adopts an existing native pointer without creating anything and without exception
    /// translation.
    /// </summary>
    internal Pcurve(System.IntPtr h) : base(h) {
    }
    /// <summary>
    /// Starts the base with IntPtr.Zero, then stores the pointer of the newly created native object
    /// in handle; if creation faults, the exception is translated.
    /// </summary>
    public Pcurve() : base(System.IntPtr.Zero) {
      try {
      handle = StepGeom_Pcurve_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Sets only the name; the basis surface and the reference are not passed, so they need
    /// SetBasisSurface and SetReferenceToCurve or the three-argument Init.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName) {
      try {
        StepGeom_Pcurve_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Each argument reaches native code as the pointer obtained by casting it to
    /// OpenCascade.Handle and then to IntPtr; the argument order must match the native Init.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
      try {
        StepGeom_Pcurve_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aBasisSurface, (System.IntPtr)(OpenCascade.Handle)aReferenceToCurve);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces only the basis surface; the name and the reference are not part of this call.
    /// </summary>
    public virtual void SetBasisSurface(StepGeom.Surface aBasisSurface) {
      try {
        StepGeom_Pcurve_SetBasisSurface_3(handle, (System.IntPtr)(OpenCascade.Handle)aBasisSurface);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Builds the result from the pointer that the native getter returns; if the wrapper from
    /// Create is not a Surface, the as cast yields null instead of throwing.
    /// </summary>
    public virtual StepGeom.Surface BasisSurface() {
      try {
        StepGeom.Surface _ret = OpenCascade.Handle.Create(StepGeom_Pcurve_BasisSurface_4(handle)) as StepGeom.Surface;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces only the curve reference, passed as a native pointer.
    /// </summary>
    public virtual void SetReferenceToCurve(StepRepr.DefinitionalRepresentation aReferenceToCurve) {
      try {
        StepGeom_Pcurve_SetReferenceToCurve_5(handle, (System.IntPtr)(OpenCascade.Handle)aReferenceToCurve);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same pattern as BasisSurface: the native pointer goes through Create, and the as cast yields
    /// null if the result is not a DefinitionalRepresentation.
    /// </summary>
    public virtual StepRepr.DefinitionalRepresentation ReferenceToCurve() {
      try {
        StepRepr.DefinitionalRepresentation _ret = OpenCascade.Handle.Create(StepGeom_Pcurve_ReferenceToCurve_6(handle)) as StepRepr.DefinitionalRepresentation;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
