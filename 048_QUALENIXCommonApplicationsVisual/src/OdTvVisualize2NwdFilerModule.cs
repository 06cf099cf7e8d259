/*
 * Wraps a native module object that gives out the exporter above and takes part in application
 * start-up and shutdown. Every call forwards the stored pointer to a native function and then
 * rethrows any native error recorded as pending. Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class OdTvVisualize2NwdFilerModule : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExportModule {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualize2NwdFilerModule(IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdFilerModule_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class is given the upcast pointer, and this field keeps the original pointer for
    // this class's own calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualize2NwdFilerModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so repeated Dispose calls cannot free the object
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Nwd_GlobalsPINVOKE.delete_OdTvVisualize2NwdFilerModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport getVisualizeExporter() {
    // The returned native exporter pointer is wrapped through GetObject as the base exporter type.
    QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport>(Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdFilerModule_getVisualizeExporter(swigCPtr), true, false);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards start-up to the native module; any native failure is rethrown here as a managed
  /// exception.
  /// </summary>
  public override void initApp() {
    Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdFilerModule_initApp(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdFilerModule_uninitApp(swigCPtr);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
