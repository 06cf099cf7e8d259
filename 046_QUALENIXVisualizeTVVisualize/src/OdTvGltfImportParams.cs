/*
 * Wraps native glTF import parameters and lets a managed instance take part in native virtual
 * calls. The default constructor creates an owned native object, connects the SWIG director and
 * passes the instance to DelegateHolder; the pointer constructor does none of this, so wrappers
 * over existing native objects stay unconnected.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class OdTvGltfImportParams : OdTvCustomBaseImportParams {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGltfImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGltfImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGltfImportParams obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGltfImportParams(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs after this level has dropped its handle, so the base can release its own state last.
      base.Dispose(disposing);
    }
  }

  public OdTvGltfImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGltfImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting comes after the pending-exception check, so a failed native construction never
    // reaches the director call.
    SwigDirectorConnect();
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvGltfImportParams>(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
{
var autoDeleter = memMgr.GetCurrentTransaction();
}
  }

  private void SwigDirectorConnect() {
    // Hands this object's handle to the native director hook so native virtual calls can reach the
    // managed instance.
    TV_Visualize_GlobalsPINVOKE.OdTvGltfImportParams_director_connect(swigCPtr);
  }


}

}
