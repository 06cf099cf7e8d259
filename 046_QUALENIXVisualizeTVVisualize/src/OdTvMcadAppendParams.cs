/*
 * Wraps a native append-parameters object that extends the MCAD import parameters, keeping its own
 * native handle next to the upcast one passed to the base. The parameterless constructor creates
 * and owns a new native object. Dispose deletes it only while ownership is held, then disposes the
 * base.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/**
 * <summary>
 * Corresponds to C++ <c>OdTvMcadAppendParams</c> class.
 * </summary>
 */
public class OdTvMcadAppendParams : OdTvMcadImportParams {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMcadAppendParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvMcadAppendParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMcadAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing ownership before the delete and zeroing the handle after it make any repeated
      // Dispose call skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvMcadAppendParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvMcadAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvMcadAppendParams(), true) {
    // Checked after the native constructor returns, so a failure during creation surfaces here as
    // a managed exception.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
