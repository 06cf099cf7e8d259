// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvLayerId : global::System.IDisposable {
  /// <summary>
  /// Native layer id pointer; the HandleRef keeps this wrapper alive during native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native id on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLayerId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLayerId obj) {
    // Null maps to a zero pointer so native code receives a null id.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLayerId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first keeps the delete from running twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLayerId(swigCPtr);
        }
        // Later Dispose calls find a zero handle and return without doing anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Queries the native id on every call; the wrapper caches nothing.
  /// </summary>
  public virtual bool IsNull() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayerId_IsNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is sent as its int value, and the returned pointer is turned into an OdTvLayer by the
  /// kernel's Helpers.GetObject; the pending-error check comes after, so a native failure throws
  /// instead of returning that layer.
  /// </summary>
  public virtual OdTvLayer openObject(global::QUALENIX.Visualize.TV_Visualize.OdTv_OpenMode arg0) {
    OdTvLayer ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvLayer>(TV_Visualize_GlobalsPINVOKE.OdTvLayerId_openObject(swigCPtr, (int)arg0), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
