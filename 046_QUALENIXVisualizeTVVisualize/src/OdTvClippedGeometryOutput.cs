/*
 * Wraps a native object that controls clipped-geometry output. It has on/off switches for
 * processing and for clipping non-sectionable geometry, reads trait override flags, and reads or
 * replaces an OdTvSectionGeometryTraits object and an OdTvGeometryOutputCollector. Every call
 * sends swigCPtr to TV_Visualize_GlobalsPINVOKE and rethrows any pending native exception before
 * returning. Ownership and disposal follow the same pattern as the other OdTvIObject wrappers: the
 * base keeps the upcast handle and this class keeps the original one.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvClippedGeometryOutput : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvClippedGeometryOutput(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvClippedGeometryOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The delete happens only when this wrapper owns the native object. Zeroing the handle makes
      // a repeated Dispose harmless, and base.Dispose always runs afterwards.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvClippedGeometryOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isProcessingEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_isProcessingEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessingEnabled(bool bSet) {
    // Setters return nothing, so a native failure only shows up as the exception thrown after the
    // pending check.
    TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_setProcessingEnabled(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNonSectionableGeometryClipping() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_isNonSectionableGeometryClipping(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNonSectionableGeometryClipping(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_setNonSectionableGeometryClipping(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint traitsOverrideFlags() {
    // The flags come back as a raw uint with no OdTvResult status.
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_traitsOverrideFlags(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTraitsOverrides(OdTvSectionGeometryTraits pData) {
    // A null pData is sent as a zero handle through OdTvSectionGeometryTraits.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_setTraitsOverrides(swigCPtr, OdTvSectionGeometryTraits.getCPtr(pData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvSectionGeometryTraits traitsOverrides() {
    // The wrapper is built through Helpers.GetObject rather than a direct constructor call, with
    // the two flags shown passed to it.
    OdTvSectionGeometryTraits ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_traitsOverrides__SWIG_0(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGeometryOutputCollector geometryCollector() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_geometryCollector(swigCPtr);
    // A zero native pointer becomes null. Otherwise the collector is wrapped without ownership, so
    // disposing it does not delete the native collector.
    OdTvGeometryOutputCollector ret = (cPtr == IntPtr.Zero) ? null : new OdTvGeometryOutputCollector(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometryCollector(OdTvGeometryOutputCollector pCollector) {
    // A null pCollector reaches the native setter as a zero handle.
    TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_setGeometryCollector(swigCPtr, OdTvGeometryOutputCollector.getCPtr(pCollector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvClippedGeometryOutput_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
