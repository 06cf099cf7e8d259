/*
 * Wraps a native geometry notifier whose onEvent passes the native side an Event value together
 * with a top-level entity id and a geometry data id. Unlike the other wrappers shown, it can
 * create its own native object through the parameterless constructor, which then owns that object
 * and deletes it on disposal. Ownership, disposal and the pending-exception rethrow work as in the
 * device notifier.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class ExGsVisualizeGeomertyNotifier : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeGeomertyNotifier(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeGeomertyNotifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeGeomertyNotifier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_ExGsVisualizeGeomertyNotifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each member is a distinct bit, from 1 (kShellAdded) up to 512 (kTristripAdded = 1 &lt;&lt; 9),
  /// so members can be OR-ed into one mask; for example kShellAdded | kTextAdded is 1 | 8 = 9.
  /// </summary>
  public enum Event {
    kShellAdded = 1 << 0,
    kShellBackFaceCullingInherited = 1 << 1,
    kWireframeGeometryAdded = 1 << 2,
    kTextAdded = 1 << 3,
    kImageAdded = 1 << 4,
    kPointCloudAdded = 1 << 5,
    kInfiniteGeometryAdded = 1 << 6,
    kMeshAdded = 1 << 7,
    kBrepAdded = 1 << 8,
    kTristripAdded = 1 << 9
  }

  public virtual void onEvent(ExGsVisualizeGeomertyNotifier.Event ev, OdTvEntityId topLevelEntityId, OdTvGeometryDataId geometryId) {
    // The enum is cast to int for the native call, so a combined mask such as 9 passes through
    // unchanged.
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeGeomertyNotifier_onEvent__SWIG_0(swigCPtr, (int)ev, OdTvEntityId.getCPtr(topLevelEntityId), OdTvGeometryDataId.getCPtr(geometryId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument overload, but it also forwards arg3 untouched as a pointer-sized
  /// value.
  /// </summary>
  public virtual void onEvent(ExGsVisualizeGeomertyNotifier.Event ev, OdTvEntityId topLevelEntityId, OdTvGeometryDataId geometryId, nint arg3) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeGeomertyNotifier_onEvent__SWIG_1(swigCPtr, (int)ev, OdTvEntityId.getCPtr(topLevelEntityId), OdTvGeometryDataId.getCPtr(geometryId), arg3);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint acceptedEvents() {
    // The native result is read before the exception check and is returned only if no exception is
    // pending.
    uint ret = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeGeomertyNotifier_acceptedEvents(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with ownership set, so Dispose or the finalizer
  /// deletes it; the exception check runs after the chained constructor has already stored the
  /// pointer.
  /// </summary>
  public ExGsVisualizeGeomertyNotifier() : this(TV_Visualize_GlobalsPINVOKE.new_ExGsVisualizeGeomertyNotifier(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
