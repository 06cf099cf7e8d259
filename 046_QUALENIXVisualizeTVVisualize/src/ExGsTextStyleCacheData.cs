/*
 * Wraps a native text-style record so managed code can read and write its name, typeface, file
 * name, charset, family, flags and obliquing angle, and can switch italic, bold and vertical.
 * Every member calls TV_Visualize_GlobalsPINVOKE with the stored handle, then checks
 * SWIGPendingException and rethrows any error the native side recorded during that call. The
 * wrapper either owns the native object or only borrows it. It owns it when built by the
 * parameterless constructor or with cMemoryOwn true. Dispose and the finalizer release the native
 * object at most once, and only when it is owned.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class ExGsTextStyleCacheData : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that receives it is still running. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose; false for a borrowed pointer.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without allocating; pass cMemoryOwn true only if nothing else
  /// will delete that object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsTextStyleCacheData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsTextStyleCacheData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it releases
  /// through the same path.
  /// </summary>
  ~ExGsTextStyleCacheData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance, clears the ownership flag before the delete call and zeroes the handle
  /// after it. A second call, from Dispose or the finalizer, therefore finds a zero handle and does
  /// nothing. A borrowed pointer is only forgotten, never deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_ExGsTextStyleCacheData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string m_name {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_name_set(swigCPtr, value);
      // An error the native side recorded during the call is thrown here, after the call returns;
      // every other property and method repeats this check.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_name_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_typeface {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_typeface_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_typeface_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_fileName {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_fileName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_fileName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_charset {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_charset_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_charset_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_family {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_family_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_family_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte m_flags {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_flags_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_flags_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dObliquingAngle {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_dObliquingAngle_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_m_dObliquingAngle_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose or the finalizer deletes
  /// it. The pending-exception check runs only after the chained constructor has already stored the
  /// pointer.
  /// </summary>
  public ExGsTextStyleCacheData() : this(TV_Visualize_GlobalsPINVOKE.new_ExGsTextStyleCacheData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The italic setting lives in the native object rather than in a managed field, so any other
  /// wrapper over the same pointer sees the change; bold and vertical below work the same way.
  /// </summary>
  public void setItalic(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_setItalic(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBold(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_setBold(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertical(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.ExGsTextStyleCacheData_setVertical(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
