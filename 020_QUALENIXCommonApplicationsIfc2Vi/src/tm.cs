/*
 * Mirrors a native date-time structure laid out like C's struct tm, with one int property per
 * field. Every get and set calls straight into native memory, so nothing is cached on the .NET
 * side, and two wrappers over one pointer see each other's writes. After each native call, any
 * pending native exception is rethrown. The public constructor allocates and owns a new struct.
 * The internal one can wrap memory owned elsewhere, and Dispose or the finalizer frees only owned
 * memory, and only once.
 */
namespace QUALENIX.CommonApplications.Ifc2Visualize {

using System;
using System.Runtime.InteropServices;

public class tm : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, freeing the memory at cPtr is left to its owner; this wrapper only
  /// reads and writes through it.
  /// </summary>
  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tm obj) {
    // A null tm maps to a zero handle, passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance stops Dispose and the finalizer from both running the delete;
  /// disposing is not consulted because only native memory is held.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a repeated call skips it.
          swigCMemOwn = false;
          Ifc2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is zeroed even for unowned memory, so later property calls pass a null
        // pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// As in C's struct tm, seconds run 0 to 60; the value 60 allows for a leap second.
  /// </summary>
  public int tm_sec {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Day of the month counts from 1, unlike tm_mon, tm_wday and tm_yday, which count from 0.
  /// </summary>
  public int tm_mday {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Months count from zero: 0 is January and 11 is December.
  /// </summary>
  public int tm_mon {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Holds years since 1900, so the calendar year is this value plus 1900; negative values fall
  /// before 1900.
  /// </summary>
  public int tm_year {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since Sunday, from 0 to 6.
  /// </summary>
  public int tm_wday {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since the first of January, from 0 to 365.
  /// </summary>
  public int tm_yday {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A positive value means daylight saving is in effect, zero means it is not, and a negative
  /// value means it is unknown.
  /// </summary>
  public int tm_isdst {
    set {
      Ifc2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Ifc2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The field values of the new struct are whatever the native constructor sets; this wrapper
  /// assigns none of them.
  /// </summary>
  public tm() : this(Ifc2Visualize_GlobalsPINVOKE.new_tm(), true) {
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
