/*
 * Wraps a natively allocated broken-down time record in a managed class. The public constructor
 * asks the native side for a new record through new_tm and owns it, while the internal constructor
 * adopts an existing pointer with an ownership flag chosen by the caller. Each property sends its
 * get or set straight to a native accessor on the held pointer, then rethrows any exception the
 * native layer left pending, so no value is cached in managed memory. Dispose or the finalizer
 * releases the record through delete_tm only when this object owns it, and then zeroes the handle.
 */
namespace QUALENIX.CommonApplications.Step2Visualize {

using System;
using System.Runtime.InteropServices;

public class BrokenDownTime : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the record while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record; it is cleared before delete_tm runs
  /// so that a second Dispose cannot free the record twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal BrokenDownTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that take an optional record receive a
  /// null pointer instead of raising NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(BrokenDownTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does not read the flag, so both paths release
  /// the record the same way.
  /// </summary>
  ~BrokenDownTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the record is already released and the handle zeroed, so the
    // finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose against a second Dispose call, so the ownership check and the
    // delete happen only once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Step2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is zeroed even for records this wrapper does not own, so later property calls
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      // The pending-exception check follows every native call. The native side records an error
      // instead of throwing across the boundary, and this line raises it in managed code.
      Step2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Named Month but backed by the tm_mon accessors; the value is passed through unchanged, with no
  /// conversion.
  /// </summary>
  public int Month {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Named YearDay but backed by the tm_yday accessors, and again passed through unchanged.
  /// </summary>
  public int YearDay {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      Step2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Step2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with ownership set to true, so this wrapper frees what
  /// new_tm allocated. The pending-exception check runs only after the chained constructor, because
  /// the allocation happens in the initializer.
  /// </summary>
  public BrokenDownTime() : this(Step2Visualize_GlobalsPINVOKE.new_tm(), true) {
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
