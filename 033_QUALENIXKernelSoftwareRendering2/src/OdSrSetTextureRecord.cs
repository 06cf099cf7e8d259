/*
 * Wraps a native record that sets the texture used by the 2D software renderer. createObject
 * combines a raster image, a texture transform and texture parameters, passing each to native code
 * as a handle, and returns a non-owning wrapper or null. The parameterless constructor allocates
 * an owning record instead. play applies the record to a frame context. Dispose frees the native
 * object only when owned and clears the handle so a later call skips it.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrSetTextureRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrSetTextureRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrSetTextureRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrSetTextureRecord obj) {
    // null gives a zero handle here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // base.Dispose runs whether or not a handle was still held.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrSetTextureRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext context) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrSetTextureRecord_play(swigCPtr, OdSrFrameContext.getCPtr(context));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdSrSetTextureRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, OdSrTextureTransform textureTransform, OdSrTextureParams textureParams) {
    // The image, transform and params are not retained by this wrapper; only their native handles
    // are passed to the native factory.
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrSetTextureRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), OdSrTextureTransform.getCPtr(textureTransform), OdSrTextureParams.getCPtr(textureParams));
    // A zero pointer becomes null, and a non-zero one becomes a wrapper that will not delete the
    // native record.
    OdSrSetTextureRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrSetTextureRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An owning wrapper; its Dispose deletes the native record.
  /// </summary>
  public OdSrSetTextureRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrSetTextureRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
