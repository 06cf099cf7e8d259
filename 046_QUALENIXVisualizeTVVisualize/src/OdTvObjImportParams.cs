/*
 * Exposes three boolean import options stored in a native object, each read or written through the
 * interop layer using the stored handle. After each native call the code checks for an exception
 * the native side left pending and rethrows it. The parameterless constructor creates and owns the
 * native object, connects director callbacks and passes this instance to the delegate holder.
 * Dispose deletes the owned native object once, zeroes the handle and then runs the base class's
 * Dispose.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvObjImportParams : OdTvCustomBaseImportParams {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvObjImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvObjImportParams obj) {
    // A null wrapper yields a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {

    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete stops a second Dispose from freeing the object
          // again; the handle is zeroed even when it is not owned.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvObjImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvObjImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvObjImportParams(), true) {
    // The pending check comes first, so callbacks are never connected to an object whose creation
    // failed.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The returned transaction is not stored; the call only queries the memory manager.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public bool getBrepFlipUVCoordinates() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_getBrepFlipUVCoordinates(swigCPtr);
    // Native errors are recorded as pending rather than thrown across the boundary, so this check
    // must run before the result is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepFlipUVCoordinates(bool bBrepFlipUVCoordinates) {
    TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_setBrepFlipUVCoordinates(swigCPtr, bBrepFlipUVCoordinates);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_getImportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportBrepAsBrep(bool bImportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_setImportBrepAsBrep(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCalculateNormals() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_getCalculateNormals(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCalculateNormals(bool bCalculateNormals) {
    TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_setCalculateNormals(swigCPtr, bCalculateNormals);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Links the native object to this managed instance so native code can call into it; only the
    // parameterless constructor calls this.
    TV_Visualize_GlobalsPINVOKE.OdTvObjImportParams_director_connect(swigCPtr);
  }

}

}
