/*
 * Wraps a native environment background and exposes its image, either as a file name or as a
 * raster image. It also exposes longitude, latitude, an optional field-of-view override and a
 * name. Setters return the OdTvResult from the native call. Every getter comes as a pair: one
 * takes a ref rc slot for the result code and one does not. Each call forwards swigCPtr to
 * TV_Visualize_GlobalsPINVOKE and rethrows any pending native exception before returning.
 * OdTvGsViewBackgroundId.openAsEnvironmentBackground produces instances through Helpers.GetObject.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvGsViewEnvironmentBackground : OdTvHandledIObject {
  /// <summary>
  /// Raw pointer as received by the constructor, while the base holds the upcast result. Dispose
  /// zeroes it, after which calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsViewEnvironmentBackground(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsViewEnvironmentBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks, clears ownership before deleting so a repeated call cannot delete twice, zeroes the
  /// handle, and always ends with base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewEnvironmentBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The string goes to the native call unchanged. The returned OdTvResult is the only sign of
  /// whether the call succeeded, unless an exception was left pending.
  /// </summary>
  public virtual OdTvResult setEnvironmentImageFileName(string sFileName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setEnvironmentImageFileName(swigCPtr, sFileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rc overload also hands back the native result code next to the name string.
  /// </summary>
  public virtual string getEnvironmentImageFileName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getEnvironmentImageFileName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getEnvironmentImageFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getEnvironmentImageFileName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null image goes through getCPtr as a zero pointer, so no null check happens on this side.
  /// </summary>
  public virtual OdTvResult setEnvironmentImage(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setEnvironmentImage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with Helpers.GetRXObject, both flags true, rather than GetObject as
  /// the open calls use.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getEnvironmentImage(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getEnvironmentImage__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getEnvironmentImage() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getEnvironmentImage__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is passed straight through, with no range check here. Any limits are applied, if at
  /// all, by the native side.
  /// </summary>
  public virtual OdTvResult setLongitude(double dLongitude) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setLongitude(swigCPtr, dLongitude);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rc overload exposes the result code, so a caller can tell a failed read from a genuine
  /// value.
  /// </summary>
  public virtual double getLongitude(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getLongitude__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLongitude() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getLongitude__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pass-through as setLongitude: no range check on this side.
  /// </summary>
  public virtual OdTvResult setLatitude(double dLatitude) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setLatitude(swigCPtr, dLatitude);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLatitude(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getLatitude__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLatitude() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getLatitude__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enable flag and angle together in one native call.
  /// </summary>
  public virtual OdTvResult setFovOverride(bool bEnable, double dAngle) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setFovOverride__SWIG_0(swigCPtr, bEnable, dAngle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the enable flag and no angle.
  /// </summary>
  public virtual OdTvResult setFovOverride(bool bEnable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setFovOverride__SWIG_1(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the override flag and fills dAngle through out, so both come back from one native
  /// call. This overload also receives the result code.
  /// </summary>
  public virtual bool getFovOverride(out double dAngle, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getFovOverride__SWIG_0(swigCPtr, out dAngle, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without the result-code slot.
  /// </summary>
  public virtual bool getFovOverride(out double dAngle) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getFovOverride__SWIG_1(swigCPtr, out dAngle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name string is passed unchanged, and the native OdTvResult is returned as is.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr, so it can be called without a wrapper for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewEnvironmentBackground_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
