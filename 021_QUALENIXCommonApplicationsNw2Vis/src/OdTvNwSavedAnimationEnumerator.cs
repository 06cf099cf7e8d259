/*
 * Wraps a native enumerator built from a saved-animation object id, a target database, a model id
 * and an object-id map. After construction, feedAnimation is its only operation. The wrapper owns
 * the native object and deletes it on Dispose.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvNwSavedAnimationEnumerator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvNwSavedAnimationEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNwSavedAnimationEnumerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvNwSavedAnimationEnumerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned object, clearing ownership first and zeroing the handle, so repeated
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Nw2Visualize_GlobalsPINVOKE.delete_OdTvNwSavedAnimationEnumerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The four wrappers are passed as native handles, and the created enumerator is owned by this
  /// wrapper.
  /// </summary>
  public OdTvNwSavedAnimationEnumerator(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwSavedAnimationId, QUALENIX.Visualize.TV_Visualize.OdTvDatabase pTvDb, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, mapNwObjId2TvIdsType nwOIds2TvIdsMap) : this(Nw2Visualize_GlobalsPINVOKE.new_OdTvNwSavedAnimationEnumerator(QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwSavedAnimationId), QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(pTvDb), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), mapNwObjId2TvIdsType.getCPtr(nwOIds2TvIdsMap)), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native feedAnimation on this enumerator; a native error is rethrown as a managed
  /// exception after the call.
  /// </summary>
  public void feedAnimation() {
    Nw2Visualize_GlobalsPINVOKE.OdTvNwSavedAnimationEnumerator_feedAnimation(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
