/*
 * Holds import settings for another importer kind in a native object and adds no members of its
 * own beyond its lifecycle. The public constructor creates the native object with ownership,
 * connects the director and registers the instance with the delegate holder. Dispose deletes the
 * object while ownership is set, then lets the base clear its handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvJtImportParams : OdTvCustomBaseImportParams {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvJtImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvJtImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvJtImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared just before the delete, so repeated disposal skips it.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvJtImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvJtImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvJtImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Only the handle is passed, since this class has no overridable methods to route back to
    // managed code.
    TV_Visualize_GlobalsPINVOKE.OdTvJtImportParams_director_connect(swigCPtr);
  }

  private HandleRef swigCPtr;
private object locker = new object();
}
}
