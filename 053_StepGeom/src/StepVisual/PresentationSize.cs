/*
 * Wraps a native presentation-size record that pairs a unit select with a PlanarBox size. The
 * public constructor obtains the native pointer. Init passes unit and size together, SetUnit and
 * SetSize pass them one at a time, and Unit and Size read them back through Handle.Create. Every
 * member passes the inherited handle to OCasToDotNet.dll and rethrows native SEH faults and access
 * violations as OpenCascade.Exception.
 */
using System;

namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class PresentationSize : MMgt.TShared {
    /// <summary>
    /// Arguments that are managed wrappers are sent as raw pointers, through the explicit IntPtr
    /// conversion applied at each call site.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_Create_0")]
    extern static System.IntPtr StepVisual_PresentationSize_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_Init_1")]
    extern static void StepVisual_PresentationSize_Init_1(System.IntPtr handle, System.IntPtr aUnit, System.IntPtr aSize);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_SetUnit_2")]
    extern static void StepVisual_PresentationSize_SetUnit_2(System.IntPtr handle, System.IntPtr aUnit);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_Unit_3")]
    extern static System.IntPtr StepVisual_PresentationSize_Unit_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_SetSize_4")]
    extern static void StepVisual_PresentationSize_SetSize_4(System.IntPtr handle, System.IntPtr aSize);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PresentationSize_Size_5")]
    extern static System.IntPtr StepVisual_PresentationSize_Size_5(System.IntPtr handle);
    
    internal PresentationSize(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// If the native create call faults, the exception leaves the constructor, so no partly built
    /// instance reaches the caller.
    /// </summary>
    public PresentationSize() : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_PresentationSize_Create_0();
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
    /// aUnit and aSize are converted in argument order and passed in one native call; the wrapper
    /// stores neither in a managed field.
    /// </summary>
    public virtual void Init(StepVisual.PresentationSizeAssignmentSelect aUnit, StepVisual.PlanarBox aSize)
    {
      try {
      StepVisual_PresentationSize_Init_1(handle, (System.IntPtr)aUnit, (System.IntPtr)aSize);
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
    
    public virtual void SetUnit(StepVisual.PresentationSizeAssignmentSelect aUnit)
    {
      try {
      StepVisual_PresentationSize_SetUnit_2(handle, (System.IntPtr)aUnit);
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
    /// Each read crosses into native code and wraps the returned pointer with Handle.Create; a type
    /// mismatch in the as cast returns null instead of throwing.
    /// </summary>
    public virtual StepVisual.PresentationSizeAssignmentSelect Unit()
    {
      try {
      StepVisual.PresentationSizeAssignmentSelect result = OpenCascade.Handle.Create(StepVisual_PresentationSize_Unit_3(handle)) as StepVisual.PresentationSizeAssignmentSelect;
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
    
    public virtual void SetSize(StepVisual.PlanarBox aSize)
    {
      try {
      StepVisual_PresentationSize_SetSize_4(handle, (System.IntPtr)aSize);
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
    /// Size follows the same path as Unit: it wraps the returned pointer and casts it to PlanarBox,
    /// giving null on a mismatch.
    /// </summary>
    public virtual StepVisual.PlanarBox Size()
    {
      try {
      StepVisual.PlanarBox result = OpenCascade.Handle.Create(StepVisual_PresentationSize_Size_5(handle)) as StepVisual.PlanarBox;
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
