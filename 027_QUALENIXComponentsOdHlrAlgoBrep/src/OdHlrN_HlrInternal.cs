/*
 * Exposes two static lookups that take a public algorithm or block wrapper and return a wrapper
 * around its native implementation object. The overload is picked by the argument's type, and each
 * uses its own native entry point. A parameterless constructor also creates an owned native
 * instance that Dispose deletes once.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrInternal : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrInternal(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdHlrN_HlrInternal obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrInternal() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrInternal(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static HlrAlgoBrepImpl getImpl(OdHlrN_HlrAlgoBrep hlrAlgo) {
    // A null hlrAlgo is passed as a zero handle. A zero native result yields null, and otherwise
    // the implementation is wrapped without ownership, so disposing it leaves the native object in
    // place.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInternal_getImpl__SWIG_0(OdHlrN_HlrAlgoBrep.getCPtr(hlrAlgo));
    HlrAlgoBrepImpl ret = (cPtr == IntPtr.Zero) ? null : new HlrAlgoBrepImpl(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HlrBlockImpl getImpl(OdHlrN_HlrBlock hlrAlgo) {
    // Same path as the algorithm overload, but through a separate native entry point and returning
    // a non-owning block implementation wrapper.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInternal_getImpl__SWIG_1(OdHlrN_HlrBlock.getCPtr(hlrAlgo));
    HlrBlockImpl ret = (cPtr == IntPtr.Zero) ? null : new HlrBlockImpl(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native instance is owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public OdHlrN_HlrInternal() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrInternal(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
