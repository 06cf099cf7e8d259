/*
 * Gives managed access to a native bounded array of STEP edges. The constructor has the library
 * allocate the array with the given bounds and keeps the pointer. Length, Lower and Upper read the
 * bounds back, while Array1 and ChangeArray1 return the underlying array as an Array1OfEdge
 * wrapper. Each call hands the stored handle to one native entry point and turns native faults
 * into OpenCascade.Exception.
 */
namespace StepShape {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class HArray1OfEdge : OpenCascade.Handle {
    /// <summary>
    /// Low and Up are passed unchanged, and no bounds check is made on the managed side.
    /// </summary>
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfEdge_Create_0 (
      int Low, int Up);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_Length_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfEdge_Length_3 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_Lower_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfEdge_Lower_4 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_Upper_5")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_HArray1OfEdge_Upper_5 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_Array1_9")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfEdge_Array1_9 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_HArray1OfEdge_ChangeArray1_10")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_HArray1OfEdge_ChangeArray1_10 (
      IntPtr handle);

    /// <summary>
    /// Wraps a pointer already returned by native code without allocating a new array.
    /// </summary>
    internal HArray1OfEdge (IntPtr h) : base (h) { }

    public HArray1OfEdge (int Low, int Up) : base (IntPtr.Zero) {
      try {
        handle = StepShape_HArray1OfEdge_Create_0 (Low, Up);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// In OpenCascade's one-dimensional arrays the length counts both bounds, Up − Low + 1, so an
    /// array made with Low 1 and Up 3 reports Length 3, Lower 1 and Upper 3.
    /// </summary>
    public virtual int Length () {
      try {
        int d = StepShape_HArray1OfEdge_Length_3 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual int Lower () {
      try {
        int d = StepShape_HArray1OfEdge_Lower_4 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual int Upper () {
      try {
        int d = StepShape_HArray1OfEdge_Upper_5 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Builds a managed wrapper around the pointer returned by native code, and the as cast gives
    /// null if that wrapper is not an Array1OfEdge.
    /// </summary>
    public virtual Array1OfEdge Array1 () {
      try {
        Array1OfEdge d = OpenCascade.Handle.Create (StepShape_HArray1OfEdge_Array1_9 (handle)) as Array1OfEdge;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Differs from Array1 on the managed side only in the native entry point it calls, and it
    /// returns the same wrapper type.
    /// </summary>
    public virtual Array1OfEdge ChangeArray1 () {
      try {
        Array1OfEdge d = OpenCascade.Handle.Create (StepShape_HArray1OfEdge_ChangeArray1_10 (handle)) as Array1OfEdge;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
