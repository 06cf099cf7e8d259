/*
 * Wraps a native deviation-parameters object (a double deviation plus minimum and maximum
 * per-circle counts stored as ushort) in a managed class that either owns or borrows a native
 * pointer. The value-taking constructors and every getter and setter call into
 * sdai_GlobalsPINVOKE, then rethrow any exception the native side queued in SWIGPendingException.
 * Explicit disposal or the finalizer deletes the native object only when this wrapper owns it, and
 * then zeroes the handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDeviationParams : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    /// cannot delete the object while a call is using it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True means Dispose must delete the native object; false means the pointer is borrowed and is
    /// never deleted here.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDeviationParams(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDeviationParams obj) {
        // A null wrapper becomes a zero handle, so native functions receive a null pointer.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdDeviationParams() {
        Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the delete, and the handle is then zeroed, so a second Dispose
    // call skips all of this.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDeviationParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDeviationParams(double deviation, ushort minPerCircle, ushort maxPerCircle) : this(sdai_GlobalsPINVOKE.new_OdDeviationParams__SWIG_0(deviation, minPerCircle, maxPerCircle), true) {
    // The throw happens after the returned pointer is already wrapped with ownership, so the
    // finalizer still deletes any nonzero pointer.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDeviationParams(double deviation, ushort minPerCircle) : this(sdai_GlobalsPINVOKE.new_OdDeviationParams__SWIG_1(deviation, minPerCircle), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDeviationParams(double deviation) : this(sdai_GlobalsPINVOKE.new_OdDeviationParams__SWIG_2(deviation), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDeviationParams() : this(sdai_GlobalsPINVOKE.new_OdDeviationParams__SWIG_3(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDeviation() {
    // Each getter reads the value first and checks the pending exception before returning it.
    double ret = sdai_GlobalsPINVOKE.OdDeviationParams_getDeviation(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeviation(double deviation) {
    sdai_GlobalsPINVOKE.OdDeviationParams_setDeviation(swigCPtr, deviation);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMinPerCircle() {
    ushort ret = sdai_GlobalsPINVOKE.OdDeviationParams_getMinPerCircle(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMinPerCircle(ushort minPerCircle) {
    sdai_GlobalsPINVOKE.OdDeviationParams_setMinPerCircle(swigCPtr, minPerCircle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxPerCircle() {
    ushort ret = sdai_GlobalsPINVOKE.OdDeviationParams_getMaxPerCircle(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxPerCircle(ushort maxPerCircle) {
    sdai_GlobalsPINVOKE.OdDeviationParams_setMaxPerCircle(swigCPtr, maxPerCircle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
