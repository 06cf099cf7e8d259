/*
 * Wraps a native time structure in a disposable managed object. Each property getter or setter
 * forwards to a native accessor through the PInvoke class, then rethrows any exception the native
 * side queued. The object holds a handle to the native memory and a flag saying whether it owns
 * that memory. The public constructor allocates a new native instance and owns it, while the
 * internal constructor wraps an existing pointer with whatever ownership the caller chooses.
 * Dispose or the finalizer deletes owned memory once and then zeroes the handle.
 */
namespace QUALENIX.Drawings.AcIdViewObj {

using System;
using System.Runtime.InteropServices;

public class TimeParts : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during a native call, so the finalizer cannot free the
  /// memory while the call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this object must delete the native instance; it is cleared before deletion so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TimeParts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle; a null wrapper maps to a zero pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(TimeParts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores that flag, so owned native memory is
  /// still freed on this path.
  /// </summary>
  ~TimeParts() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal nothing remains to release, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the ownership check and delete_tm cannot run twice
    // for the same pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AcIdViewObj_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is zeroed even for a pointer this object does not own, so later property
        // calls pass a zero pointer and a second Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // The native accessor records a failure instead of throwing across the native boundary; this
      // check turns it into a managed exception.
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native tm_mon field, passing the value through unchanged with no offset.
  /// </summary>
  public int Month {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native tm_yday field, passing the value through unchanged.
  /// </summary>
  public int YearDay {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      AcIdViewObj_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = AcIdViewObj_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native instance that this wrapper owns; a queued allocation exception is
  /// thrown only after the chained constructor has stored the pointer.
  /// </summary>
  public TimeParts() : this(AcIdViewObj_GlobalsPINVOKE.new_tm(), true) {
    if (AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcIdViewObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
