/*
 * Wraps a native import-parameter object whose only addition over its base is a default color,
 * read and written as a uint. The public constructor creates and owns a native object and rethrows
 * any pending native error. It then connects a director that registers no callbacks and hands this
 * instance to DelegateHolder.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCustomBaseImportParams : OdTvBaseImportParams {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCustomBaseImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCustomBaseImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCustomBaseImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCustomBaseImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvCustomBaseImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCustomBaseImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var __mgbldr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var __mgbldrtr = __mgbldr.GetCurrentTransaction();
  }

  /// <summary>
  /// The uint goes to native code unchanged, and getDefaultColor returns the native value
  /// unchanged; no color conversion happens on the managed side.
  /// </summary>
  public void setDefaultColor(uint defcolor) {
    TV_Visualize_GlobalsPINVOKE.OdTvCustomBaseImportParams_setDefaultColor(swigCPtr, defcolor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getDefaultColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCustomBaseImportParams_getDefaultColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Static lookup of the native class name behind a raw pointer, through this class's own entry
    /// point.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr)
    {
        string ret = TV_Visualize_GlobalsPINVOKE.OdTvCustomBaseImportParams_getRealClassName(ptr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

  /// <summary>
  /// Passes only the pointer and no delegates, because this class declares no methods for native
  /// code to call back.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvCustomBaseImportParams_director_connect(swigCPtr);
  }

}

}
