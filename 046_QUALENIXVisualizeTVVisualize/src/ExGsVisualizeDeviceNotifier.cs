/*
 * Wraps a native device-notifier object behind a managed handle and forwards each notification
 * method to a matching native entry point in TV_Visualize_GlobalsPINVOKE. Every forwarding method
 * turns its id or drawable arguments into native handles with their getCPtr helpers, makes the
 * call, then rethrows any exception the native side left pending, so native errors surface as
 * managed exceptions on the calling thread. The handle and ownership flag are shared by all
 * methods and by the disposal path: once Dispose or the finalizer has run, the handle is zero and
 * later calls pass a zero pointer.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class ExGsVisualizeDeviceNotifier : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call using it returns, so the finalizer cannot delete the native object mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal; false when it only borrows a
  /// pointer owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer, and it is the only constructor in this class, so instances
  /// come from native pointers obtained elsewhere; cMemoryOwn decides whether disposal deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeDeviceNotifier(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero pointer
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeDeviceNotifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs for wrappers never disposed explicitly and takes the same route as Dispose, so an owned
  /// native object is still deleted once.
  /// </summary>
  ~ExGsVisualizeDeviceNotifier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so no work is left for the finalizer and it is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal between an explicit Dispose, the finalizer and other threads, so the
    // native delete cannot run twice.
    lock(this) {
      // A zero handle means disposal already happened or the wrapper was built from a null
      // pointer; either way nothing is done, which makes repeated Dispose calls harmless.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call throws and the
          // handle stays set, a later disposal only zeroes the handle and does not delete again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_ExGsVisualizeDeviceNotifier(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a borrowed pointer is
        // simply dropped and never deleted here.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each notification below follows one pattern: convert arguments with getCPtr (a null argument
  /// becomes a zero pointer), call the native method with this object's handle, then throw the
  /// exception the native side recorded, if any. Because the methods are virtual, an override that
  /// does not call the base method skips the native forward entirely.
  /// </summary>
  public virtual void entityVectorizationDone(OdTvEntityId entityId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_entityVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(entityId));
    // The pending-exception check has to follow the native call directly; without it, an error
    // raised natively would go unreported by this call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void insertVectorizationDone(OdTvEntityId insertId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_insertVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(insertId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void lightVectorizationDone(OdTvEntityId lightId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_lightVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(lightId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void entityRemoved(OdTvEntityId entityId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_entityRemoved(swigCPtr, OdTvEntityId.getCPtr(entityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void insertRemoved(OdTvEntityId insertId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_insertRemoved(swigCPtr, OdTvEntityId.getCPtr(insertId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void lightRemoved(OdTvEntityId insertId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_lightRemoved(swigCPtr, OdTvEntityId.getCPtr(insertId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void viewCreated(OdTvGsViewId viewId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_viewCreated(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void viewModified(OdTvGsViewId viewId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_viewModified(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layerCreated(OdTvLayerId layerId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_layerCreated(swigCPtr, OdTvLayerId.getCPtr(layerId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layerModified(OdTvLayerId layerId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_layerModified(swigCPtr, OdTvLayerId.getCPtr(layerId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void materialCreated(OdTvMaterialId materialId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_materialCreated(swigCPtr, OdTvMaterialId.getCPtr(materialId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void imageCreated(OdTvRasterImageId iamgeId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_imageCreated(swigCPtr, OdTvRasterImageId.getCPtr(iamgeId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void blockCreated(OdTvBlockId blockId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_blockCreated(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Begin and Done are separate native calls; the managed side keeps no state between them and
  /// does not check that they come in pairs.
  /// </summary>
  public virtual void blockVectorizationBegin(OdTvBlockId blockId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_blockVectorizationBegin(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void blockVectorizationDone(OdTvBlockId blockId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_blockVectorizationDone(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void linetypeCreated(OdTvLinetypeId linetypeId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_linetypeCreated(swigCPtr, OdTvLinetypeId.getCPtr(linetypeId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void textStyleCreated(OdTvTextStyleId textStyleId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_textStyleCreated(swigCPtr, OdTvTextStyleId.getCPtr(textStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modelCreated(OdTvModelId modelId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_modelCreated(swigCPtr, OdTvModelId.getCPtr(modelId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modelActivated(OdTvModelId modelId) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_modelActivated(swigCPtr, OdTvModelId.getCPtr(modelId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only this object's handle; as with updateEnds, pairing the begin and end calls is left
  /// to the caller.
  /// </summary>
  public virtual void updateBegins() {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_updateBegins(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void updateEnds() {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_updateEnds(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards two handles, and either one becomes zero if its argument is null.
  /// </summary>
  public virtual void viewportEntityCreated(OdTvEntityId arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable arg1) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_viewportEntityCreated(swigCPtr, OdTvEntityId.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(arg1));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void tvDeviceCreated(OdTvGsDeviceId arg0) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_tvDeviceCreated(swigCPtr, OdTvGsDeviceId.getCPtr(arg0));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like entityVectorizationDone, but it also passes the drawable's handle, so the native side
  /// receives both the id and the drawable object.
  /// </summary>
  public virtual void entityVectorizationDoneEx(OdTvEntityId entityId, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_entityVectorizationDoneEx(swigCPtr, OdTvEntityId.getCPtr(entityId), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// drawableVectorizationBegins and drawableVectorizationEnds take only the drawable, with no
  /// entity id.
  /// </summary>
  public virtual void drawableVectorizationBegins(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_drawableVectorizationBegins(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void drawableVectorizationEnds(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceNotifier_drawableVectorizationEnds(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
