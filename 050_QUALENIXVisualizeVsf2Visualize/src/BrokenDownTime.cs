namespace QUALENIX.Visualize.Vsf2Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a natively allocated object that is reached only through a pointer. Every property read or
/// write is a P/Invoke call on that pointer, so no field value is cached on the managed side.
/// </summary>
public class BrokenDownTime : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot free the pointer while a call is still running. After disposal
  /// it is reset to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. When it is false, the pointer is
  /// owned elsewhere and Dispose merely forgets it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. cMemoryOwn decides whether disposing
  /// this instance frees the native object.
  /// </summary>
  internal BrokenDownTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// the managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(BrokenDownTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees the native object only if Dispose was never called, because Dispose
  /// suppresses finalization.
  /// </summary>
  ~BrokenDownTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless: the first call frees the object and zeroes the handle, and later
  /// calls see IntPtr.Zero and do nothing. The disposing flag is not consulted, so both paths run
  /// the same steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance, so the native delete runs at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated call cannot free the same
          // pointer twice.
          swigCMemOwn = false;
          Vsf2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        // From here on, any property access passes a zero pointer to the native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int tm_sec {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      // Native errors are recorded as a pending exception instead of being thrown across the
      // boundary. Each accessor checks for one and rethrows it right after its call, and the same
      // pattern repeats for every property below.
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_min {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Despite its name, this reads and writes the native mon field exactly as the tm_ properties do,
  /// with no conversion of the value.
  /// </summary>
  public int Month {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_year {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Maps to the native yday field, passing the value through unchanged.
  /// </summary>
  public int DayOfYear {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_isdst {
    set {
      Vsf2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Vsf2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public BrokenDownTime() : this(Vsf2Visualize_GlobalsPINVOKE.new_tm(), true) {
    // Checked after the chained constructor because the native allocation itself may have recorded
    // an error.
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
