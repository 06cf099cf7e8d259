/*
 * Wraps a native wrong-entity fix tool object behind a managed handle, so callers can reach its
 * model, its buffer data provider and three operations that each report success as a bool. Every
 * method passes the stored pointer to sdai_GlobalsPINVOKE, then rethrows any exception the native
 * side left pending, so native errors surface as managed exceptions once the call returns. The
 * native object is deleted on disposal only when this wrapper was created as its owner.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

/**
 * Tool for possibly changing instance being read for some reason.
 */
public class OdDAI_IWrongEntityFixTool : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_IWrongEntityFixTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_IWrongEntityFixTool obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than an
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_IWrongEntityFixTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this)
    {
      // After this block the handle is zero, so a second Dispose or a later finalizer run skips
      // all work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete so the native object is released at most once.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_IWrongEntityFixTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual OdDAI_Model getModel() {
    // The model comes back through Helpers.GetRXObject rather than a direct constructor call.
    OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_IWrongEntityFixTool_getModel(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_IBufferDataProvider getBufferDataProvider() {
    // The pointer is wrapped with false as the ownership flag, and there is no check for a zero
    // pointer.
    OdDAI_IBufferDataProvider ret = new OdDAI_IBufferDataProvider(sdai_GlobalsPINVOKE.OdDAI_IWrongEntityFixTool_getBufferDataProvider(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tryCreateAndReadInstanceByName(string fixedTypeName) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_IWrongEntityFixTool_tryCreateAndReadInstanceByName(swigCPtr, fixedTypeName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target instance is passed by handle, so a null instance reaches native code as a zero
  /// pointer.
  /// </summary>
  public virtual bool justReadInstanceParams(OdDAI_ApplicationInstance instanceReadTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_IWrongEntityFixTool_justReadInstanceParams(swigCPtr, OdDAI_ApplicationInstance.getCPtr(instanceReadTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool addInstance(OdDAI_ApplicationInstance fixedInstance) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_IWrongEntityFixTool_addInstance(swigCPtr, OdDAI_ApplicationInstance.getCPtr(fixedInstance));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
