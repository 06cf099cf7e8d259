// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvId : global::System.IDisposable {
  /// <summary>
  /// Native id pointer; the HandleRef keeps this wrapper reachable until each native call returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native id; when false the pointer is borrowed and only
  /// forgotten.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvId obj) {
    // A null id becomes a zero pointer, so native code receives null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvId() {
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
          // Ownership is dropped before the delete so a repeat Dispose or the finalizer cannot
          // free the id twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvId(swigCPtr);
        }
        // Once zeroed, the handle makes every later Dispose skip the block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The parameters go over as their native pointer, so a null arg0 is sent as zero; arg1 is
  /// forwarded untouched.
  /// </summary>
  public virtual void importFile(global::QUALENIX.Visualize.TV_Visualize.OdTvBaseImportParams arg0, global::System.IntPtr arg1) {
    TV_Visualize_GlobalsPINVOKE.OdTvId_importFile(swigCPtr, global::QUALENIX.Visualize.TV_Visualize.OdTvBaseImportParams.getCPtr(arg0), arg1);
    // Any error the native call left pending is rethrown here as a managed exception, so a failed
    // import reaches the caller.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native id on every call; nothing is cached in the wrapper.
  /// </summary>
  public virtual bool isNull() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvId_isNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode enum is passed as its int value, and no opened object comes back to managed code.
  /// </summary>
  public virtual void openObject(global::QUALENIX.Visualize.TV_Visualize.OdTv_OpenMode arg0) {
    TV_Visualize_GlobalsPINVOKE.OdTvId_openObject(swigCPtr, (int)arg0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file name is marshalled by the glue class; both flags and arg3 are forwarded unchanged.
  /// </summary>
  public virtual void readFile(string arg0, bool arg1, bool arg2, global::System.IntPtr arg3) {
    TV_Visualize_GlobalsPINVOKE.OdTvId_readFile(swigCPtr, arg0, arg1, arg2, arg3);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument shape as readFile but a separate native entry point.
  /// </summary>
  public virtual void readVSFX(string arg0, bool arg1, bool arg2, global::System.IntPtr arg3) {
    TV_Visualize_GlobalsPINVOKE.OdTvId_readVSFX(swigCPtr, arg0, arg1, arg2, arg3);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeDatabase(global::System.IntPtr arg0) {
    TV_Visualize_GlobalsPINVOKE.OdTvId_removeDatabase(swigCPtr, arg0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native id only; the handle and ownership flag stay as they were, so an owning
  /// wrapper still deletes it on Dispose.
  /// </summary>
  public virtual void setNull() {
    TV_Visualize_GlobalsPINVOKE.OdTvId_setNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
