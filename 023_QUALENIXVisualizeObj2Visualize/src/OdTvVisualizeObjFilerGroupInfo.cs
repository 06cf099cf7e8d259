/*
 * Wraps a native group-info record as a disposable .NET object, and its unsigned counters are read
 * and written through P/Invoke calls on a held handle. The handle and an ownership flag are set at
 * construction. Dispose or the finalizer frees the native object once, and only if this wrapper
 * owns it, then clears the handle. Each property accessor calls the native getter or setter and
 * then rethrows any exception the native side left pending.
 */
namespace QUALENIX.Visualize.Obj2Visualize {
public class OdTvVisualizeObjFilerGroupInfo : global::System.IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable while a native call is using the pointer, so the
  /// finalizer cannot free the object in the middle of that call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing must delete the native object. Dispose clears it before deleting so that
  /// a later Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeObjFilerGroupInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualizeObjFilerGroupInfo obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of C#
    // throwing on the dereference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes false because a finalizer runs on the collector's thread and only the native object
  /// needs releasing.
  /// </summary>
  ~OdTvVisualizeObjFilerGroupInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released here, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, so two threads cannot both see a live handle and delete
    // the object twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was built on a null pointer. For
      // example, a second Dispose call finds zero here and does nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Obj2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeObjFilerGroupInfo(swigCPtr);
        }
        // The handle is reset even when the wrapper did not own the object, so a non-owning
        // wrapper also stops pointing at memory it no longer controls.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it. A failure in the native constructor
  /// is recorded as pending rather than thrown across the boundary, so it is checked and rethrown
  /// here.
  /// </summary>
  public OdTvVisualizeObjFilerGroupInfo() : this(Obj2Visualize_GlobalsPINVOKE.new_OdTvVisualizeObjFilerGroupInfo(), true) {
    if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every counter follows this pattern. The value goes straight to the native field, and because
  /// the type is uint it can never be negative.
  /// </summary>
  public uint m_nShells {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nShells_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nShells_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nBReps {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nBReps_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nBReps_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nNurbs {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nNurbs_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nNurbs_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nPolylines {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPolylines_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPolylines_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nPointObjects {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nFaces {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nFaces_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nFaces_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nVertices {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nVertices_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nVertices_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_nPoints {
    set {
      Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPoints_set(swigCPtr, value);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is read from the native field on each access, so it reflects changes made
      // through any other holder of the same pointer.
      uint ret = Obj2Visualize_GlobalsPINVOKE.OdTvVisualizeObjFilerGroupInfo_m_nPoints_get(swigCPtr);
      if (Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Obj2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
