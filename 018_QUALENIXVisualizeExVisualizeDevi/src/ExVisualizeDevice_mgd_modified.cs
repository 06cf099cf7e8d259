/*
 * Managed wrappers around native visualize-device objects: a hierarchy reflector that reports and
 * changes entity and transform handles, a saver built from a vectorizer and a drawable that
 * exposes such a reflector, a timer, a timing object built from a timer, and a holder for an
 * entity id and a sub-entity id. Each wrapper keeps a HandleRef to its native object and a flag
 * saying whether disposing it deletes that object. Every method passes the handle to
 * ExVisualizeDevice_GlobalsPINVOKE and then rethrows any exception the native side left pending.
 * Objects returned by getters are non-owning wrappers over native pointers.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {
public class ExGsVisualizeHierarchyReflector : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a P/Invoke
  /// call that uses the handle is running. Dispose replaces it with a zero handle, and that zero
  /// handle is the only record that the object is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is false for wrappers over pointers held
  /// elsewhere, such as the one ExGsVisualizeHierarchySaver.reflector returns.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeHierarchyReflector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeHierarchyReflector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ExGsVisualizeHierarchyReflector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native object at most once. The zero-handle check turns a second Dispose into a
  /// no-op. The ownership flag is cleared before the delete call, and the handle is zeroed even for
  /// non-owning wrappers, so any later method call passes a null pointer. The disposing argument is
  /// ignored; both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks the instance, so two threads disposing at once cannot both pass the handle check and
    // delete the same native object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeHierarchyReflector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native reflector that this wrapper owns. The pending-exception check runs after
  /// the chained constructor has already stored the pointer, so a native failure surfaces as a
  /// thrown exception from the constructor.
  /// </summary>
  public ExGsVisualizeHierarchyReflector() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeHierarchyReflector(), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null drawable reaches native code as a zero pointer through getCPtr. As in every call below,
  /// the pending-exception check comes straight after the native call, so a native error is raised
  /// here and not at some later, unrelated call.
  /// </summary>
  public void push(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_push(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native handle value unchanged; no mapping or validation is done on the managed
  /// side.
  /// </summary>
  public ulong currentEntityHandle() {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_currentEntityHandle(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ulong result comes straight from the native pop; the managed wrapper keeps no stack of its
  /// own.
  /// </summary>
  public ulong pop() {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_pop(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks the drawable up by its native pointer; the returned handle is passed through as is.
  /// </summary>
  public ulong find(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_find(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other handle getters, this only forwards the native result.
  /// </summary>
  public ulong parent() {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_parent(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native answer is returned as is, with no caching, so every call queries the native object
  /// again.
  /// </summary>
  public bool hasCurrentEntity() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_hasCurrentEntity(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is the native one; this wrapper does not check whether nEntHandle is valid.
  /// </summary>
  public bool setCurrentEntity(ulong nEntHandle) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_setCurrentEntity(swigCPtr, nEntHandle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Push and pop of transform sub-entities are forwarded one call each; any balancing between them
  /// is left to the native object.
  /// </summary>
  public void pushTransformSubEntity(ulong nEntHandle) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_pushTransformSubEntity(swigCPtr, nEntHandle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void popTransformSubEntity() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_popTransformSubEntity(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queried from the native object on each call, like hasCurrentEntity.
  /// </summary>
  public bool hasTransformSubEntity() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_hasTransformSubEntity(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the native transform handle unchanged.
  /// </summary>
  public ulong currentTransformHandle() {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchyReflector_currentTransformHandle(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace QUALENIX.Visualize.ExVisualizeDevice {
/// <summary>
/// Owns a native saver created from a vectorizer and a drawable, and gives access to the reflector
/// inside it.
/// </summary>
public class ExGsVisualizeHierarchySaver : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeHierarchySaver(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeHierarchySaver obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeHierarchySaver() {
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
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeHierarchySaver(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both arguments go through their getCPtr, so a null vectorizer or drawable becomes a zero
  /// pointer. The new native saver is owned by this wrapper and is deleted on Dispose.
  /// </summary>
  public ExGsVisualizeHierarchySaver(ExGsVisualizeVectorizer pVect, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeHierarchySaver(ExGsVisualizeVectorizer.getCPtr(pVect), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable)), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise each call builds a new non-owning wrapper, so two calls
  /// return distinct managed objects over the same native reflector, and disposing either one only
  /// clears its handle.
  /// </summary>
  public ExGsVisualizeHierarchyReflector reflector() {
    global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchySaver_reflector(swigCPtr);
    ExGsVisualizeHierarchyReflector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ExGsVisualizeHierarchyReflector(cPtr, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entity value is forwarded to the native saver unchanged.
  /// </summary>
  public void setEntity(ulong nEnt) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeHierarchySaver_setEntity(swigCPtr, nEnt);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace QUALENIX.Visualize.ExVisualizeDevice {
/// <summary>
/// Owns a native timer; start, stop, reset and time each forward one call to it.
/// </summary>
public class ExGsVisualizeTimer : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeTimer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeTimer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeTimer() {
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
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeTimer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// bTiming goes unchanged to the native constructor; the managed side keeps no copy of it.
  /// </summary>
  public ExGsVisualizeTimer(bool bTiming) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeTimer(bTiming), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start, stop and reset keep no managed state, so the order in which they are called is handled
  /// only by the native timer.
  /// </summary>
  public void start() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTimer_start(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTimer_stop(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTimer_reset(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native double unchanged; no unit conversion is done here.
  /// </summary>
  public double time() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTimer_time(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace QUALENIX.Visualize.ExVisualizeDevice {
/// <summary>
/// Owns a native timing object built around a native timer.
/// </summary>
public class ExGsVisualizeTiming : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeTiming(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeTiming obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeTiming() {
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
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeTiming(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the timer's native pointer reaches the native constructor; this wrapper keeps no
  /// reference to arg0. A null timer becomes a zero pointer through ExGsVisualizeTimer.getCPtr.
  /// </summary>
  public ExGsVisualizeTiming(ExGsVisualizeTimer arg0) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeTiming(ExGsVisualizeTimer.getCPtr(arg0)), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace QUALENIX.Visualize.ExVisualizeDevice {
/// <summary>
/// Owns a native record that holds an entity id and a sub-entity id.
/// </summary>
public class ExGsVisualizeTvEntityId : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeTvEntityId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeTvEntityId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeTvEntityId() {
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
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeTvEntityId(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter hands the value's native pointer to the native setter. The getter wraps the
  /// returned pointer with cMemoryOwn false, so disposing the result never deletes the native
  /// member, and a zero pointer gives null.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId m_entId {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_m_entId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(value));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_m_entId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(cPtr, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Works like m_entId: it is set through the value's pointer, and read back as a non-owning
  /// wrapper or as null.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId m_subEntId {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_m_subEntId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(value));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_m_subEntId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId(cPtr, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public ExGsVisualizeTvEntityId() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeTvEntityId(), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native reset; the two properties above are not touched on the managed side,
  /// and their values are read again from native code on the next get.
  /// </summary>
  public void reset() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_reset(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged, so what counts as existing is decided entirely by the
  /// native object.
  /// </summary>
  public bool exist() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeTvEntityId_exist(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
