/*
 * Wraps a native entity pool behind a managed handle, sending each call through P/Invoke and
 * rethrowing any native error left pending by that call. The parameterless constructor creates and
 * owns the native object and connects its director callbacks, and Dispose or the finalizer
 * releases it at most once. Entities are added and checked by model id, entity id and an insert
 * flag, and read back by model index, then entity index within that model and flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
namespace QUALENIX.Visualize.ExVisualizeDevice {
public class ExGsVisualizeEntityPool : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; it becomes zero once disposed, and getCPtr passes it
  /// to other wrappers' calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeEntityPool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeEntityPool obj) {
    // A null wrapper maps to a zero handle instead of throwing when its field is read.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeEntityPool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes an explicit Dispose with the finalizer so the native delete cannot run twice.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a repeated Dispose never deletes again.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeEntityPool(swigCPtr);
        }
        // Reset even when not owned, making later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the freshly created native pool.
  /// </summary>
  public ExGsVisualizeEntityPool() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeEntityPool(), true) {
    // Checked before connecting the director, so a failed native construction throws before any
    // callbacks are wired.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void addEntity(OdTvModelId modelId, OdTvEntityId entityId, bool isInsert) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_addEntity(swigCPtr, OdTvModelId.getCPtr(modelId), OdTvEntityId.getCPtr(entityId), isInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same model, entity and insert-flag triple as addEntity and returns the native lookup
  /// result.
  /// </summary>
  public bool getEntity(OdTvModelId modelId, OdTvEntityId entityId, bool isInsert) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_getEntity(swigCPtr, OdTvModelId.getCPtr(modelId), OdTvEntityId.getCPtr(entityId), isInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModelCount() {
    uint ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_getModelCount(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nModel is an index, as used by getModel, not a model id.
  /// </summary>
  public uint getEntitiesCount(uint nModel, bool isInsert) {
    uint ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_getEntitiesCount(swigCPtr, nModel, isInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvModelId getModel(uint nModel) {
    // The returned id wrapper owns its native result and frees it when it is disposed.
    OdTvModelId ret = new OdTvModelId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_getModel(swigCPtr, nModel), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvEntityId getEntityByIndex(uint nModel, uint nEntity, bool isInsert) {
    OdTvEntityId ret = new OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_getEntityByIndex(swigCPtr, nModel, nEntity, isInsert), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearAll() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_clearAll(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeEntityPool_director_connect(swigCPtr);
  }

}
}
