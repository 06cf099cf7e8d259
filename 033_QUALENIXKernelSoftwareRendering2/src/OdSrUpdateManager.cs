/*
 * Wraps a native object created for a vectorizer device and forwards view updates for a device
 * rectangle to it. When built from a device it owns the native object and deletes it once, in
 * Dispose or the finalizer.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrUpdateManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrUpdateManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrUpdateManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrUpdateManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete and zeroing the handle afterwards make any repeated
        // Dispose a no-op.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrUpdateManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The device is passed only as its native pointer; the new native object is owned by this
  /// wrapper, and a pending native exception is rethrown after construction.
  /// </summary>
  public OdSrUpdateManager(OdGsSrVectorizerDevice device) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrUpdateManager(OdGsSrVectorizerDevice.getCPtr(device)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateViews(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect pRect) {
    // Passes the rectangle's native pointer; any exception the native update left pending is
    // rethrown here.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrUpdateManager_updateViews(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(pRect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
