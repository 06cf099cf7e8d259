/*
 * Creates a native draughting pre-defined curve font through OCasToDotNet.dll and wraps its
 * pointer; the public constructor starts the base with a zero pointer, stores the native result
 * and rethrows native faults as OpenCascade.Exception, while the internal one adopts an existing
 * pointer.
 */
using System;

namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class DraughtingPreDefinedCurveFont : StepVisual.PreDefinedCurveFont {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_DraughtingPreDefinedCurveFont_Create_0")]
    extern static System.IntPtr StepVisual_DraughtingPreDefinedCurveFont_Create_0();
    
    internal DraughtingPreDefinedCurveFont(System.IntPtr h) : base(h) {}
    
    public DraughtingPreDefinedCurveFont() : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_DraughtingPreDefinedCurveFont_Create_0();
      }
      catch(System.Runtime.InteropServices.SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
