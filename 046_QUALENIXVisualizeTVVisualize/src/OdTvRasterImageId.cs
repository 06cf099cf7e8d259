/*
 * Wraps a native raster image identifier so managed code can create one and open the image it
 * refers to. Each openObject overload hands the native pointer, plus the mode as an int where
 * given, to native code and wraps the result through Helpers.GetObject as an OdTvRasterImage;
 * disposal deletes the native id only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;

public class OdTvRasterImageId : OdTvId {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRasterImageId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRasterImageId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before delete so a second call deletes nothing, and the base
  /// Dispose runs whether or not a native id remained.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRasterImageId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The mode enum is passed as its int value; the native status lands in rc, and any pending
  /// native error is rethrown before the wrapped object is returned.
  /// </summary>
  public OdTvRasterImage openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRasterImage openObject(OdTv_OpenMode mode) {
    OdTvRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRasterImage openObject() {
    OdTvRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native id and owns it; the pending check runs only after the wrapper is
  /// constructed, so a native failure throws from the finished constructor.
  /// </summary>
  public OdTvRasterImageId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvRasterImageId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
