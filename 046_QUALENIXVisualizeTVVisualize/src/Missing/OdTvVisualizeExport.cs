// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvVisualizeExport : global::System.IDisposable {
  /// <summary>
  /// Native exporter pointer; the HandleRef keeps this wrapper alive during each export call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native exporter on disposal; exporters handed out
  /// by OdTvVisualizeExportModule arrive with false.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeExport(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualizeExport obj) {
    // A null exporter becomes a zero pointer for native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizeExport() {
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
          // Ownership is dropped first so the delete cannot run twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvVisualizeExport(swigCPtr);
        }
        // A zeroed handle turns repeat Dispose calls into no-ops.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Writes the database named by tvDatabaseId to fileName through the first native overload; the
  /// returned int is cast to OdTvResult, and since C# enum casts do no range check, an unlisted
  /// code comes back as a bare value.
  /// </summary>
  public virtual global::QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(global::QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDatabaseId, string fileName) {
    global::QUALENIX.Visualize.TV_Visualize.OdTvResult ret = (global::QUALENIX.Visualize.TV_Visualize.OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeExport_exportTo__SWIG_0(swigCPtr, global::QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDatabaseId), fileName);
    // An error recorded natively during export is rethrown here, so it reaches the caller as an
    // exception and no result is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream variant with its own native entry point; a null pStreamBuf or database id is sent as a
  /// zero pointer, and the result is cast the same way.
  /// </summary>
  public virtual global::QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(global::QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStreamBuf) {
    global::QUALENIX.Visualize.TV_Visualize.OdTvResult ret = (global::QUALENIX.Visualize.TV_Visualize.OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeExport_exportTo__SWIG_1(swigCPtr, global::QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the model id array and both file names to the native append; a null array goes over
  /// as a zero pointer.
  /// </summary>
  public virtual global::QUALENIX.Visualize.TV_Visualize.OdTvResult appendTo(global::QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator tvModelIds, string sourceFileName, string fileName) {
    global::QUALENIX.Visualize.TV_Visualize.OdTvResult ret = (global::QUALENIX.Visualize.TV_Visualize.OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeExport_appendTo(swigCPtr, global::QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(tvModelIds), sourceFileName, fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer becomes an OdRxDictionary through the kernel's Helpers.GetRXObject; the
  /// pending check follows, so a native failure throws before the dictionary reaches the caller.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeExport_properties(swigCPtr), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
