/*
 * Wraps a native C tm time structure whose nine integer fields are exposed as properties. Each
 * getter and setter calls a native accessor on swigCPtr and rethrows any pending native exception.
 * This class implements IDisposable directly, tracks ownership in swigCMemOwn and has a finalizer
 * as a fallback. The public constructor allocates an owned native struct, and the internal one
 * wraps an existing pointer.
 */
namespace QUALENIX.Visualize.Visualize2Xml {

using System;
using System.Runtime.InteropServices;

public class tm : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers received from native code. With cMemoryOwn false, this wrapper never deletes
  /// the struct.
  /// </summary>
  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal, so only this assembly can read the raw pointer. A null wrapper maps to a zero
  /// handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(tm obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: passes false and still frees an owned native struct if Dispose was never
  /// called.
  /// </summary>
  ~tm() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native struct now and suppresses the finalizer, so the delete does not run a second
  /// time for this wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. Clearing swigCMemOwn before delete_tm and then
    // zeroing the handle make any later call skip the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Xml_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Seconds after the minute, 0 to 60 in C99 so a leap second fits. As with every property here,
  /// the managed side checks no range, and each get or set is a separate native call.
  /// </summary>
  public int tm_sec {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Minutes after the hour, 0 to 59.
  /// </summary>
  public int tm_min {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Hours since midnight, 0 to 23.
  /// </summary>
  public int tm_hour {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Day of the month, starting at 1, unlike the other counting fields here.
  /// </summary>
  public int tm_mday {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Months since January, so 0 is January and 11 is December. Add 1 before showing it as a month
  /// number.
  /// </summary>
  public int tm_mon {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Years counted from 1900, so the calendar year is this value plus 1900.
  /// </summary>
  public int tm_year {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since Sunday, 0 to 6.
  /// </summary>
  public int tm_wday {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since January 1, 0 to 365.
  /// </summary>
  public int tm_yday {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Daylight saving flag: positive when in effect, zero when not, negative when unknown.
  /// </summary>
  public int tm_isdst {
    set {
      Visualize2Xml_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Xml_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public tm() : this(Visualize2Xml_GlobalsPINVOKE.new_tm(), true) {
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
