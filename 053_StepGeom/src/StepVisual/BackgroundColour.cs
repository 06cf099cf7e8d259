/*
 * Wraps a native background-colour record held behind an opaque pointer, and every member passes
 * the inherited handle to an export of OCasToDotNet.dll. The public constructor obtains that
 * pointer. Init or SetPresentation then passes an AreaOrView to native code, and Presentation
 * reads one back through OpenCascade.Handle.Create. Native SEHException and
 * AccessViolationException faults reach callers as OpenCascade.Exception.
 */
using System;

namespace StepVisual {
  /// <summary>
  /// The attribute skips the runtime's security stack walk on each unmanaged call made from this
  /// class.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class BackgroundColour : StepVisual.Colour {
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_BackgroundColour_Create_0")]
    extern static System.IntPtr StepVisual_BackgroundColour_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_BackgroundColour_Init_1")]
    extern static void StepVisual_BackgroundColour_Init_1(System.IntPtr handle, System.IntPtr aPresentation);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_BackgroundColour_SetPresentation_2")]
    extern static void StepVisual_BackgroundColour_SetPresentation_2(System.IntPtr handle, System.IntPtr aPresentation);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_BackgroundColour_Presentation_3")]
    extern static System.IntPtr StepVisual_BackgroundColour_Presentation_3(System.IntPtr handle);
    
    /// <summary>
    /// Adopts a pointer that already exists on the native side instead of creating a new record;
    /// being internal, only this assembly can wrap raw pointers this way.
    /// </summary>
    internal BackgroundColour(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// The base is built with a zero pointer and the field is then filled from the native create
    /// call; if that call faults, the constructor throws and no instance reaches the caller.
    /// </summary>
    public BackgroundColour() : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_BackgroundColour_Create_0();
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
    /// Init and SetPresentation pass the same converted pointer; on the managed side they differ
    /// only in which native entry point they call.
    /// </summary>
    public virtual void Init(StepVisual.AreaOrView aPresentation)
    {
      try {
      StepVisual_BackgroundColour_Init_1(handle, (System.IntPtr)aPresentation);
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
    
    public virtual void SetPresentation(StepVisual.AreaOrView aPresentation)
    {
      try {
      StepVisual_BackgroundColour_SetPresentation_2(handle, (System.IntPtr)aPresentation);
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
    
    public virtual StepVisual.AreaOrView Presentation()
    {
      try {
      // The as cast yields null instead of throwing when the wrapper built by Handle.Create is not
      // an AreaOrView.
      StepVisual.AreaOrView result = OpenCascade.Handle.Create(StepVisual_BackgroundColour_Presentation_3(handle)) as StepVisual.AreaOrView;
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
