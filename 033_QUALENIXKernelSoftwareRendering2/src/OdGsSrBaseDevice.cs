/*
 * Wraps a native software-rendering device in a managed class that keeps the native pointer in a
 * HandleRef and forwards each query to a native entry point. Each forwarding method makes its
 * native call, then checks the pending-exception flag and rethrows any error the native side
 * recorded before returning a value. Dispose deletes the native object once, and only if this
 * wrapper owns it, then clears the handle and hands off to the base class. The queries report
 * raster properties such as pixel size, color depth, palette, pixel format, image source and
 * scan-line alignment, plus the device's color converter.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.SoftwareRendering2D {
public class OdGsSrBaseDevice : QUALENIX.Kernel.TD_RootIntegrated.OdGsBaseVectorizeDevice {
  /// <summary>
  /// The native pointer for this class's own calls; HandleRef keeps the wrapper reachable while a
  /// native call runs, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsSrBaseDevice(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsSrBaseDevice obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls so the ownership check and the delete cannot
    // interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds it false
          // and never deletes twice.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdGsSrBaseDevice(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so later calls pass a null
        // pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual uint pixelWidth() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_pixelWidth(swigCPtr);
    // Native errors are recorded rather than thrown across the native boundary, so this check
    // after the call is what surfaces them as managed exceptions.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint pixelHeight() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_pixelHeight(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint colorDepth() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_colorDepth(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numColors() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_numColors(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is forwarded unchecked; any range handling happens on the native side.
  /// </summary>
  public virtual uint color(uint colorIndex) {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_color(swigCPtr, colorIndex);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint paletteDataSize() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_paletteDataSize(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void paletteData(byte[] pBytes) {
    // The caller's array goes through the helper's marshalling before the native call; its length
    // is not checked here.
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_paletteData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pBytes));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo pixelFormat() {
    // The second argument, true, gives the new wrapper ownership of the returned native object.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_pixelFormat(swigCPtr), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage_ImageSource imageSource() {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_imageSource(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum, so a value with no named member still becomes
    // an enum value.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage_ImageSource)ret;
  }

  public virtual uint scanLinesAlignment() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_scanLinesAlignment(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other queries, this method is not virtual, so subclasses cannot override it.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback getColorConverter() {
QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback>(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseDevice_getColorConverter(swigCPtr), false, true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
	
  }

}

}
