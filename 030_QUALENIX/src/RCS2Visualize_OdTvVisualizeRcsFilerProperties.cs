/*
 * Wraps one native RCS filer-properties object so that managed code can read and change its import
 * settings. The constructor passes an upcast pointer to the base class and keeps this class's own
 * native pointer for its calls. Each getter and setter forwards to a native entry point with that
 * stored handle, then checks the shared pending-exception flag and rethrows any error the native
 * side recorded. Dispose deletes the native object at most once, and only when this wrapper owns
 * it, before handing off to the base class's Dispose.
 */
namespace QUALENIX {
namespace Visualize {
namespace Rcs2Visualize {
using System;
using System.Runtime.InteropServices;
public class RCS2Visualize_OdTvVisualizeRcsFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Native pointer at this class's own type, which is separate from the upcast pointer held by the
  /// base. HandleRef keeps this wrapper reachable until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker=new object();
  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class stores cPtr
  /// unchanged. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RCS2Visualize_OdTvVisualizeRcsFilerProperties(IntPtr cPtr, bool cMemoryOwn) : base(Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RCS2Visualize_OdTvVisualizeRcsFilerProperties obj) {
      // A null wrapper maps to a zero handle, so the native side receives a null pointer instead
      // of the call throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is inherited from the base. Clearing it before the delete call means a
  /// second Dispose can't delete again. The handle is zeroed even when not owned, and base.Dispose
  /// runs on every call, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Rcs2Visualize_GlobalsPINVOKE.delete_RCS2Visualize_OdTvVisualizeRcsFilerProperties(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_createObject(), true, true);
    // The native side records errors instead of throwing across the boundary. This check after
    // each call turns a recorded error into a managed exception, so no caller sees a result from a
    // failed call.
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour travels as a raw pointer. Nothing on the managed side copies or checks the memory
  /// it points to.
  /// </summary>
  public void setDefaultColor(IntPtr pDefColor) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setDefaultColor(swigCPtr, pDefColor);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getDefaultColor() {
    IntPtr ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getDefaultColor(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointSize(uint pointSize) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setPointSize(swigCPtr, pointSize);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter accepts a uint, but this getter's type is byte, so the value read back always lies
  /// in 0 to 255.
  /// </summary>
  public byte getPointSize() {
    byte ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getPointSize(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform travels as a raw pointer, and getAppendTransform hands back a raw pointer in the
  /// same way.
  /// </summary>
  public void setAppendTransform(IntPtr pTransform) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setAppendTransform(swigCPtr, pTransform);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getAppendTransform() {
    IntPtr ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getAppendTransform(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportAsRcsPointCloud(bool bSet) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setImportAsRcsPointCloud(swigCPtr, bSet);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportAsRcsPointCloud() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getImportAsRcsPointCloud(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSpatialTreeForSelection(bool bSet) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setUseSpatialTreeForSelection(swigCPtr, bSet);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseSpatialTreeForSelection() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getUseSpatialTreeForSelection(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCDATree(bool bSet) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCDATree(swigCPtr, bSet);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATree() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCDATree(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCollectPropertiesInCDA(bool bSet) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCollectPropertiesInCDA() {
    bool ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCollectPropertiesInCDA(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the dictionary's native handle is sent, and any filling happens on the native side.
  /// </summary>
  public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Differs from createObject only in passing false instead of true as the second flag to
  /// GetRXObject.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_PropertiesInfo(swigCPtr), false, true);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes any raw pointer rather than this instance's handle, so it needs no existing wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = Rcs2Visualize_GlobalsPINVOKE.RCS2Visualize_OdTvVisualizeRcsFilerProperties_getRealClassName(ptr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
}
