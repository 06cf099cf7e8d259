/*
 * Wraps a native linetype controller behind a handle and passes each call to the native library
 * through TD_RootIntegrated_GlobalsPINVOKE. Whether disposal deletes the native object depends on
 * the ownership flag given at construction. After each native call, any pending native exception
 * is rethrown in .NET.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdGsLinetypeController : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, it only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsLinetypeController(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsLinetypeController obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGsLinetypeController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps an explicit Dispose and other Dispose calls on the same object
    // from running the release steps at the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so later Dispose calls cannot delete the native
          // object twice.
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGsLinetypeController(swigCPtr);
        }
        // The handle is zeroed even when not owned, so any later Dispose call does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdGsLinetypeController() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGsLinetypeController(), true) {
    // The native constructor can record an error; it is thrown here instead of returning a
    // half-built wrapper.
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable(bool bEnable) {
    TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_enable(swigCPtr, bEnable);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_isEnabled(swigCPtr);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayerOff(bool bLayerOff) {
    TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_setLayerOff(swigCPtr, bLayerOff);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLayerOff() {
    bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_isLayerOff(swigCPtr);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGiLinetyper.GeometryCheckerInterface pInterface() {
    IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_pInterface(swigCPtr);
    // The wrapper is created as non-owning, so disposing it leaves the native interface alive; a
    // zero pointer yields null.
    OdGiLinetyper.GeometryCheckerInterface ret = (cPtr == IntPtr.Zero) ? null : new OdGiLinetyper.GeometryCheckerInterface(cPtr, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setup(OdGsViewImpl view, OdGsBaseModel pModel, ref uint pAwareFlags) {
    // pAwareFlags is passed by reference, so the native call can change the caller's value.
    TD_RootIntegrated_GlobalsPINVOKE.OdGsLinetypeController_setup(swigCPtr, OdGsViewImpl.getCPtr(view), OdGsBaseModel.getCPtr(pModel), ref pAwareFlags);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
