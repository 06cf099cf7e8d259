/*
 * Wraps a native export-parameters object behind a managed handle, holding a destination file path
 * and an OdStreamBuf. The parameterless constructor creates and owns the native object, connects
 * the director and registers the wrapper with DelegateHolder, while the pointer constructor only
 * stores the handle and the ownership flag. Each accessor forwards the handle to a native entry
 * point and rethrows any exception left pending there.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{

public class OdTvBaseExportParams : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBaseExportParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBaseExportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvBaseExportParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so the check, the delete and the zeroing happen as one step. An owned
  /// object is deleted once and the handle is then zeroed, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvBaseExportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvBaseExportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBaseExportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setFilePath(string filePath) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseExportParams_setFilePath(swigCPtr, filePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of pBuffer is passed on, and this wrapper keeps no managed reference
  /// to the buffer.
  /// </summary>
  public void setStreamBuffer(OdStreamBuf pBuffer) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseExportParams_setStreamBuffer(swigCPtr, OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFilePath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseExportParams_getFilePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdStreamBuf getStreamBuffer() {
    // Helpers.GetRXObject turns the returned pointer into a managed OdStreamBuf, and the
    // pending-exception check runs only after that conversion.
    OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(TV_Visualize_GlobalsPINVOKE.OdTvBaseExportParams_getStreamBuffer(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseExportParams_director_connect(swigCPtr);
  }

}

}
