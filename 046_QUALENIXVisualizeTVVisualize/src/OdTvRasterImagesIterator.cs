/*
 * Wraps a native iterator over raster images, letting managed code read the id at the current
 * position and seek to a given id. Results come back as owning OdTvRasterImageId wrappers or as
 * OdTvResult codes, and any pending native error is rethrown right after each call.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;

public class OdTvRasterImagesIterator : OdTvIterator {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRasterImagesIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRasterImagesIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRasterImagesIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native iterator only if owned, clearing the flag first so the delete happens once,
  /// then always hands on to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRasterImagesIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call wraps a fresh native id that the caller owns and should dispose; this overload also
  /// writes the status into rc.
  /// </summary>
  public virtual OdTvRasterImageId getRasterImage(ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvRasterImagesIterator_getRasterImage__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRasterImageId getRasterImage() {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvRasterImagesIterator_getRasterImage__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null imageId is passed as a null pointer; the outcome comes back only as the returned
  /// status.
  /// </summary>
  public virtual OdTvResult seek(OdTvRasterImageId imageId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImagesIterator_seek(swigCPtr, OdTvRasterImageId.getCPtr(imageId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer, so the native class name can be read without a wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImagesIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
