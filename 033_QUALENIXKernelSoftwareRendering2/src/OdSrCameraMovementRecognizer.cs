/*
 * Wraps a native recognizer object created for a vectorizer device and forwards view queries to
 * it. calcCameraState is static and works without an instance. isBoundsOffscreen,
 * recognizeMovementType and postUpdate all go through this instance's native handle. Results that
 * are objects come back in wrappers that own their native memory, so the caller is responsible for
 * disposing them.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


public class OdSrCameraMovementRecognizer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native recognizer, as after the public constructor.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrCameraMovementRecognizer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrCameraMovementRecognizer obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrCameraMovementRecognizer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrCameraMovementRecognizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static CameraState calcCameraState(OdGsSrVectorizeView pView) {
    // Static, so no recognizer instance is needed. The returned CameraState owns its native result
    // (flag true), so disposing it frees that memory.
    CameraState ret = new CameraState(SoftwareRendering2D_GlobalsPINVOKE.OdSrCameraMovementRecognizer_calcCameraState(OdGsSrVectorizeView.getCPtr(pView)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shiftX and shiftY are passed as given, together with this recognizer's handle and the view.
  /// </summary>
  public bool isBoundsOffscreen(OdGsSrVectorizeView pView, int shiftX, int shiftY) {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrCameraMovementRecognizer_isBoundsOffscreen(swigCPtr, OdGsSrVectorizeView.getCPtr(pView), shiftX, shiftY);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null device reaches native code as a zero pointer.
  /// </summary>
  public OdSrCameraMovementRecognizer(OdGsSrVectorizerDevice device) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrCameraMovementRecognizer(OdGsSrVectorizerDevice.getCPtr(device)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CameraMovementType recognizeMovementType(OdGsSrVectorizeView view, int viewIdx) {
    // The view index goes through unchanged, and the CameraMovementType is wrapped as owned, so
    // the caller should dispose it.
    CameraMovementType ret = new CameraMovementType(SoftwareRendering2D_GlobalsPINVOKE.OdSrCameraMovementRecognizer_recognizeMovementType(swigCPtr, OdGsSrVectorizeView.getCPtr(view), viewIdx), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void postUpdate() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrCameraMovementRecognizer_postUpdate(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
