/*
 * Wraps a native layer-definition value that can be created empty, copied from another definition
 * or built from a layer id, and then compared, asked for its type and layer, pointed at another
 * layer or reset with setDefault. The parameterless, copy and layer-id constructors pass true for
 * ownership, so Dispose deletes the native object. The finalizer calls Dispose(false) as a
 * fallback, and Dispose() suppresses it once cleanup has run.
 */
using System.Runtime.InteropServices;
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvLayerDef : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLayerDef(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLayerDef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~OdTvLayerDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks this wrapper so concurrent calls can't delete twice; unlike OdTvLayer there is no base
  /// Dispose to chain to.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLayerDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native constructor runs before this body, so the wrapper already holds the new pointer
  /// when the pending-exception check runs.
  /// </summary>
  public OdTvLayerDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLayerDef__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy owned by the new wrapper; a null layerDef reaches native code as
  /// a zero handle.
  /// </summary>
  public OdTvLayerDef(OdTvLayerDef layerDef) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLayerDef__SWIG_1(OdTvLayerDef.getCPtr(layerDef)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLayerDef(OdTvLayerId layer) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLayerDef__SWIG_2(OdTvLayerId.getCPtr(layer)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided by the native comparison, not by comparing handles.
  /// </summary>
  public bool IsEqual(OdTvLayerDef layerDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_IsEqual(swigCPtr, OdTvLayerDef.getCPtr(layerDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native call rather than the negation of IsEqual.
  /// </summary>
  public bool IsNotEqual(OdTvLayerDef layerDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_IsNotEqual(swigCPtr, OdTvLayerDef.getCPtr(layerDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is cast to OdTvLayerDef_LayerType without a range check.
  /// </summary>
  public OdTvLayerDef_LayerType getType() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_getType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvLayerDef_LayerType)ret;
  }

  /// <summary>
  /// Wraps the returned id with ownership true, so the caller should dispose it.
  /// </summary>
  public OdTvLayerId getLayer() {
    OdTvLayerId ret = new OdTvLayerId(TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_getLayer(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayer(OdTvLayerId layer) {
    TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_setLayer(swigCPtr, OdTvLayerId.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets the definition in place on the native side; the handle and ownership flag stay
  /// unchanged.
  /// </summary>
  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvLayerDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
