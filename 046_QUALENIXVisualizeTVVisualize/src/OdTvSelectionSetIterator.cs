/*
 * Wraps a native selection-set iterator so managed code can read the entity, geometry data, path
 * and face, edge or vertex indices at the iterator's current position. Each method passes the
 * stored native pointer to a matching P/Invoke entry point. After that call it checks whether the
 * native side left an exception pending and rethrows it before returning. The constructor gives
 * the base class an upcast pointer but keeps the original pointer here for its own calls. Dispose
 * frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvSelectionSetIterator : OdTvIterator {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, not the upcast one the base receives;
  /// every native call in this class uses it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object(); 

  /// <summary>
  /// Upcasts cPtr for the base iterator before storing the raw pointer, so both levels of the
  /// wrapper refer to the same native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSelectionSetIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSelectionSetIterator obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // Locking serialises concurrent Dispose calls on one instance, so the native delete cannot run
    // twice.
    lock (this)        {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose skips the delete even if
          // the handle were still set.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSelectionSetIterator(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a second Dispose skips the whole
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own upcast reference afterwards, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult getPath(OdTvSubItemPath path) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getPath(swigCPtr, OdTvSubItemPath.getCPtr(path));
    // Native errors are parked as pending exceptions, and this check turns them into managed
    // throws.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload reports the native status through rc; the parameterless overload below gives no
  /// status.
  /// </summary>
  public virtual OdTvEntityId getEntity(ref OdTvResult rc) {
    // Passing true makes the new id wrapper responsible for the native id it is given.
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getEntity__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvEntityId getEntity() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getEntity__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGeometryDataId getSubEntity(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getSubEntity__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGeometryDataId getSubEntity() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getSubEntity__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGeometryDataId getGeometryData(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getGeometryData__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGeometryDataId getGeometryData() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getGeometryData__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getFaces(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indFaces) {
    // The array goes across as its raw handle, and the status comes back as the result.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getFaces(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indFaces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getEdges(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indEdges) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getEdges(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indEdges).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getVertices(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indVertices) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indVertices).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionSetIterator clone() {
    // The copy is wrapped through Helpers.GetObject, so it is a separate managed object from this
    // iterator.
    OdTvSelectionSetIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSetIterator>(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_clone(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSetIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
