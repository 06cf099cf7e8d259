/*
 * Wraps a native append-parameters object behind a managed handle so callers can set and read a
 * target path and a source path. The parameterless constructor creates the native object and owns
 * it, while the pointer constructor wraps an existing one with whatever ownership the caller
 * passes. Every accessor calls a native entry point with the stored handle and then rethrows any
 * exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{

public class OdTvBaseAppendToParams : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBaseAppendToParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBaseAppendToParams obj) {
    // A null wrapper yields a zero handle, so native calls get a null pointer rather than a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvBaseAppendToParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Explicit Dispose and the finalizer take the same path. Ownership is cleared before the delete
  /// and the handle is zeroed after it, so a second call finds a zero handle and deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvBaseAppendToParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvBaseAppendToParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBaseAppendToParams(), true) {
    // Native failures are recorded as pending rather than thrown, and this check rethrows them
    // before any further setup runs.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setFilePath(string filePath) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseAppendToParams_setFilePath(swigCPtr, filePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSourceFilePath(string filePath) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseAppendToParams_setSourceFilePath(swigCPtr, filePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFilePath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseAppendToParams_getFilePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSourceFilePath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseAppendToParams_getSourceFilePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseAppendToParams_director_connect(swigCPtr);
  }

}

}
