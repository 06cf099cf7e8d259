/*
 * Wraps three native structures as disposable managed proxies over Visualize2Nwd_GlobalsPINVOKE
 * calls: a pair of a double and a nested pair, a pair of material attribute objects, and the C
 * calendar structure tm. Each proxy holds a HandleRef to native memory and a flag saying whether
 * it owns that memory. Dispose or the finalizer frees owned memory through the matching delete
 * call, then zeroes the handle so later calls do nothing. Every constructor and property accessor
 * calls the native side by handle and then checks SWIGPendingException, rethrowing any exception
 * the native call recorded. Objects returned by getters are built with ownership false, so
 * disposing them frees no native memory.
 */
namespace QUALENIX {
namespace CommonApplications {
namespace Visualize2Nwd {

  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Proxy for a native pair whose first member is a double and whose second member is the material
/// attribute pair defined below.
/// </summary>
public class std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute : IDisposable {
  /// <summary>
  /// Native address of the wrapped pair; the HandleRef also keeps this proxy reachable while a
  /// native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this proxy must delete the native pair. Instances built from a raw pointer with
  /// false only view memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle,
  /// so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

   /// <summary>
   /// Locks on the instance so a Dispose call and the finalizer cannot both delete the same memory.
   /// The ownership flag is cleared before the delete, and the handle is zeroed whether or not
   /// memory was owned, so a second call finds a zero handle and returns at once.
   /// </summary>
   protected  virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Visualize2Nwd_GlobalsPINVOKE.delete_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  /// <summary>
  /// Has the native side allocate a new pair from the two values and takes ownership of it; a null
  /// second argument reaches native code as a zero handle.
  /// </summary>
  public std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(double first, std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute second) : this(Visualize2Nwd_GlobalsPINVOKE.new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0(first, std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute.getCPtr(second)), true) {
    // The native constructor cannot throw across the boundary, so a failure is recorded and
    // rethrown here after the wrapper is built.
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy of another pair, owned by the new proxy. Disposing one copy does not affect the
  /// other.
  /// </summary>
  public std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute other) : this(Visualize2Nwd_GlobalsPINVOKE.new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1(std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute.getCPtr(other)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the double member directly in native memory; no value is cached on the
  /// managed side.
  /// </summary>
  public double first {
    set {
      Visualize2Nwd_GlobalsPINVOKE.std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = Visualize2Nwd_GlobalsPINVOKE.std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the handle of the given pair to native code, and a null value becomes a zero
  /// handle.
  /// </summary>
  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute second { 
    set {
      Visualize2Nwd_GlobalsPINVOKE.std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set(swigCPtr, std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute.getCPtr(value));
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Visualize2Nwd_GlobalsPINVOKE.std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get(swigCPtr);
      // A zero pointer from native code gives null. Otherwise the result is a non-owning view, so
      // disposing it never deletes the nested pair.
      std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute ret = (cPtr == IntPtr.Zero) ? null : new std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(cPtr, false);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Proxy for a native pair holding a material attribute and a graphic material attribute, used as
/// the second member of the pair above.
/// </summary>
public class std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, the same convention the other wrappers use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

   /// <summary>
   /// Same release order as the outer pair: clear ownership, delete, then zero the handle so
   /// repeated calls are no-ops.
   /// </summary>
   protected  virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Visualize2Nwd_GlobalsPINVOKE.delete_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  /// <summary>
  /// Native default construction of the pair; the proxy owns the result.
  /// </summary>
  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute() : this(Visualize2Nwd_GlobalsPINVOKE.new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0(), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native pair from the handles of the two attribute objects, and the new proxy owns
  /// the pair.
  /// </summary>
  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute first, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute second) : this(Visualize2Nwd_GlobalsPINVOKE.new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(first), QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(second)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy of an existing pair, owned by the new proxy.
  /// </summary>
  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute other) : this(Visualize2Nwd_GlobalsPINVOKE.new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_2(std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute.getCPtr(other)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute first {
    set {
      // A null value is sent as IntPtr.Zero, so native code receives an empty pointer and not a
      // stale handle.
      IntPtr cPtrValue = ((object)value != null) ? QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(value).Handle : IntPtr.Zero;
      // The pointer is passed by ref, matching the native setter's signature for this member.
      Visualize2Nwd_GlobalsPINVOKE.std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set(swigCPtr, ref cPtrValue);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Visualize2Nwd_GlobalsPINVOKE.std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get(swigCPtr);
      // Turns the raw native pointer into a managed attribute object through the shared helper,
      // passing true for both of its flags.
      QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute>(cPtr, true, true);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute second {
    set {
      // Same null handling as the first setter: a null attribute becomes IntPtr.Zero before the
      // native call.
      IntPtr cPtrValue = ((object)value != null) ? QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(value).Handle : IntPtr.Zero;
      Visualize2Nwd_GlobalsPINVOKE.std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set(swigCPtr, ref cPtrValue);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Visualize2Nwd_GlobalsPINVOKE.std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get(swigCPtr);
      // Converted through the same helper and flags as the first getter, so both members come back
      // as managed objects in the same way.
      QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute>(cPtr, true, true);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Proxy for the C standard tm broken-down time structure. Each property reads or writes one native
/// field, and no range check happens in this managed code.
/// </summary>
public class tm : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Internal, so only this assembly can wrap an existing native tm pointer; other code must use
  /// the public constructor.
  /// </summary>
  internal tm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

   /// <summary>
   /// Same release order as the pair classes: clear ownership, delete, then zero the handle.
   /// </summary>
   protected  virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Visualize2Nwd_GlobalsPINVOKE.delete_tm(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  /// <summary>
  /// Seconds after the minute, 0 to 60 in the C standard so a leap second fits.
  /// </summary>
  public int tm_sec {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Minutes after the hour, 0 to 59.
  /// </summary>
  public int tm_min {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Hours since midnight, 0 to 23.
  /// </summary>
  public int tm_hour {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Day of the month, 1 to 31. It is the only field here that starts at 1.
  /// </summary>
  public int tm_mday {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Months since January, 0 to 11, so a value of 0 means January and 11 means December.
  /// </summary>
  public int tm_mon {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Years counted from 1900. A full year is stored as the year minus 1900, so 1900 itself is 0.
  /// </summary>
  public int tm_year {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since Sunday, 0 to 6.
  /// </summary>
  public int tm_wday {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since January 1, 0 to 365. The last value only occurs in leap years.
  /// </summary>
  public int tm_yday {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Daylight saving flag as in C: positive if in effect, zero if not, negative if unknown.
  /// </summary>
  public int tm_isdst {
    set {
      Visualize2Nwd_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Visualize2Nwd_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native tm and owns it. Its field values are whatever the native constructor
  /// sets, so set each field before use.
  /// </summary>
  public tm() : this(Visualize2Nwd_GlobalsPINVOKE.new_tm(), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
}
