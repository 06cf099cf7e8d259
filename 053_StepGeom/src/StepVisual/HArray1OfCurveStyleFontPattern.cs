/*
 * Wraps a native one-dimensional array of curve-style font patterns. The constructor builds it
 * from inclusive bounds, Length, Lower and Upper report its shape, and Array1 and ChangeArray1
 * return an Array1OfCurveStyleFontPattern wrapper for the pointer each export returns. All calls
 * pass the inherited handle to OCasToDotNet.dll and turn native SEH faults and access violations
 * into OpenCascade.Exception.
 */
using System;

namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfCurveStyleFontPattern : OpenCascade.Handle {
    /// <summary>
    /// Every import takes the native pointer as its first argument, except the create export, which
    /// takes only the bounds and returns the new pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_Create_0")]
    extern static System.IntPtr StepVisual_HArray1OfCurveStyleFontPattern_Create_0(int Low, int Up);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_Length_3")]
    extern static int StepVisual_HArray1OfCurveStyleFontPattern_Length_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_Lower_4")]
    extern static int StepVisual_HArray1OfCurveStyleFontPattern_Lower_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_Upper_5")]
    extern static int StepVisual_HArray1OfCurveStyleFontPattern_Upper_5(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_Array1_9")]
    extern static System.IntPtr StepVisual_HArray1OfCurveStyleFontPattern_Array1_9(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfCurveStyleFontPattern_ChangeArray1_10")]
    extern static System.IntPtr StepVisual_HArray1OfCurveStyleFontPattern_ChangeArray1_10(System.IntPtr handle);
    
    internal HArray1OfCurveStyleFontPattern(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// For Low = 0 and Up = 4 the native array holds five patterns, since OpenCascade bounds are
    /// inclusive; the bounds are not checked on the managed side.
    /// </summary>
    public HArray1OfCurveStyleFontPattern(int Low, int Up) : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_HArray1OfCurveStyleFontPattern_Create_0(Low, Up);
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
    
    /// <summary>
    /// Length is queried natively rather than computed from Lower and Upper, though for OpenCascade
    /// arrays it equals Upper − Lower + 1.
    /// </summary>
    public virtual int Length()
    {
      try {
      int result = StepVisual_HArray1OfCurveStyleFontPattern_Length_3(handle);
        return result;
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
    
    public virtual int Lower()
    {
      try {
      int result = StepVisual_HArray1OfCurveStyleFontPattern_Lower_4(handle);
        return result;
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
    
    public virtual int Upper()
    {
      try {
      int result = StepVisual_HArray1OfCurveStyleFontPattern_Upper_5(handle);
        return result;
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
    
    /// <summary>
    /// Array1 and ChangeArray1 differ only in their native entry point; both wrap the returned
    /// pointer with Handle.Create and return the same managed type.
    /// </summary>
    public virtual StepVisual.Array1OfCurveStyleFontPattern Array1()
    {
      try {
      // If Handle.Create produces a wrapper of another type, the as cast returns null rather than
      // throwing, so callers can receive null.
      StepVisual.Array1OfCurveStyleFontPattern result = OpenCascade.Handle.Create(StepVisual_HArray1OfCurveStyleFontPattern_Array1_9(handle)) as StepVisual.Array1OfCurveStyleFontPattern;
        return result;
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
    
    public virtual StepVisual.Array1OfCurveStyleFontPattern ChangeArray1()
    {
      try {
      StepVisual.Array1OfCurveStyleFontPattern result = OpenCascade.Handle.Create(StepVisual_HArray1OfCurveStyleFontPattern_ChangeArray1_10(handle)) as StepVisual.Array1OfCurveStyleFontPattern;
        return result;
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
