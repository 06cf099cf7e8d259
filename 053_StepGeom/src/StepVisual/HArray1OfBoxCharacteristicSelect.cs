/*
 * Wraps a native one-dimensional array of box-characteristic selects that is created from Low and
 * Up bounds, and this class itself declares only queries for its size and bounds. Every query
 * sends the stored handle to OCasToDotNet.dll and returns the native answer unchanged. Native SEH
 * faults and access violations are rethrown as OpenCascade.Exception.
 */
using System;

namespace StepVisual {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfBoxCharacteristicSelect : OpenCascade.Handle {
    /// <summary>
    /// The create export takes only the two bounds and returns the new native pointer, which the
    /// constructor stores as the handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfBoxCharacteristicSelect_Create_0")]
    extern static System.IntPtr StepVisual_HArray1OfBoxCharacteristicSelect_Create_0(int Low, int Up);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfBoxCharacteristicSelect_Length_3")]
    extern static int StepVisual_HArray1OfBoxCharacteristicSelect_Length_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfBoxCharacteristicSelect_Lower_4")]
    extern static int StepVisual_HArray1OfBoxCharacteristicSelect_Lower_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_HArray1OfBoxCharacteristicSelect_Upper_5")]
    extern static int StepVisual_HArray1OfBoxCharacteristicSelect_Upper_5(System.IntPtr handle);
    
    internal HArray1OfBoxCharacteristicSelect(System.IntPtr h) : base(h) {}
    
    /// <summary>
    /// Low and Up are passed to native code unchecked; OpenCascade array bounds are inclusive, so
    /// Low = 1 and Up = 3 give three slots.
    /// </summary>
    public HArray1OfBoxCharacteristicSelect(int Low, int Up) : base (System.IntPtr.Zero) {
      try {
      handle = StepVisual_HArray1OfBoxCharacteristicSelect_Create_0(Low, Up);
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
    /// Nothing is cached on the managed side: Length, Lower and Upper each cross into native code
    /// on every call, so they report whatever the native array holds at that moment.
    /// </summary>
    public virtual int Length()
    {
      try {
      int result = StepVisual_HArray1OfBoxCharacteristicSelect_Length_3(handle);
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
    /// For an array built with Low = 1 and Up = 3, Lower gives 1, Upper gives 3 and Length gives 3,
    /// that is Upper − Lower + 1.
    /// </summary>
    public virtual int Lower()
    {
      try {
      int result = StepVisual_HArray1OfBoxCharacteristicSelect_Lower_4(handle);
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
      int result = StepVisual_HArray1OfBoxCharacteristicSelect_Upper_5(handle);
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
