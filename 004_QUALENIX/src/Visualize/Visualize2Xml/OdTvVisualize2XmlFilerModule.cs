/*
 * Wraps a native export module that hands out an exporter and forwards module initialisation and
 * shutdown. Each method calls one native entry with swigCPtr and then rethrows any native
 * exception left pending by that call. Dispose follows the same ownership rule as the exporter
 * wrapper.
 */
namespace QUALENIX.Visualize.Visualize2Xml {

using System;
using System.Runtime.InteropServices;

public class OdTvVisualize2XmlFilerModule : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExportModule {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualize2XmlFilerModule(IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlFilerModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualize2XmlFilerModule obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The native delete runs at most once and only when this wrapper owns the module. After it,
    // the handle is zeroed and the base releases its part.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Xml_GlobalsPINVOKE.delete_OdTvVisualize2XmlFilerModule(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public override QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport getVisualizeExporter() {
    // Wraps the returned native pointer as the base type OdTvVisualizeExport through
    // Helpers.GetObject, then checks for a pending native exception.
    QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport>(Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlFilerModule_getVisualizeExporter(swigCPtr), true, false);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards module setup to native code. uninitApp below is its shutdown counterpart.
  /// </summary>
  public override void initApp() {
    Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlFilerModule_initApp(swigCPtr);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlFilerModule_uninitApp(swigCPtr);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
