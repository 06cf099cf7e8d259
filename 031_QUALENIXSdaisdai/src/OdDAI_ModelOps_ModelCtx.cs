/*
 * Wraps a native model context that holds a target model and placement settings: location, offset,
 * rotation reference direction and rotation axis. Each setter forwards the argument's native
 * handle, so a null argument reaches native code as a zero handle. After each native call, a
 * pending native error is thrown as a managed exception before the method returns. Disposal
 * deletes the native context only when this wrapper owns it, and wrappers returned by the
 * strategy's getContext do not own it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {
    public class OdDAI_ModelOps_ModelCtx : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is cleared before the native delete so the object is deleted at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  public OdDAI_ModelOps_ModelCtx(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ModelOps_ModelCtx obj) {
    // Null maps to a zero handle; the strategy uses this to hand a context pointer back to native
    // code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_ModelOps_ModelCtx() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

        protected virtual void Dispose(bool disposing) {
            // Locking and zeroing the handle make a second Dispose, or the finalizer after
            // Dispose, do nothing.
            lock(this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnBase)
                    {
                        swigCMemOwnBase = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_ModelOps_ModelCtx(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
        }

  public virtual void setTargetModel(OdDAI_Model model) {
    sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_setTargetModel(swigCPtr, OdDAI_Model.getCPtr(model));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDAI_Model getTargetModel() {
    // The raw native pointer is wrapped by a shared helper rather than by a direct constructor
    // call as in the strategy's getContext.
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_getTargetModel(swigCPtr), true, true) ;
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the point's handle is passed, and this wrapper keeps no managed reference to it.
  /// </summary>
  public virtual void setLocation(OdGePoint3d targetPoint) {
    sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_setLocation(swigCPtr, OdGePoint3d.getCPtr(targetPoint));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setOffset(OdGePoint3d targetOffset) {
    sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_setOffset(swigCPtr, OdGePoint3d.getCPtr(targetOffset));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRotationRefDirection(OdGeVector3d refDirVector) {
    sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_setRotationRefDirection(swigCPtr, OdGeVector3d.getCPtr(refDirVector));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRotationAxis(OdGeVector3d axisVector) {
    sdai_GlobalsPINVOKE.OdDAI_ModelOps_ModelCtx_setRotationAxis(swigCPtr, OdGeVector3d.getCPtr(axisVector));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    }
}
