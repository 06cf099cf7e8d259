/*
 * Exposes the integer fields of a native record as properties whose getters and setters each call
 * into native code. Every read therefore returns the current native value, and every write lands
 * there at once with no managed copy. The wrapper holds a pointer and an ownership flag. The
 * public constructor creates a native instance it owns, while the internal one lets other wrapper
 * code adopt an existing pointer, owned or borrowed. Disposal frees the native instance only when
 * owned, then zeroes the handle so repeated calls do nothing.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class tm : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until a P/Invoke call that receives it returns, so
    // the finalizer cannot free the native instance mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tm obj) {
    // Null maps to a zero handle, letting callers pass an absent instance to native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tm() {
    // The finalizer and Dispose run the same release, since the disposing flag is not consulted in
    // the body below.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete, under the lock, keeps a repeated or
          // concurrent call from deleting twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so after disposal this wrapper no
        // longer refers to memory it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // Each accessor checks for an exception the native call left pending and rethrows it here,
      // so a native failure surfaces at the property access that caused it.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mon {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_yday {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      DOMAINMODEL_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = DOMAINMODEL_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public tm() : this(DOMAINMODEL_GlobalsPINVOKE.new_tm(), true) {
    // The chained constructor wraps the pointer from new_tm with ownership before this check runs.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
