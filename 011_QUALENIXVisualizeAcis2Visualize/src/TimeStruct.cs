/*
 * Wraps a native time record held through a pointer and reads or writes its integer fields through
 * the Acis2Visualize_GlobalsPINVOKE calls. Each property accessor passes the stored handle to a
 * native getter or setter, then rethrows any exception the native layer has queued. An instance
 * either allocates and owns its native record (public constructor) or wraps a pointer passed in
 * internally, with or without ownership. Dispose or the finalizer releases an owned record once
 * and leaves the handle zeroed, so the properties should not be used after disposal.
 */
namespace QUALENIX.Visualize.Acis2Visualize {
using global::System;
using global::System.Runtime.InteropServices;

public class TimeStruct : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper so the garbage collector keeps the
  /// wrapper alive while a native call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native record; Dispose clears it before deleting so
  /// a second release cannot happen.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and disposing it resets the handle
  /// without deleting the native record.
  /// </summary>
  internal TimeStruct(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TimeStruct obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it still
  /// frees an owned record.
  /// </summary>
  ~TimeStruct() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record is already released here, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not change the steps: an owned record is deleted and the handle is
  /// zeroed on either path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and another Dispose call on this object from both seeing
    // a nonzero handle and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Acis2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose call skip the body, whether or not the
        // record was owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /**
* <summary> Sets <para>tm_sec</para> value. </summary>
*/
  public int tm_sec {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // A native failure is recorded as pending instead of unwinding through native code; checking
      // right after the call turns it into a managed exception at the call site.
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_min</para> value. </summary>
*/
  public int tm_min {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_hour</para> value. </summary>
*/
  public int tm_hour {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_mday</para> value. </summary>
*/
  public int tm_mday {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_mon</para> value. </summary>
*/
  public int Month {
    // Despite its name, this property reads and writes the native tm_mon field through the tm_mon
    // accessors.
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_year</para> value. </summary>
*/
  public int tm_year {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_wday</para> value. </summary>
*/
  public int tm_wday {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_yday</para> value. </summary>
*/
  public int YearDay {
    // Backed by the native tm_yday field, not a field named after the property.
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary> Sets <para>tm_isdst</para> value. </summary>
*/
  public int tm_isdst {
    set {
      Acis2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Acis2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /**
* <summary>
*  Constructor
* 
* </summary>
*/
  public TimeStruct() : this(Acis2Visualize_GlobalsPINVOKE.new_tm(), true) {
    // new_tm has already run in the chained constructor, which stored the pointer with ownership
    // set to true; this check surfaces any failure reported during that allocation.
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
