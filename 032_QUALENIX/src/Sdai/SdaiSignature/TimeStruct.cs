/*
 * Wraps a native time structure reached through P/Invoke, exposing its fields as integer
 * properties. Each property accessor passes the stored native pointer to a matching getter or
 * setter in SdaiSignature_GlobalsPINVOKE, then rethrows any exception the native side left
 * pending. The public constructor allocates the native structure and owns it, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Dispose or the
 * finalizer frees the native memory only when this wrapper owns it, and afterwards the pointer is
 * zero.
 */
namespace QUALENIX.Sdai.SdaiSignature {

using System;
using System.Runtime.InteropServices;

/**
* <summary>
* Struct <code>TimeStruct</code> provides generic representation of time
*
* <group SDAI_Data_Types>
* </summary>
*/

public class TimeStruct : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// it, so the finalizer cannot free the structure mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native structure. It is cleared before delete_tm
  /// runs, so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal TimeStruct(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native functions receive a null pointer instead of
  /// causing a managed null dereference.
  /// </summary>
  internal static HandleRef getCPtr(TimeStruct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees owned native memory through Dispose(false).
  /// </summary>
  ~TimeStruct() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released at this point, so finalization would only repeat a
    // no-op Dispose.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, so the ownership check and delete_tm act at most once
    // per object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SdaiSignature_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so this wrapper stops referring
        // to a structure it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      // The native setter may record an error instead of throwing across the boundary. Checking
      // Pending right after the call turns that into a managed exception. Every accessor below
      // follows the same set/check and get/check/return order.
      SdaiSignature_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native tm_mon field, though its property name differs from the
  /// field-style names around it.
  /// </summary>
  public int Month {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Maps to the native tm_yday field.
  /// </summary>
  public int YearDay {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      SdaiSignature_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SdaiSignature_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native structure with new_tm and passes true, so this wrapper owns it and
  /// later deletes it. The pending check surfaces any error raised during allocation.
  /// </summary>
  public TimeStruct() : this(SdaiSignature_GlobalsPINVOKE.new_tm(), true) {
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
