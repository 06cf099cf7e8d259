/*
 * Exposes the native OdDbGeoMap object to .NET: each member forwards to an entry point in
 * AcGeolocationObj_GlobalsPINVOKE, passing the wrapped native pointer swigCPtr, and turns the
 * result into a managed proxy, enum or primitive. Overridable members first ask
 * SwigDerivedClassHasMethod whether a C# subclass overrides them. If one does, they call the
 * SwigExplicit entry point, which runs the native OdDbGeoMap body, so a subclass calling base does
 * not loop back into its own override. After every native call the pending-exception slot is
 * checked, and any exception raised natively is rethrown before a value is returned.
 */
namespace QUALENIX.Drawings.AcGeolocationObj {
    using System;

public partial class OdDbGeoMap : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbRasterImage {
  /// <summary>
  /// Passes the DWG version as its int value and replaceId as its native pointer, and lets the
  /// native call assign exchangeXData through the out parameter. GetRXObject then wraps the
  /// returned native object pointer as an OdDbObject proxy. The proxy is built before the exception
  /// check, so a pending native exception still wins over the returned value.
  /// </summary>
  public override QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject decomposeForSave(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ver, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId replaceId, out bool exchangeXData) {
                            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes50) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_decomposeForSaveSwigExplicitOdDbGeoMap(swigCPtr, (int)ver, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(replaceId), out exchangeXData) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_decomposeForSave(swigCPtr, (int)ver, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(replaceId), out exchangeXData), true, true);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Both enums cross as plain ints, so their numeric values must match the native enumerations.
  /// The method returns nothing, so its effects show only on the native object and on the audit
  /// info behind pAuditInfo.
  /// </summary>
  public override void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes52))
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_composeForLoadSwigExplicitOdDbGeoMap(swigCPtr, (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    else
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_composeForLoad(swigCPtr, (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    // Checked after whichever branch ran, so a failure raised natively during loading reaches the
    // caller as a managed exception.
    if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status arrives as an int and is cast to OdResult. The cast keeps the number
  /// unchanged, so a code of 0 becomes the OdResult member whose value is 0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool bErasing) {
                            int ret = SwigDerivedClassHasMethod("subErase", swigMethodTypes11) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_subEraseSwigExplicitOdDbGeoMap(swigCPtr, bErasing) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_subErase(swigCPtr, bErasing);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as the other overridable members. The name swigMethodTypes10 identifies this
  /// method's signature when checking for an override.
  /// </summary>
  public override void subClose() {
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes10))
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_subCloseSwigExplicitOdDbGeoMap(swigCPtr);
    else
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_subClose(swigCPtr);
    if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDbObjectId proxy, passing true as the ownership flag,
  /// as imageSize does for its vector.
  /// </summary>
  public override QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId imageDefId() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(SwigDerivedClassHasMethod("imageDefId", swigMethodTypes151) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageDefIdSwigExplicitOdDbGeoMap(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageDefId(swigCPtr), true); if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Hands over only the raw native handle of the caller's vertices array, so any points the native
  /// side writes land in the storage behind that same wrapper. The status is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getVertices(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray vertices) {
                            int ret = SwigDerivedClassHasMethod("getVertices", swigMethodTypes156) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getVerticesSwigExplicitOdDbGeoMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(vertices).Handle) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(vertices).Handle);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Declared with new and not virtual, so it hides the base method instead of overriding it. It
  /// skips the override check and always calls the plain native entry point.
  /// </summary>
  new public QUALENIX.Kernel.TD_RootIntegrated.OdResult getImageVertices(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray vertices) {
    int ret = AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getImageVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(vertices).Handle);
    if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The two imageSize overloads use different signature arrays (167 here, 168 below) and different
  /// __SWIG_0 or __SWIG_1 entry points. This way an override of one overload does not change how
  /// the other dispatches.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d imageSize(bool bGetCachedValue) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(SwigDerivedClassHasMethod("imageSize", swigMethodTypes167) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_0(swigCPtr, bGetCachedValue) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSize__SWIG_0(swigCPtr, bGetCachedValue), true); if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// The overload without arguments leaves the choice of cached or computed size to the native
  /// default.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d imageSize() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(SwigDerivedClassHasMethod("imageSize", swigMethodTypes168) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_1(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSize__SWIG_1(swigCPtr), true); if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Passes false as the proxy's ownership flag, unlike imageDefId and imageSize. Disposing the
  /// returned array therefore does not release the native storage behind it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray clipBoundary() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray(SwigDerivedClassHasMethod("clipBoundary", swigMethodTypes155) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_clipBoundarySwigExplicitOdDbGeoMap(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_clipBoundary(swigCPtr), false); if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// The sbyte crosses unchanged, so only values from -128 to 127 can be expressed. Any further
  /// limit is left to the native setter, whose status is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setBrightness(sbyte value) {
                            int ret = SwigDerivedClassHasMethod("setBrightness", swigMethodTypes159) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setBrightnessSwigExplicitOdDbGeoMap(swigCPtr, value) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setBrightness(swigCPtr, value);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns the native sbyte as is, with no enum cast, after the pending-exception check.
  /// </summary>
  public override sbyte brightness() {
                            sbyte ret = SwigDerivedClassHasMethod("brightness", swigMethodTypes160) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_brightnessSwigExplicitOdDbGeoMap(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_brightness(swigCPtr);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Same shape as setBrightness: the value is passed unchanged and the native status is cast to
  /// OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setContrast(sbyte value) {
                            int ret = SwigDerivedClassHasMethod("setContrast", swigMethodTypes161) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setContrastSwigExplicitOdDbGeoMap(swigCPtr, value) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setContrast(swigCPtr, value);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Mirrors brightness; the native sbyte is returned without conversion.
  /// </summary>
  public override sbyte contrast() {
                            sbyte ret = SwigDerivedClassHasMethod("contrast", swigMethodTypes162) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_contrastSwigExplicitOdDbGeoMap(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_contrast(swigCPtr);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Same shape as setBrightness and setContrast, using its own signature array for the override
  /// check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setFade(sbyte value) {
                            int ret = SwigDerivedClassHasMethod("setFade", swigMethodTypes163) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setFadeSwigExplicitOdDbGeoMap(swigCPtr, value) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setFade(swigCPtr, value);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Mirrors brightness and contrast.
  /// </summary>
  public override sbyte fade() {
                            sbyte ret = SwigDerivedClassHasMethod("fade", swigMethodTypes164) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_fadeSwigExplicitOdDbGeoMap(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_fade(swigCPtr);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Declared virtual instead of override, so this overload is introduced at this level.
  /// GetRXObject wraps the returned native raster image pointer as an OdGiRasterImage proxy.
  /// </summary>
  virtual public QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage image(bool load) {
                            QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(SwigDerivedClassHasMethod("image", swigMethodTypes174) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_0(swigCPtr, load) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_image__SWIG_0(swigCPtr, load), true, true);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Uses the separate signature array 175 and the __SWIG_1 entry points, so it dispatches
  /// independently of image(bool).
  /// </summary>
  virtual public QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage image() {
                            QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(SwigDerivedClassHasMethod("image", swigMethodTypes175) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_1(swigCPtr) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_image__SWIG_1(swigCPtr), true, true);if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// The method returns nothing, so any result reaches the caller only through the native objects
  /// behind origin, u and v, whose pointers are passed to the native call.
  /// </summary>
  public override void getOrientation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v) {
    if (SwigDerivedClassHasMethod("getOrientation", swigMethodTypes171))
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getOrientationSwigExplicitOdDbGeoMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v));
    else
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getOrientation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v));
    if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool is returned directly; it is the only success signal this method gives.
  /// </summary>
  override public bool setOrientation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ptOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v) {
                            bool ret = SwigDerivedClassHasMethod("setOrientation", swigMethodTypes170) ? AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setOrientationSwigExplicitOdDbGeoMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v)) : AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_setOrientation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v));if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// The drag state enum crosses as an int, and nothing is returned besides a possible rethrown
  /// exception.
  /// </summary>
  public override void dragStatus(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat arg0) {
    if (SwigDerivedClassHasMethod("dragStatus", swigMethodTypes108))
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_dragStatusSwigExplicitOdDbGeoMap(swigCPtr, (int)arg0);
    else
      AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_dragStatus(swigCPtr, (int)arg0);
    if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and based on a raw pointer, so it works without a proxy instance. It asks the native
  /// side for the class name of the object at ptr and rethrows any pending exception before
  /// returning that name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
            var className = AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_getRealClassName(ptr);
            if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending)
                    throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return className;
  }

  /// <summary>
  /// Has no override check and always calls the plain native entry point. The status is cast to
  /// OdResult.
  /// </summary>
  override public QUALENIX.Kernel.TD_RootIntegrated.OdResult SubTransformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xform) {
                            int ret = AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_SubTransformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform));if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Declared with new, so it hides the base class's static createObject. GetRXObject wraps the
  /// fresh native instance as an OdDbGeoMap proxy, and a pending exception is rethrown before it is
  /// returned.
  /// </summary>
  new public static OdDbGeoMap createObject() {
    OdDbGeoMap ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoMap>(AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_createObject(), true, true); if (AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Pending) throw AcGeolocationObj_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

}
}
