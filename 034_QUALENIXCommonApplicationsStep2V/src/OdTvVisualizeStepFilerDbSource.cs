/*
 * Wraps a native STEP visualization source behind a HandleRef and forwards calls to it through the
 * PInvoke layer. The parameterless constructor creates a native instance and owns it, while the
 * pointer constructor adopts one with the given ownership flag. readFile passes the handle and
 * path to native code and wraps the returned pointer as an OdStepFile. Dispose or the finalizer
 * deletes the native object only when it is owned.
 */
namespace QUALENIX.CommonApplications.Step2Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <p>{group:StepModule_Classes}</p>
/// <p>Corresponding C++ library: Step2Visualize</p>
/// <remarks>Managed wrapper class for the native class OdTvVisualizeStepFilerDbSource</remarks>
/// </summary>
/// <remarks> The purpose of this class to visualize STEP files</remarks>
public class OdTvVisualizeStepFilerDbSource : global::System.IDisposable {
#pragma warning disable 1591
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeStepFilerDbSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizeStepFilerDbSource obj) {
    // A null wrapper maps to a zero handle, so it reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizeStepFilerDbSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag, and zeroing the handle below, makes a second Dispose or a later
          // finalizer run do nothing.
          swigCMemOwn = false;
          Step2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeStepFilerDbSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual QUALENIX.Sdai.sdai.OdStepFile readFile(string file) {
    QUALENIX.Sdai.sdai.OdStepFile retval = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>(Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFilerDbSource_readFile(swigCPtr, file), true, true);
    // A native error is stored as a pending exception during the call and is rethrown here, after
    // the result has been wrapped.
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdTvVisualizeStepFilerDbSource() : this(Step2Visualize_GlobalsPINVOKE.new_OdTvVisualizeStepFilerDbSource(), true) {
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
