/*
 * Managed wrapper around a native tm structure holding a broken-down calendar time in separate
 * integer fields. Every property reads or writes the native field directly through
 * Dwg2Step_GlobalsPINVOKE and rethrows any exception native code left pending. The parameterless
 * constructor creates and owns a new native structure, while the internal constructor wraps an
 * existing pointer with ownership chosen by the caller. Dispose, or the finalizer if Dispose never
 * ran, frees the native structure at most once and only when it is owned.
 */
namespace QUALENIX.Exchange.Dwg2Step {
using System;
using System.Runtime.InteropServices;

public class tm : IDisposable {
  /// <summary>
  /// Native pointer, set to zero after disposal, after which property calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native structure; it is cleared before the delete so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing cMemoryOwn false leaves the native structure for its allocator to free.
  /// </summary>
  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tm obj) {
    // A null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called; it passes false but still frees an owned native
  /// structure.
  /// </summary>
  ~tm() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after disposal so the finalizer does not repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so Dispose and the finalizer, or two Dispose calls, cannot both delete.
  /// The zeroed handle makes later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Step_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a direct native field access with no range check on the managed side; any int
  /// is passed through to native code.
  /// </summary>
  public int tm_sec { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// In C's struct tm, tm_mon counts months from 0, so 0 is January and 11 is December.
  /// </summary>
  public int tm_mon { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// In C's struct tm, tm_year counts years since 1900, so the calendar year is 1900 + tm_year.
  /// </summary>
  public int tm_year { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_yday { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// In C's struct tm, tm_isdst is positive when daylight saving time applies, zero when it does
  /// not, and negative when unknown.
  /// </summary>
  public int tm_isdst { 
    set {
      Dwg2Step_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Step_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native structure owned by this wrapper; the pending check throws if native code
  /// reported an error during creation.
  /// </summary>
  public tm() : this(Dwg2Step_GlobalsPINVOKE.new_tm(), true) {
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
