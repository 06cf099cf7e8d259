/*
 * Wraps a native infinite-line data object in a managed class. Each method passes the stored
 * native pointer and converted arguments to an entry in TV_Visualize_GlobalsPINVOKE, then rethrows
 * any exception the native side left pending. Points travel as handles from OdGePoint3d.getCPtr,
 * and the point getters wrap each returned native point in a new OdGePoint3d that owns its memory.
 * The native pointer is kept in swigCPtr, and the inherited swigCMemOwn flag decides whether
 * Dispose deletes the native object.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;
    
public class OdTvInfiniteLineData : OdTvIObject {
  /// <summary>
  /// Hides the base class field with `new`. This field keeps the pointer exactly as passed in,
  /// while the base class receives the upcast pointer.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInfiniteLineData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvInfiniteLineData obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls. The non-zero check means a
    // second call skips the delete, but base.Dispose still runs every time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is freed at most once even
          // if deletion is reached again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInfiniteLineData(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops at this level.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    base.Dispose(disposing);
    }
  }

  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    // Native errors recorded during the call come out here as a managed exception. Otherwise the
    // OdTvResult code from the native call is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFirst(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_setFirst(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setSecond(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_setSecond(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setType(OdTvInfiniteLineData_Type ilt) {
    // The enum crosses the boundary as its underlying int value.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_setType(swigCPtr, (int)ilt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getFirst and getSecond, this takes the caller's two existing point objects by handle
  /// instead of building new ones.
  /// </summary>
  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref overload reports the native status through rc. The overload without rc gives no
  /// status. The returned point is created with ownership true, so disposing it frees its native
  /// copy.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getFirst(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getFirst__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getFirst() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getFirst__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getSecond(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getSecond__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getSecond() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getSecond__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum with no range check, so an undefined value passes
  /// through unchanged.
  /// </summary>
  public virtual OdTvInfiniteLineData_Type getType(ref OdTvResult rc) {
    OdTvInfiniteLineData_Type ret = (OdTvInfiniteLineData_Type)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvInfiniteLineData_Type getType() {
    OdTvInfiniteLineData_Type ret = (OdTvInfiniteLineData_Type)TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base class version. It takes a raw native pointer
  /// rather than an instance and returns the class name reported by the native object.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvInfiniteLineData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
