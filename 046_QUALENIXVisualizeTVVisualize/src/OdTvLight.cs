/*
 * Exposes a native light object to managed code through calls into TV_Visualize_GlobalsPINVOKE,
 * each passing the handle held in swigCPtr. Every property call follows the same path: call the
 * native function, then, if the native side left a pending exception, rethrow it instead of
 * returning the value. Most getters come in pairs: one reports a status through a ref OdTvResult
 * and the other does not. Setters return the status directly. Getters that return objects wrap the
 * native result in a new wrapper that owns it. Dispose deletes this light's native object only
 * when it is owned, then lets the base class release its own part.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvLight : OdTvHandledIObject {
  /// <summary>
  /// Pointer to the native light as this class sees it. The base class is given the upcast pointer
  /// instead, so the two can differ. Dispose resets it to zero, and any call made after that passes
  /// a null handle to the native side.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn goes to the base constructor.
  /// OdTvLight_SWIGUpcast converts the pointer for the base class before the base constructor runs,
  /// and the unconverted pointer is kept here for the light-specific calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a light to native calls. A null light yields a HandleRef holding
  /// IntPtr.Zero rather than a NullReferenceException, so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLight obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native light is deleted only if this wrapper owns it. The flag is cleared before the
  /// delete, so a repeated Dispose cannot delete it twice. The handle is zeroed whether it was
  /// owned or not, and a second call finds it zero and skips both steps.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLight(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, including repeats after the handle is already zero, and always after
      // this class has dropped its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native status cast to OdTvResult. If the native call queued an exception, that
  /// exception is thrown here and the status is discarded.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setName(swigCPtr, sName);
    // SWIGPendingException holds an exception raised on the native side during the call. Checking
    // Pending right after each native call turns it into a managed throw before the result reaches
    // the caller.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status comes back through rc and the name as the return value. On a pending native
  /// exception the string is dropped and the exception is thrown instead.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read as the overload above, but no status is reported, so a failure shows only as a
  /// thrown exception or as whatever string the native side returns.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value. No validation happens here, and the native side's verdict
  /// appears only in the returned status.
  /// </summary>
  public virtual OdTvResult setLightType(OdTvLight_LightType type) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setLightType(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdTvLight_LightType without a range check, so a number outside the
  /// enum's members still comes back as that number.
  /// </summary>
  public virtual OdTvLight_LightType getLightType(ref OdTvResult rc) {
    OdTvLight_LightType ret = (OdTvLight_LightType)TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLight_LightType getLightType() {
    OdTvLight_LightType ret = (OdTvLight_LightType)TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The outcome is reported only in the returned status, so a caller that ignores it cannot tell
  /// whether the change took effect.
  /// </summary>
  public virtual OdTvResult setOn(bool bValue) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setOn(swigCPtr, bValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isOn(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_isOn__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isOn() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_isOn__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color is handed to the native side by its handle through OdTvColorDef.getCPtr.
  /// </summary>
  public virtual OdTvResult setLightColor(OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setLightColor(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native color is wrapped with ownership set to true, so deleting it is the job of
  /// the new OdTvColorDef and not of this light.
  /// </summary>
  public virtual OdTvColorDef getLightColor(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightColor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getLightColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightColor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check happens here; the double goes to the native side unchanged.
  /// </summary>
  public virtual OdTvResult setIntensity(double dIntensity) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setIntensity(swigCPtr, dIntensity);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getIntensity(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getIntensity__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getIntensity() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getIntensity__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdTvLightAttenuation.getCPtr turns a null argument into a zero handle, so null reaches the
  /// native call instead of failing here.
  /// </summary>
  public virtual OdTvResult setLightAttenuation(OdTvLightAttenuation params_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setLightAttenuation(swigCPtr, OdTvLightAttenuation.getCPtr(params_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its native attenuation object. Disposing it, or letting its
  /// finalizer run, deletes that object.
  /// </summary>
  public virtual OdTvLightAttenuation getLightAttenuation(ref OdTvResult rc) {
    OdTvLightAttenuation ret = new OdTvLightAttenuation(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightAttenuation__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLightAttenuation getLightAttenuation() {
    OdTvLightAttenuation ret = new OdTvLightAttenuation(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightAttenuation__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position and target are set by separate calls, each taking a kernel point by its handle.
  /// </summary>
  public virtual OdTvResult setPosition(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pos) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pos));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point wrapper is built with ownership, so releasing the native point is up to that
  /// wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPosition(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getPosition__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPosition() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getPosition__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setTargetLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d newVal) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setTargetLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(newVal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getTargetLocation(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getTargetLocation__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getTargetLocation() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getTargetLocation__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both angles go in a single call, so one cannot be changed here without passing the other as
  /// well. They are read back separately through getHotspotAngle and getFalloffAngle.
  /// </summary>
  public virtual OdTvResult setHotspotAndFalloff(double dHotspot, double dFalloff) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setHotspotAndFalloff(swigCPtr, dHotspot, dFalloff);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHotspotAngle(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getHotspotAngle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHotspotAngle() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getHotspotAngle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only the falloff half of the pair stored by setHotspotAndFalloff.
  /// </summary>
  public virtual double getFalloffAngle(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getFalloffAngle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getFalloffAngle() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getFalloffAngle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Direction is given as a vector, whereas position and target are points.
  /// </summary>
  public virtual OdTvResult setLightDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d lightvec) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setLightDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(lightvec));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getLightDirection(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightDirection__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getLightDirection() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getLightDirection__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the light type, the enum crosses to the native side as an int.
  /// </summary>
  public virtual OdTvResult setGlyphDisplay(OdTvLight_GlyphDisplayType glyphType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setGlyphDisplay(swigCPtr, (int)glyphType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdTvLight_GlyphDisplayType without a range check.
  /// </summary>
  public virtual OdTvLight_GlyphDisplayType getGlyphDisplay(ref OdTvResult rc) {
    OdTvLight_GlyphDisplayType ret = (OdTvLight_GlyphDisplayType)TV_Visualize_GlobalsPINVOKE.OdTvLight_getGlyphDisplay__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLight_GlyphDisplayType getGlyphDisplay() {
    OdTvLight_GlyphDisplayType ret = (OdTvLight_GlyphDisplayType)TV_Visualize_GlobalsPINVOKE.OdTvLight_getGlyphDisplay__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shadow settings are passed by their handle.
  /// </summary>
  public virtual OdTvResult setShadowParameters(OdTvShadowParameters params_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setShadowParameters(swigCPtr, OdTvShadowParameters.getCPtr(params_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other object getters, the new wrapper owns the returned native object.
  /// </summary>
  public virtual OdTvShadowParameters getShadowParameters(ref OdTvResult rc) {
    OdTvShadowParameters ret = new OdTvShadowParameters(TV_Visualize_GlobalsPINVOKE.OdTvLight_getShadowParameters__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvShadowParameters getShadowParameters() {
    OdTvShadowParameters ret = new OdTvShadowParameters(TV_Visualize_GlobalsPINVOKE.OdTvLight_getShadowParameters__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies the IES data by file name; setIESFileBuf supplies it from a stream instead.
  /// </summary>
  public virtual OdTvResult setIESFile(string sIESFile) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setIESFile(swigCPtr, sIESFile);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIESFile(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getIESFile__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIESFile() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getIESFile__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-based alternative to setIESFile; the stream is passed through its handle.
  /// </summary>
  public virtual OdTvResult setIESFileBuf(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStreamBuf) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setIESFileBuf(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other object getters, the result is built through Helpers.GetRXObject rather than a
  /// direct constructor call.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf getIESFileBuf(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(TV_Visualize_GlobalsPINVOKE.OdTvLight_getIESFileBuf__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf getIESFileBuf() {
    QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(TV_Visualize_GlobalsPINVOKE.OdTvLight_getIESFileBuf__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rotation is given as a vector.
  /// </summary>
  public virtual OdTvResult setWebRotation(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d fRot) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLight_setWebRotation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(fRot));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getWebRotation(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getWebRotation__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getWebRotation() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvLight_getWebRotation__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it takes a raw IntPtr rather than a HandleRef, so it needs no OdTvLight instance
  /// to query a native pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLight_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
