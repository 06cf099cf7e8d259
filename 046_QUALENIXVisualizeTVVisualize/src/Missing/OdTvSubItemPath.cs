// Missing from the first commit: written from its callers in this part and the Renrano code, in the
// wrapper form of the part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvSubItemPath : global::System.IDisposable {
  /// <summary>
  /// Native path pointer; the HandleRef keeps this wrapper reachable until each native call
  /// returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native path; when false it only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSubItemPath(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvSubItemPath obj) {
    // Null maps to a zero pointer for the native side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvSubItemPath() {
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
          // Ownership is dropped before the delete so a second Dispose cannot free the path again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSubItemPath(swigCPtr);
        }
        // With a zero handle, every later Dispose does nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native path and takes ownership, so Dispose will delete it.
  /// </summary>
  public OdTvSubItemPath() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSubItemPath__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null; otherwise the array wrapper is built without ownership, so
  /// disposing it frees nothing native.
  /// </summary>
  public virtual OdTvEntityIdsArray entitiesIds() {
    global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvSubItemPath_entitiesIds(swigCPtr);
    OdTvEntityIdsArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTvEntityIdsArray(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
