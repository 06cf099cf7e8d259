/*
 * Wraps a native notifier object so .NET code can use it wherever an ExGsVisualizeDeviceNotifier
 * is expected, and passes each notification on to native code. Each override hands two things to a
 * matching Dwg2Visualize_GlobalsPINVOKE entry: this wrapper's stored native handle and the
 * argument's handle from its getCPtr. It then rethrows any exception the native call left pending.
 * The parameterless constructor creates the native object and makes the wrapper its owner. Dispose
 * deletes that object once, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.CommonApplications.Dwg2Visualize {

public class OdTvEmptyNotifier : QUALENIX.Visualize.TV_Visualize.ExGsVisualizeDeviceNotifier {
  /// <summary>
  /// The base class gets the pointer only after OdTvEmptyNotifier_SWIGUpcast has converted it,
  /// while this class keeps the unconverted cPtr for its own calls. cMemoryOwn decides whether
  /// Dispose deletes the native object. Passing true for a pointer that something else still owns
  /// makes Dispose delete memory that other owner is using.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEmptyNotifier(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // while a native call that received it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null obj this returns a zero handle, so native entries receive a null pointer instead of
  /// managed code throwing NullReferenceException on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEmptyNotifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The body runs under a lock on this, so two threads disposing at once cannot both reach the
  /// delete. swigCMemOwn is cleared before delete_OdTvEmptyNotifier, so a repeated call skips
  /// deletion. The handle is zeroed whether or not this wrapper owned the object. base.Dispose runs
  /// on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_OdTvEmptyNotifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each override from here on follows the same steps: convert each id with its type's getCPtr,
  /// call the matching native entry with swigCPtr, then check for a pending exception. No override
  /// keeps managed state between calls.
  /// </summary>
  public override void entityVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_entityVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    // Pending is read right after the native call, so an exception recorded during that call is
    // thrown here on the caller's thread instead of surfacing at some later, unrelated call. Every
    // method below repeats this check.
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void insertVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvEntityId insertId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_insertVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(insertId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void lightVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvEntityId lightId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_lightVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(lightId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void entityRemoved(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_entityRemoved(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void insertRemoved(QUALENIX.Visualize.TV_Visualize.OdTvEntityId insertId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_insertRemoved(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(insertId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter is named insertId, but it goes to the lightRemoved native entry exactly as
  /// lightVectorizationDone passes lightId.
  /// </summary>
  public override void lightRemoved(QUALENIX.Visualize.TV_Visualize.OdTvEntityId insertId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_lightRemoved(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(insertId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View notifications convert their argument with OdTvGsViewId.getCPtr. The layer, material,
  /// image, block, linetype, text style and model notifications below each use their own id type's
  /// getCPtr in the same way.
  /// </summary>
  public override void viewCreated(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_viewCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void viewModified(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_viewModified(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void layerCreated(QUALENIX.Visualize.TV_Visualize.OdTvLayerId layerId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_layerCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLayerId.getCPtr(layerId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void layerModified(QUALENIX.Visualize.TV_Visualize.OdTvLayerId layerId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_layerModified(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLayerId.getCPtr(layerId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void materialCreated(QUALENIX.Visualize.TV_Visualize.OdTvMaterialId materialId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_materialCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvMaterialId.getCPtr(materialId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void imageCreated(QUALENIX.Visualize.TV_Visualize.OdTvRasterImageId iamgeId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_imageCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRasterImageId.getCPtr(iamgeId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void blockCreated(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_blockCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// blockVectorizationBegin and blockVectorizationDone are forwarded independently. This wrapper
  /// does not check that they are paired or correctly ordered.
  /// </summary>
  public override void blockVectorizationBegin(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_blockVectorizationBegin(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void blockVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_blockVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void linetypeCreated(QUALENIX.Visualize.TV_Visualize.OdTvLinetypeId linetypeId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_linetypeCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLinetypeId.getCPtr(linetypeId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void textStyleCreated(QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId textStyleId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_textStyleCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId.getCPtr(textStyleId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void modelCreated(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_modelCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void modelActivated(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_modelActivated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// updateBegins and updateEnds carry no id, so only this wrapper's own handle is passed.
  /// </summary>
  public override void updateBegins() {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_updateBegins(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void updateEnds() {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_updateEnds(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the one notification with two arguments. The entity id and the drawable come from two
  /// different libraries' getCPtr methods, and both handles are passed after swigCPtr in that
  /// order.
  /// </summary>
  public override void viewportEntityCreated(QUALENIX.Visualize.TV_Visualize.OdTvEntityId arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable arg1) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvEmptyNotifier_viewportEntityCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(arg1));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Holds the unconverted native pointer set by the constructor and used by every forwarding call.
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// new_OdTvEmptyNotifier creates the native object and true makes this wrapper its owner, so
  /// Dispose deletes it. The pending check runs after the chained constructor has finished, so an
  /// error recorded during creation is thrown from here and the caller never receives the instance.
  /// </summary>
  public OdTvEmptyNotifier() : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvEmptyNotifier(), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
