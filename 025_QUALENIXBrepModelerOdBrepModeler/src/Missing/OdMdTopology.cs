// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.BrepModeler.OdBrepModeler {

public class OdMdTopology : global::System.IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef tied to this wrapper, so the wrapper stays reachable while
  /// any of the native queries below run. Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native topology. Objects returned by the methods
  /// below are built with false, so disposing them never frees native memory.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdTopology(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdMdTopology obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdMdTopology() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the native delete, so a later Dispose or the finalizer cannot
        // delete the topology a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdTopology(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual OdMd_TopologyType type() {
    // The native result arrives as an integer and is cast to OdMd_TopologyType. A value with no
    // named member still casts without error and must be handled by callers.
    OdMd_TopologyType ret = (OdMd_TopologyType)OdBrepModeler_GlobalsPINVOKE.OdMdTopology_type(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getGeomExtents(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d coordSystem) {
    // The matrix is passed by handle through getCPtr, so a null coordSystem reaches native code as
    // a null pointer.
    global::System.IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdTopology_getGeomExtents(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(coordSystem));
    // A zero pointer becomes null. Otherwise the extents are wrapped with ownership false, so
    // disposing the result leaves the native memory in place, and its lifetime follows the native
    // side.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(cPtr, false);
    // The pending-exception check comes after wrapping, so a failed native call throws here and
    // the wrapper built above is never returned.
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getGeomExtents() {
    // Same as the overload above but with no coordinate system argument, passing only this
    // topology's handle to the glue class.
    global::System.IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdTopology_getGeomExtents(swigCPtr);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d closestPointTo(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol tol) {
    // Both the point and the tolerance go through getCPtr, so a null argument becomes a zero
    // handle rather than an exception on the managed side.
    global::System.IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdTopology_closestPointTo(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(tol));
    // The returned point is a non-owning wrapper, or null for a zero pointer. Disposing it never
    // frees the native point.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.BrepModeler.OdBrepModeler.OdMdBody getBody() {
    // Asks the native topology for its body through the glue class.
    global::System.IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdTopology_getBody(swigCPtr);
    // A zero pointer returns null. Otherwise a non-owning OdMdBody wrapper is built, so disposing
    // it leaves the native body untouched.
    global::QUALENIX.BrepModeler.OdBrepModeler.OdMdBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.BrepModeler.OdBrepModeler.OdMdBody(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
