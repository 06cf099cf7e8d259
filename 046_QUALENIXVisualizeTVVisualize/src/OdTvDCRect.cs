/*
 * Wraps a native rectangle given by integer xmin, xmax, ymin and ymax bounds. Each accessor and
 * constructor hands swigCPtr to a native function, then rethrows any exception pending from that
 * call. A wrapper from a public constructor owns its native rectangle and deletes it once. The
 * wrapper Assign returns, like any built with cMemoryOwn false, never deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDCRect : IDisposable {
  /// <summary>
  /// Zero after disposal; getCPtr also yields a zero handle for a null wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. Two
  /// owning wrappers around one pointer would each delete it, so pass true only when nothing else
  /// frees that memory.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDCRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDCRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization for this
  /// object.
  /// </summary>
  ~OdTvDCRect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete and zeroing the handle afterward keeps repeated
  /// Dispose calls, or a finalizer after Dispose, from deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDCRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int xmin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCRect_xmin_set(swigCPtr, value);
      // Checked after every native call: an exception recorded during the call is thrown here
      // instead of the call returning normally.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCRect_xmin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int xmax {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCRect_xmax_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCRect_xmax_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ymin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCRect_ymin_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCRect_ymin_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ymax {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDCRect_ymax_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDCRect_ymax_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTvDCRect() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCRect__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are grouped by axis rather than by corner. For example, new OdTvDCRect(0, 10, 0, 20)
  /// passes 0 and 10 as the x bounds and 0 and 20 as the y bounds.
  /// </summary>
  public OdTvDCRect(int xMin, int xMax, int yMin, int yMax) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCRect__SWIG_1(xMin, xMax, yMin, yMax), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native rectangle from dcRect's native pointer. A null dcRect forwards a
  /// zero handle.
  /// </summary>
  public OdTvDCRect(OdTvDCRect dcRect) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDCRect__SWIG_2(OdTvDCRect.getCPtr(dcRect)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect Assign(OdTvDCRect dcRect) {
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvDCRect_Assign(swigCPtr, OdTvDCRect.getCPtr(dcRect)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
