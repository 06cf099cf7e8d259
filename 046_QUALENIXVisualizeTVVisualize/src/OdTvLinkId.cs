/*
 * Wraps a native link identifier so managed code can create, copy, test, reset and compare it. The
 * wrapper keeps a native pointer and an ownership flag. Every method passes the pointer to a
 * matching TV_Visualize_GlobalsPINVOKE call and rethrows any exception left pending there. Dispose
 * or the finalizer deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvLinkId : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set for objects built by the public constructors. It is cleared once the native object has
  /// been deleted, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLinkId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null id becomes a zero handle, so calls such as IsEqual(null) or Assign(null) still reach
  /// the native function rather than failing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvLinkId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLinkId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owned pointers are deleted. Non-owning wrappers, such as the one Assign returns,
        // just drop their handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLinkId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvLinkId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinkId__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLinkId(OdTvLinkId linkId) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinkId__SWIG_1(OdTvLinkId.getCPtr(linkId)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isNull and isValid each make their own native query; neither result is derived from the other
  /// in C#.
  /// </summary>
  public bool isNull() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinkId_isNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNull() {
    TV_Visualize_GlobalsPINVOKE.OdTvLinkId_setNull(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinkId_isValid(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native assignment gives back, so disposing
  /// the result leaves that native object in place.
  /// </summary>
  public OdTvLinkId Assign(OdTvLinkId linkId) {
    OdTvLinkId ret = new OdTvLinkId(TV_Visualize_GlobalsPINVOKE.OdTvLinkId_Assign(swigCPtr, OdTvLinkId.getCPtr(linkId)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdTvLinkId linkId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinkId_IsEqual(swigCPtr, OdTvLinkId.getCPtr(linkId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvLinkId linkId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinkId_IsNotEqual(swigCPtr, OdTvLinkId.getCPtr(linkId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
