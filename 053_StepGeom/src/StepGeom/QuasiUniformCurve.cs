/*
 * Wraps a native entity allocated by StepGeom_QuasiUniformCurve_Create_0 in its public constructor
 * or adopted by its internal one, adding no members of its own beyond what BSplineCurve provides.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace StepGeom {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class QuasiUniformCurve : BSplineCurve {
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformCurve_Create_0")]
    extern static System.IntPtr StepGeom_QuasiUniformCurve_Create_0 ();
    internal QuasiUniformCurve(System.IntPtr h) : base(h) {}
    public QuasiUniformCurve() : base(System.IntPtr.Zero) {
      try {
        handle = StepGeom_QuasiUniformCurve_Create_0 ();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
