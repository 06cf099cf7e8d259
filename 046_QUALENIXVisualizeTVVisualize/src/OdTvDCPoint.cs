/*
 * Wraps a native point with integer x and y coordinates behind a managed handle. Every member
 * passes swigCPtr to a native function and then checks for an exception the native side left
 * pending, rethrowing it as a managed exception. Points made by the public constructors own their
 * native memory and free it once, on Dispose or finalization. Wrappers built with cMemoryOwn
 * false, such as the one Assign returns, only refer to native memory and never delete it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDCPoint : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable until each native call that
  /// receives it returns; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native point; it is cleared just
  /// before the delete so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDCPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the copy constructor and Assign forward a zero
  /// pointer when given null rather than throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDCPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDCPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer and Dispose both reach this same body, since disposing is not consulted. A
  /// second call finds a zero handle and does nothing, and a non-owning wrapper only drops its
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDCPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int x {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCPoint_x_set(swigCPtr, value);
      // A pending native exception is rethrown here, so a failed set surfaces at the assignment
      // rather than later.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCPoint_x_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int y {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCPoint_y_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCPoint_y_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTvDCPoint() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCPoint__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCPoint(int xx, int yy) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCPoint__SWIG_1(xx, yy), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCPoint(OdTvDCPoint dcPoint) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCPoint__SWIG_2(OdTvDCPoint.getCPtr(dcPoint)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCPoint Assign(OdTvDCPoint dcPoint) {
    // The result is built with cMemoryOwn false, so disposing it leaves the native object it
    // points to in place.
    OdTvDCPoint ret = new OdTvDCPoint(TV_Visualize_GlobalsPINVOKE.OdTvDCPoint_Assign(swigCPtr, OdTvDCPoint.getCPtr(dcPoint)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
