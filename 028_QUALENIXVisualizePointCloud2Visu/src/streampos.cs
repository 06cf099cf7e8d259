/*
 * Wraps a native stream-position object held through a pointer handle. The constructors get a
 * native instance from the PInvoke class and own it. Each method passes the handle to a native
 * call, then throws any exception that call left pending. Dispose, or the finalizer, deletes the
 * native instance at most once.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class streampos : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers made by Add and Sub(long) pass false,
  /// so they never delete theirs.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public streampos(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(streampos obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~streampos() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing ownership before the delete and zeroing the handle afterwards make a second
    // Dispose, or a finalizer run after Dispose, do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_streampos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public streampos(long _Off) : this(PointCloud2Visualize_GlobalsPINVOKE.new_streampos__SWIG_0(_Off), true) {
    // The native call records an error instead of throwing across the boundary, so this check must
    // follow every call.
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public streampos() : this(PointCloud2Visualize_GlobalsPINVOKE.new_streampos__SWIG_1(), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public _Mbstatet state() {
    // The returned state wrapper owns its native object, so disposing it frees that object.
    _Mbstatet ret = new _Mbstatet(PointCloud2Visualize_GlobalsPINVOKE.streampos_state__SWIG_0(swigCPtr), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void state(_Mbstatet _State) {
PointCloud2Visualize_GlobalsPINVOKE.streampos_state__SWIG_1(swigCPtr, _Mbstatet.getCPtr(_State));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public long Sub(streampos _Right) {
    // This overload returns the distance between two positions as a number; Sub(long) returns a
    // new position.
    long ret = PointCloud2Visualize_GlobalsPINVOKE.streampos_Sub__SWIG_0(swigCPtr, streampos.getCPtr(_Right));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public streampos Add(long _Off) {
    // The result does not own its native object and will never delete it.
    streampos ret = new streampos(PointCloud2Visualize_GlobalsPINVOKE.streampos_Add__SWIG_0(swigCPtr, _Off), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public streampos Sub(long _Off) {
    streampos ret = new streampos(PointCloud2Visualize_GlobalsPINVOKE.streampos_Sub__SWIG_1(swigCPtr, _Off), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
