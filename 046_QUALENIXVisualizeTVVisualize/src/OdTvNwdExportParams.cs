/*
 * Holds export settings in a native object, using the same wrapper pattern. Each accessor forwards
 * to a native function through the stored handle, then rethrows any exception the native call left
 * pending. The public constructor creates and owns a native object, connects the director and
 * registers with the delegate holder. The pointer constructor wraps an existing one with the given
 * ownership. Dispose deletes the native object at most once, only when this wrapper owns it, and
 * always calls the base Dispose.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvNwdExportParams : OdTvBaseExportParams {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvNwdExportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNwdExportParams obj) {
    // A null wrapper maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking serialises concurrent Dispose calls. Clearing swigCMemOwn before the delete and
  /// zeroing the handle afterwards make repeated calls skip the delete, so the native object is
  /// freed at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvNwdExportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvNwdExportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvNwdExportParams(), true) {
    // A failed native construction is rethrown here, before the director is connected to the
    // handle.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setDevice(OdTvGsDeviceId deviceId) {
    // getCPtr turns a null deviceId into a zero handle, so it reaches the native call as a null
    // pointer.
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setDevice(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId));
    // As after every native call here, an error recorded by the native side is rethrown as a
    // managed exception once the call returns.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGsDeviceId getDevice() {
    // The returned id wrapper is created with ownership true, so disposing it deletes the native
    // object it points to, independently of this params object.
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getDevice(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPubSettingsPublishFlag(bool isPublish) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsPublishFlag(swigCPtr, isPublish);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPubSettingsTitle(string title) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsTitle(swigCPtr, title);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPubSettingsSubject(string subject) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsSubject(swigCPtr, subject);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPubSettingsAuthor(string author) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsAuthor(swigCPtr, author);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPubSettingsCanResaveFlag(bool isCanResave) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsCanResaveFlag(swigCPtr, isCanResave);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPubSettingsEmbeddedFlag(bool isIncludeEmbedded) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setPubSettingsEmbeddedFlag(swigCPtr, isIncludeEmbedded);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPubSettingsPublishFlag() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsPublishFlag(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPubSettingsTitle() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsTitle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPubSettingsSubject() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsSubject(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPubSettingsAuthor() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsAuthor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getPubSettingsCanResaveFlag() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsCanResaveFlag(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getPubSettingsEmbeddedFlag() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getPubSettingsEmbeddedFlag(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileType(uint fileType) {
    // fileType is a raw unsigned value passed through unchanged; its range is not checked here.
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setFileType(swigCPtr, fileType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getFileType() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getFileType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFileVersion(uint fileVersion) {
    // Like fileType, fileVersion crosses to the native side without any managed check.
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setFileVersion(swigCPtr, fileVersion);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getFileVersion() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getFileVersion(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getExportCDAParametersFlag() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_getExportCDAParametersFlag(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportCDAParametersFlag(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_setExportCDAParametersFlag(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Called only from the public constructor; wrappers made from an existing pointer are not
    // connected here.
    TV_Visualize_GlobalsPINVOKE.OdTvNwdExportParams_director_connect(swigCPtr);
  }

  /// <summary>
  /// Handle used by every native call in this class; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
