/*
 * Wraps a native base view for managed code. The constructor keeps the native pointer and hands an
 * upcast form of it to the base class. Each call forwards that pointer to an interop entry point
 * and then rethrows any exception the native side left pending. Dispose deletes the native object
 * once, and only while this wrapper owns it.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using global::System;
using global::System.Runtime.InteropServices;

public class OdGsSrBaseView : QUALENIX.Kernel.TD_RootIntegrated.OdGsBaseVectorizeViewDef {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsSrBaseView(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsSrBaseView obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed afterwards, so
        // a second Dispose finds a zero handle and skips the delete.
        if (((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).swigCMemOwn) {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)this).swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdGsSrBaseView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual uint directRenderOutputFlags() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseView_directRenderOutputFlags(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMode(QUALENIX.Kernel.TD_RootIntegrated.OdGsView_RenderMode mode) {
    // The render mode enum crosses the interop boundary as its int value.
    SoftwareRendering2D_GlobalsPINVOKE.OdGsSrBaseView_setMode(swigCPtr, (int)mode);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
