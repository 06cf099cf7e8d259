// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// Wraps a native id that names a tree storage: IsNull tests it, and openObject turns it into an
/// OdTvCDATreeStorage wrapper through Helpers.GetObject. The id does not derive from OdRxObject, so
/// it handles its own lifetime through IDisposable and a finalizer, deleting the native id once if
/// owned. Each call checks SWIGPendingException and rethrows a recorded native failure.
/// </summary>
public class OdTvCDATreeStorageId : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native id on release; cleared at the first release.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCDATreeStorageId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvCDATreeStorageId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCDATreeStorageId() {
    // Finalizer release; the flag is not read, so an owned id is still deleted.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit release leaves no work for the finalizer.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only the first release under the lock sees a non-zero handle and can delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCDATreeStorageId(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public bool IsNull() {
    // Returns the native answer unless an exception is pending; this wrapper does not test its own
    // handle first.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATreeStorageId_IsNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCDATreeStorage openObject() {
    // Performs no IsNull check itself; the result comes from Helpers.GetObject with both flags
    // true, and a pending exception is thrown after it has been built.
    OdTvCDATreeStorage ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCDATreeStorage>(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeStorageId_openObject(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
