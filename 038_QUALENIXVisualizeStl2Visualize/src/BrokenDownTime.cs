/*
 * Wraps a native date-time record in a managed object. Each integer property reads or writes one
 * field of that record through Stl2Visualize_GlobalsPINVOKE, and after every call it checks for a
 * pending exception and throws it in managed code. The object holds only a handle. The public
 * constructor asks the native side to allocate a record and takes ownership of it, while the
 * internal constructor adopts an existing pointer with or without ownership. Dispose or the
 * finalizer frees the record at most once, and only when it is owned, then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.Stl2Visualize {

public class BrokenDownTime : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the garbage collector keeps the wrapper alive
  /// while an interop call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native record; it is set to false before the delete
  /// call, so a repeated Dispose cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing false for cMemoryOwn leaves freeing the record to
  /// its creator.
  /// </summary>
  internal BrokenDownTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BrokenDownTime obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BrokenDownTime() {
    // Finalizer path with disposing false; the method touches no other managed objects, so it does
    // the same work as explicit disposal.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record has already been released here, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent disposal of the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Frees the native record; this line runs at most once per wrapper.
          Stl2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is cleared even when the record was not owned, so the wrapper no longer
        // refers to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // An exception recorded during the native write is rethrown here, so a failed write surfaces
      // in managed code rather than passing silently.
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is read first and returned only when no exception is pending; otherwise it is
      // discarded.
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same pattern as tm_sec, as do the remaining fields: one native getter and setter,
  /// each followed by the pending-exception check.
  /// </summary>
  public int tm_min {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mon {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_yday {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      Stl2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Stl2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true for ownership, so Dispose or the finalizer
  /// will free it.
  /// </summary>
  public BrokenDownTime() : this(Stl2Visualize_GlobalsPINVOKE.new_tm(), true) {
    // If allocation left an exception pending, it is thrown here, after the chained constructor
    // has already stored the pointer.
    if (Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Stl2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
