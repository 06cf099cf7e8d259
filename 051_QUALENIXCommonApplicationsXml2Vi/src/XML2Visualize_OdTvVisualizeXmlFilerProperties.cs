/*
 * Wraps a native filer-properties object and ties its pointer to this managed instance through a
 * HandleRef. The constructor passes the upcast pointer to the base class but keeps the original
 * pointer. Dispose frees the native object only when this wrapper owns it, then clears the handle
 * before base cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.CommonApplications.Xml2Visualize {

public class XML2Visualize_OdTvVisualizeXmlFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public XML2Visualize_OdTvVisualizeXmlFilerProperties(IntPtr cPtr, bool cMemoryOwn) : base(Xml2Visualize_GlobalsPINVOKE.XML2Visualize_OdTvVisualizeXmlFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(XML2Visualize_OdTvVisualizeXmlFilerProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot free the
          // native object twice.
          swigCMemOwn = false;
          Xml2Visualize_GlobalsPINVOKE.delete_XML2Visualize_OdTvVisualizeXmlFilerProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = Xml2Visualize_GlobalsPINVOKE.XML2Visualize_OdTvVisualizeXmlFilerProperties_getRealClassName(ptr);
    // A native failure is left as a pending exception, which is rethrown here before any name is
    // returned.
    if (Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
