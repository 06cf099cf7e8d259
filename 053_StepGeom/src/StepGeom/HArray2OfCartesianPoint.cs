/*
 * Wraps a native two-dimensional array of StepGeom cartesian points held in the OCasToDotNet
 * library, exposing its lengths, its bounds and its underlying Array2OfCartesianPoint. Each public
 * method passes the pointer kept in the inherited handle field to one P/Invoke entry point and
 * returns the result, so the wrapper holds no state of its own beyond that pointer. A native fault
 * that surfaces as SEHException or AccessViolationException is rethrown as OpenCascade.Exception,
 * and only the access violation case carries a message.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

/// <summary>
/// On runtimes that enforce code access security, this attribute removes the stack walk that would
/// otherwise run on each native call declared in the class.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class HArray2OfCartesianPoint : OpenCascade.Handle {
  /// <summary>
  /// Each import names its export through EntryPoint, so that string, not the C# method name,
  /// decides which native function runs. Every import except Create_0 takes the native object
  /// pointer as its first argument.
  /// </summary>
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_Create_0")] extern static private System.IntPtr StepGeom_HArray2OfCartesianPoint_Create_0 (System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_ColLength_3")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_ColLength_3 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_RowLength_4")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_RowLength_4 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_LowerCol_5")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_LowerCol_5 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_LowerRow_6")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_LowerRow_6 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_UpperCol_7")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_UpperCol_7 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_UpperRow_8")] extern static private System.Int32 StepGeom_HArray2OfCartesianPoint_UpperRow_8 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_Array2_12")] extern static private System.IntPtr StepGeom_HArray2OfCartesianPoint_Array2_12 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_HArray2OfCartesianPoint_ChangeArray2_13")] extern static private System.IntPtr StepGeom_HArray2OfCartesianPoint_ChangeArray2_13 (System.IntPtr handle);


  /// <summary>
  /// Wraps a native pointer obtained elsewhere without creating a new native array. Because it is
  /// internal, only code in this assembly can use it.
  /// </summary>
  internal HArray2OfCartesianPoint (System.IntPtr h) : base (h) {}
  /// <summary>
  /// Starts the base with a zero pointer, then stores the pointer Create_0 returns in handle. R1,
  /// R2, C1 and C2 go to the native side unchanged and in that order, and the managed side checks
  /// none of them. If the native call faults, the constructor throws and the caller gets no object.
  /// </summary>
  public HArray2OfCartesianPoint (System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2) : base (System.IntPtr.Zero) {
     //OCC195
     try {
       handle = StepGeom_HArray2OfCartesianPoint_Create_0 (R1, R2, C1, C2);
     } catch (SEHException) {
       // The caught SEHException is not passed to the new exception, so its native error code does
       // not reach the caller.
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// ColLength, RowLength and the four bound queries after them follow one pattern: pass the
  /// pointer and return the native integer as is. Nothing is cached, so each call crosses into
  /// native code again.
  /// </summary>
  public virtual int ColLength () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_ColLength_3 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int RowLength () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_RowLength_4 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int LowerCol () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_LowerCol_5 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int LowerRow () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_LowerRow_6 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int UpperCol () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_UpperCol_7 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int UpperRow () {
     //OCC195
     try {
      int retVal = StepGeom_HArray2OfCartesianPoint_UpperRow_8 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Handle.Create wraps the returned pointer and the as cast narrows it. If the wrapper it builds
  /// is not an Array2OfCartesianPoint, the caller gets null instead of an InvalidCastException.
  /// </summary>
  public virtual Array2OfCartesianPoint Array2 () {
     //OCC195
     try {
      Array2OfCartesianPoint retVal = OpenCascade.Handle.Create (StepGeom_HArray2OfCartesianPoint_Array2_12 ((System.IntPtr) handle)) as Array2OfCartesianPoint;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Takes the same managed steps as Array2 and differs only in the export it calls. Any difference
  /// between the two results is decided on the native side.
  /// </summary>
  public virtual Array2OfCartesianPoint ChangeArray2 () {
     //OCC195
     try {
      Array2OfCartesianPoint retVal = OpenCascade.Handle.Create (StepGeom_HArray2OfCartesianPoint_ChangeArray2_13 ((System.IntPtr) handle)) as Array2OfCartesianPoint;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
}

}
