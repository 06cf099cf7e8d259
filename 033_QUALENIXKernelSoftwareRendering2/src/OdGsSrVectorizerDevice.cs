/*
 * Exposes a native software-rendering vectorizer device to managed code. The constructor keeps the
 * native pointer and gives the base class an upcast form of it. Every method and property forwards
 * that pointer to an interop entry point, and once the call returns it throws any exception the
 * native side left pending. Dispose deletes the native object only while this wrapper owns it,
 * then zeroes the handle so later calls skip the delete. Texture parameters, the frame buffer and
 * the update manager come back in wrappers created with false as the ownership argument.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using global::System;
using global::System.Runtime.InteropServices;

public class OdGsSrVectorizerDevice : OdGsSrBaseDevice {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsSrVectorizerDevice(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsSrVectorizerDevice obj) {
    // A null device becomes a zero handle, so native code sees a null pointer instead of a managed
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The delete runs only while the ownership flag is set, and the flag is cleared first.
        // Zeroing the handle afterwards keeps repeated Dispose calls from deleting again, and
        // base.Dispose still runs on every call.
        if (((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).swigCMemOwn) {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdGsSrVectorizerDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void update(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect pRect) {
    // The rectangle is passed by its own native pointer. The pending-exception check comes after
    // the call, so a native failure surfaces only once update has returned.
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_update(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(pRect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsModel createModel() {
    // The returned native pointer is wrapped by the shared helper into an OdGsModel, with both
    // helper flags set to true.
    QUALENIX.Kernel.TD_RootIntegrated.OdGsModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsModel>(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_createModel(swigCPtr), true, true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_EnableSoftwareHLR() {
    // Reads the native software HLR setting; put_EnableSoftwareHLR writes it.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_get_EnableSoftwareHLR(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void put_EnableSoftwareHLR(bool enableSoftwareHLR) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_put_EnableSoftwareHLR(swigCPtr, enableSoftwareHLR);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_DrawTransparency() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_get_DrawTransparency(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void put_DrawTransparency(bool drawTransparency) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_put_DrawTransparency(swigCPtr, drawTransparency);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initMetrics() {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_initMetrics(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool supportPartialUpdate() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_supportPartialUpdate(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array is marshalled through the helper before the call, and index and numLines are
  /// passed unchanged.
  /// </summary>
  public virtual void scanLines(byte[] pBytes, uint index, uint numLines) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_scanLines__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pBytes), index, numLines);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte[] scanLines() {
    // The parameterless overload converts the native result into a byte array through the matching
    // unmarshal helper.
    byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_scanLines__SWIG_1(swigCPtr));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRasterImageProcessible(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage) {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_isRasterImageProcessible(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRasterImage(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, bool bTransparent) {
    // Passes the image's native pointer together with the transparency flag. The one-argument
    // overload below calls a separate entry point that takes no flag.
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_setRasterImage__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), bTransparent);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRasterImage(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_setRasterImage__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdSrTextureParams textureParams() {
    // Passing false as the ownership argument leaves the native texture parameters owned by the
    // device side rather than by this wrapper.
    OdSrTextureParams ret = new OdSrTextureParams(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_textureParams(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearRasterImage() {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_clearRasterImage(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasRasterImage() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_hasRasterImage(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array frameBuffer() {
    // The frame buffer wrapper is also built with false for ownership, so it refers to the
    // device's own buffer object.
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_frameBuffer(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInvalidRectsDirectly(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray rects) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_setInvalidRectsDirectly(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(rects).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool containsInvalidRectsTol(OdGsSrVectorizeView view, int pixTolerance) {
    // The view is passed by its native pointer, and pixTolerance is handed on as a plain int.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_containsInvalidRectsTol(swigCPtr, OdGsSrVectorizeView.getCPtr(view), pixTolerance);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdSrUpdateManager m_updateManager {
    set {
      // The setter stores the given wrapper's native pointer, and a null value becomes a zero
      // pointer through getCPtr.
      SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_m_updateManager_set(swigCPtr, OdSrUpdateManager.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_m_updateManager_get(swigCPtr);
      // A zero native pointer reads back as null. Otherwise each read builds a new non-owning
      // wrapper, so two reads return distinct objects for the same native manager.
      OdSrUpdateManager ret = (cPtr == IntPtr.Zero) ? null : new OdSrUpdateManager(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void fillBackgroundRect(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect rect) {
    // Each of the rectangle calls below passes its rectangle by native pointer. movePictureRect
    // also forwards the x and y values unchanged.
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_fillBackgroundRect(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(rect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void invertYRect(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect dcRect) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_invertYRect(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(dcRect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void movePictureRect(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect rect, int x, int y) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_movePictureRect(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(rect), x, y);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte[] getPixPtr(int x, int y) {
    // The pixel coordinates go to the native side, and its result is converted to a byte array by
    // the unmarshal helper.
    byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizerDevice_getPixPtr__SWIG_0(swigCPtr, x, y));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
