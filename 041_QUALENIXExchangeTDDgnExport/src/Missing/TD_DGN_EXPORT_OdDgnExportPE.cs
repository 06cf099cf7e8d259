// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Exchange.TD_DgnExport {

public class TD_DGN_EXPORT_OdDgnExportPE : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose frees the native object; when false, Dispose only drops the handle and
  /// leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_DGN_EXPORT_OdDgnExportPE(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_DGN_EXPORT_OdDgnExportPE obj) {
    // A null wrapper maps to a zero handle, so a native call can receive a null argument instead
    // of the wrapper throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TD_DGN_EXPORT_OdDgnExportPE() {
    // Runs only when Dispose was never called, because Dispose calls SuppressFinalize.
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
          // Cleared before the native delete so that a second Dispose, or the finalizer, cannot
          // free the same object twice.
          swigCMemOwn = false;
          TD_DgnExport_GlobalsPINVOKE.delete_TD_DGN_EXPORT_OdDgnExportPE(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual void subExportElement(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pDbEntity, global::QUALENIX.Dgn.TG_Db.OdDgElement owner) {
    TD_DgnExport_GlobalsPINVOKE.TD_DGN_EXPORT_OdDgnExportPE_subExportElement(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pDbEntity), global::QUALENIX.Dgn.TG_Db.OdDgElement.getCPtr(owner));
    // An exception the native side left pending during the call is thrown here, so it reaches the
    // caller instead of being lost.
    if (TD_DgnExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
