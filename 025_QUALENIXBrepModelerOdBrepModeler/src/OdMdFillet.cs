/*
 * Wraps a native fillet operation behind a managed handle and forwards each call through P/Invoke.
 * The caller builds it from an OdMdFilletOptions, passes in a body and an edge with radius and
 * setbacks, calls run for an OdResult status, and then reads the output body with getResult or
 * releaseResult. After every native call, a pending native exception is rethrown in managed code
 * before any value is returned. Dispose or the finalizer deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.BrepModeler.OdBrepModeler {

using global::System;
using global::System.Runtime.InteropServices;


public class OdMdFillet : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each interop call, so the
  /// finalizer cannot delete the native object while a call is still using it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete so
  /// that a second Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdFillet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdMdFillet obj) {
    // A null wrapper becomes a zero handle, so passing null sends a null pointer to the native
    // side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdMdFillet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, later Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdFillet(swigCPtr);
        }
        // The handle is cleared even when the object was not owned, so the wrapper stops pointing
        // at native memory it never freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper (true), so disposing it deletes the native
  /// object.
  /// </summary>
  public OdMdFillet(OdMdFilletOptions iOptions) : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdFillet(OdMdFilletOptions.getCPtr(iOptions)), true) {
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInputBody(OdMdBody ipBody, bool ibOwn) {
    // ibOwn is passed to the native call unchanged; the managed OdMdBody wrapper's own ownership
    // flag is not touched here.
    OdBrepModeler_GlobalsPINVOKE.OdMdFillet_setInputBody(swigCPtr, OdMdBody.getCPtr(ipBody), ibOwn);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSelectedEdge(OdMdEdge ipEdge, double iRadius, double iStartSetback, double iEndSetback) {
    OdBrepModeler_GlobalsPINVOKE.OdMdFillet_setSelectedEdge(swigCPtr, OdMdEdge.getCPtr(ipEdge), iRadius, iStartSetback, iEndSetback);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult run() {
    OdResult ret = (OdResult)OdBrepModeler_GlobalsPINVOKE.OdMdFillet_run(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBody getResult() {
    IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdFillet_getResult(swigCPtr);
    // A zero pointer yields null. Any other pointer is wrapped with ownership false, so disposing
    // the returned body never deletes the native body.
    OdMdBody ret = (cPtr == IntPtr.Zero) ? null : new OdMdBody(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBody releaseResult() {
    IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdFillet_releaseResult(swigCPtr);
    // The body is also wrapped as non-owning, so disposing it does not delete the native body.
    OdMdBody ret = (cPtr == IntPtr.Zero) ? null : new OdMdBody(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
