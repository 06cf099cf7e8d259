/*
 * Wraps native DWG append parameters, extending OdTvDwgImportParams with two boolean settings,
 * each written and read through the stored handle. Every call rethrows any exception the native
 * side left pending, and Dispose deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDwgAppendParams : OdTvDwgImportParams {
  private new HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgAppendParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDwgAppendParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete means a repeated Dispose only zeros the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgAppendParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor, so beyond native creation and the pending-exception check
  /// it runs no further setup.
  /// </summary>
  public OdTvDwgAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgAppendParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOverrideDevicePalette(bool bSet) {
    // The flag is handed to native code as is, and getOverrideDevicePalette reads it back through
    // the same handle.
    TV_Visualize_GlobalsPINVOKE.OdTvDwgAppendParams_setOverrideDevicePalette(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getOverrideDevicePalette() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgAppendParams_getOverrideDevicePalette(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseNewPDMODE(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgAppendParams_setUseNewPDMODE(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseNewPDMODE() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgAppendParams_getUseNewPDMODE(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
