/*
 * Wraps a native database identifier for managed code. The constructor keeps the native pointer
 * and hands an upcast copy to the base link-id wrapper. Each openObject overload calls a native
 * open function and wraps the returned pointer as an OdTvDatabase. Dispose frees the native object
 * once, if this wrapper owns it. Every native call is followed by a check that rethrows any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvDatabaseId : OdTvLinkId {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvDatabaseId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseId obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and the handle is then zeroed, so a repeated
          // Dispose never frees twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native call writes its result code into rc; mode is passed as its integer value.
  /// </summary>
  public OdTvDatabase openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvDatabase>(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabase openObject(OdTv_OpenMode mode) {
    OdTvDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvDatabase>(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabase openObject() {
    OdTvDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvDatabase>(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper owns the new native object, so Dispose will delete it.
  /// </summary>
  public OdTvDatabaseId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDatabaseId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
  private Object locker = new object();
}

}
