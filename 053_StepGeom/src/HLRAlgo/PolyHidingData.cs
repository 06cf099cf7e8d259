/*
 * Wraps a native HLRAlgo_PolyHidingData object behind a managed handle. The public constructor
 * asks the native library to create the object, and Set forwards seven values to it. Native faults
 * in either call are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
namespace HLRAlgo {
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class PolyHidingData : OpenCascade.Handle {
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr HLRAlgo_PolyHidingData_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void HLRAlgo_PolyHidingData_Set_1(IntPtr handle, int Index, int Minim, int Maxim, double A, double B, double C, double D);
    /// <summary>
    /// Adopts a native pointer that already exists instead of creating a new native object.
    /// </summary>
    internal PolyHidingData(IntPtr h):base(h){}
    
    public PolyHidingData():base(IntPtr.Zero){
      try {
        handle=HLRAlgo_PolyHidingData_Create_0();
      }catch(SEHException ex){
        throw new OpenCascade.Exception();
      }catch(AccessViolationException ex){
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
      /// <summary>
      /// Passes every argument by value in the declared order, and nothing here checks Index, Minim
      /// or Maxim, so the order must match the native signature exactly.
      /// </summary>
      public virtual void Set(int Index, int Minim, int Maxim, double A, double B, double C, double D) {
        try {
          HLRAlgo_PolyHidingData_Set_1(handle, Index, Minim, Maxim, A, B, C, D);
        }catch(SEHException ex){
          throw new OpenCascade.Exception();
        }catch(AccessViolationException ex){
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
      }
    }
}
