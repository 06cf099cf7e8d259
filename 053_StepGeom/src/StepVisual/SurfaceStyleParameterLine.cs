/*
 * Wraps a native surface-style parameter-line record made of a CurveStyle for the lines and an
 * array of direction-count selects. The public constructor obtains the pointer. Init supplies both
 * parts together, the setters pass them singly, and the getters read them back through
 * Handle.Create. DirectionCountsValue and NbDirectionCounts ask native code for one entry and for
 * the entry count. Each call passes the inherited handle to OCasToDotNet.dll and rethrows native
 * SEH faults and access violations as OpenCascade.Exception.
 */
using System;

namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SurfaceStyleParameterLine : MMgt.TShared {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_Create_0")]
    extern static System.IntPtr StepVisual_SurfaceStyleParameterLine_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_Init_1")]
    extern static void StepVisual_SurfaceStyleParameterLine_Init_1(System.IntPtr handle, System.IntPtr aStyleOfParameterLines, System.IntPtr aDirectionCounts);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2")]
    extern static void StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2(System.IntPtr handle, System.IntPtr aStyleOfParameterLines);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3")]
    extern static System.IntPtr StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4")]
    extern static void StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4(System.IntPtr handle, System.IntPtr aDirectionCounts);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_DirectionCounts_5")]
    extern static System.IntPtr StepVisual_SurfaceStyleParameterLine_DirectionCounts_5(System.IntPtr handle);
    /// <summary>
    /// Takes the handle and an element number and returns the pointer of one direction-count entry;
    /// num is forwarded as given.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6")]
    extern static System.IntPtr StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6(System.IntPtr handle, int num);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7")]
    extern static int StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7(System.IntPtr handle);
    
    internal SurfaceStyleParameterLine(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// The base receives a zero pointer and the field is set from the native create call; a fault
    /// there propagates out of the constructor.
    /// </summary>
    public SurfaceStyleParameterLine() : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_SurfaceStyleParameterLine_Create_0();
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
    /// Both arguments go to native code in one call; the managed object keeps no field for them, so
    /// every later read asks native code.
    /// </summary>
    public virtual void Init(StepVisual.CurveStyle aStyleOfParameterLines, StepVisual.HArray1OfDirectionCountSelect aDirectionCounts)
    {
      try {
      StepVisual_SurfaceStyleParameterLine_Init_1(handle, (System.IntPtr)aStyleOfParameterLines, (System.IntPtr)aDirectionCounts);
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
    /// Only the CurveStyle pointer is passed; the direction-count array is left to its own setter.
    /// </summary>
    public virtual void SetStyleOfParameterLines(StepVisual.CurveStyle aStyleOfParameterLines)
    {
      try {
      StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2(handle, (System.IntPtr)aStyleOfParameterLines);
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
    
    public virtual StepVisual.CurveStyle StyleOfParameterLines()
    {
      try {
      StepVisual.CurveStyle result = OpenCascade.Handle.Create(StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3(handle)) as StepVisual.CurveStyle;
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
    /// Passes a whole HArray1OfDirectionCountSelect as one pointer, not single entries; per-entry
    /// reads go through DirectionCountsValue.
    /// </summary>
    public virtual void SetDirectionCounts(StepVisual.HArray1OfDirectionCountSelect aDirectionCounts)
    {
      try {
      StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4(handle, (System.IntPtr)aDirectionCounts);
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
    /// Returns a wrapper for the array pointer; the as cast gives null if Handle.Create yields a
    /// different type.
    /// </summary>
    public virtual StepVisual.HArray1OfDirectionCountSelect DirectionCounts()
    {
      try {
      StepVisual.HArray1OfDirectionCountSelect result = OpenCascade.Handle.Create(StepVisual_SurfaceStyleParameterLine_DirectionCounts_5(handle)) as StepVisual.HArray1OfDirectionCountSelect;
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
    /// num is not range-checked on the managed side; which numbers are accepted is decided
    /// natively, and NbDirectionCounts gives the count to loop against.
    /// </summary>
    public virtual StepVisual.DirectionCountSelect DirectionCountsValue(int num)
    {
      try {
      StepVisual.DirectionCountSelect result = OpenCascade.Handle.Create(StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6(handle, num)) as StepVisual.DirectionCountSelect;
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
    /// The count is read natively on each call rather than cached, so it reflects any earlier
    /// SetDirectionCounts or Init.
    /// </summary>
    public virtual int NbDirectionCounts()
    {
      try {
      int result = StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7(handle);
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
