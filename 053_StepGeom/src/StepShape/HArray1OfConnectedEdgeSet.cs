/*
 * Wraps a native array of ConnectedEdgeSet items whose index bounds are fixed when it is created
 * with Low and Up. The class only reports those bounds and the length, and it hands out the
 * underlying Array1OfConnectedEdgeSet through Array1 or ChangeArray1. Element access has no method
 * in this class and goes through the returned array wrapper. Each member makes one native call on
 * the inherited handle, and SEHException and AccessViolationException from that call are rethrown
 * as OpenCascade.Exception.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
public class HArray1OfConnectedEdgeSet : OpenCascade.Handle {
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_HArray1OfConnectedEdgeSet_Create_0(int Low,int Up);
  [DllImport("OCasToDotNet.dll")]
  private static extern int StepShape_HArray1OfConnectedEdgeSet_Length_3(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern int StepShape_HArray1OfConnectedEdgeSet_Lower_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern int StepShape_HArray1OfConnectedEdgeSet_Upper_5(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_HArray1OfConnectedEdgeSet_Array1_9(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_HArray1OfConnectedEdgeSet_ChangeArray1_10(IntPtr handle);
  /// <summary>
  /// Wraps an existing native pointer, so no array is allocated here.
  /// </summary>
  internal HArray1OfConnectedEdgeSet(IntPtr h) : base(h){}
  /// <summary>
  /// Low and Up go to the native creator unchanged, and nothing here checks that Low is at most Up.
  /// </summary>
  public HArray1OfConnectedEdgeSet(int Low,int Up) : base(IntPtr.Zero) {
    try {
      handle = StepShape_HArray1OfConnectedEdgeSet_Create_0(Low,Up);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual int Length() {
    try {
      // Length is read from native code on each call instead of being computed here from Lower and
      // Upper.
      int result = StepShape_HArray1OfConnectedEdgeSet_Length_3(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual int Lower() {
    try {
      // Returns the lower bound as stored natively; it is not assumed here to be zero or one.
      int result = StepShape_HArray1OfConnectedEdgeSet_Lower_4(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual int Upper() {
    try {
      // Returns the upper bound as stored natively; together with Lower it gives the valid index
      // range.
      int result = StepShape_HArray1OfConnectedEdgeSet_Upper_5(handle);
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual Array1OfConnectedEdgeSet Array1() {
    try {
      // If the returned wrapper is not an Array1OfConnectedEdgeSet, the as cast yields null
      // instead of throwing.
      Array1OfConnectedEdgeSet result = OpenCascade.Handle.Create(StepShape_HArray1OfConnectedEdgeSet_Array1_9(handle)) as Array1OfConnectedEdgeSet;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual Array1OfConnectedEdgeSet ChangeArray1() {
    try {
      // Uses a separate native accessor from Array1, but the result is wrapped and cast the same
      // way.
      Array1OfConnectedEdgeSet result = OpenCascade.Handle.Create(StepShape_HArray1OfConnectedEdgeSet_ChangeArray1_10(handle)) as Array1OfConnectedEdgeSet;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

}
}
