// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvGeometryDataIterator : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native iterator, kept reachable through the HandleRef during native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native iterator (true) or only forgets it (false).
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGeometryDataIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGeometryDataIterator obj) {
    // Null gives a zero HandleRef, so native code sees a null iterator.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvGeometryDataIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed one just clears its handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGeometryDataIterator(swigCPtr);
        }
        // After this a repeat Dispose finds a zero handle and does nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new OdTvGeometryDataId that owns it, so every result
  /// is a separate id for the caller to dispose; a pending native error is rethrown only after that
  /// wrapper is built.
  /// </summary>
  public virtual OdTvGeometryDataId getGeometryData() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataIterator_getGeometryData(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
