/*
 * Wraps a native record of nine int fields so managed code can create one and read or write each
 * field. Every accessor passes the stored handle to its own native getter or setter and then
 * rethrows any error the native side left pending. The public constructor allocates a new record
 * and owns it. The internal constructor can wrap an existing pointer, either owned or borrowed,
 * and only an owning wrapper deletes the record, once, on Dispose or finalization.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class tm : IDisposable {
  /// <summary>
  /// Handle to the native record. Dispose sets it to zero, and after that every accessor passes a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native record. It is false for a wrapper that only borrows the
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor is internal, unlike the public pointer constructors of the other wrappers, so
  /// only code in this assembly can wrap an existing pointer.
  /// </summary>
  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tm obj) {
    // A null tm becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It is skipped once Dispose has run, because Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~tm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock makes the check, delete and zero steps atomic against a concurrent
    // Dispose, so delete_tm runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a delete that throws is not retried by a
          // later Dispose or by the finalizer.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      // The value is passed straight through with no range check on the managed side, so this
      // setter accepts any int.
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // This check must follow the native call immediately, so a native error surfaces as an
      // exception from this setter rather than from some later call.
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read goes to native memory, and nothing is cached here, so a value written through
      // the same pointer by any other wrapper is seen.
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mon {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_yday {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it. The starting field values are whatever the native
  /// constructor sets.
  /// </summary>
  public tm() : this(SoftwareRendering2D_GlobalsPINVOKE.new_tm(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
