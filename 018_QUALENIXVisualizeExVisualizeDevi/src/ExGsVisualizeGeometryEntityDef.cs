/*
 * Wraps a native record through P/Invoke, exposing its fields as properties: a geometry data id, a
 * traits-valid flag, sub-entity traits data, two more flags, a parent entity id and two
 * section-traits references. Every getter and setter forwards to an entry point on
 * ExVisualizeDevice_GlobalsPINVOKE and then rethrows any exception the native side left pending,
 * so failures surface right after the call. The native pointer lives in swigCPtr, and swigCMemOwn
 * decides whether Dispose or the finalizer deletes the native object. The public constructors
 * allocate a native object and own it, while getters that return wrapped objects hand back
 * non-owning views.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object can be freed on demand rather than waiting for the
/// finalizer.
/// </summary>
public class ExGsVisualizeGeometryEntityDef : global::System.IDisposable {
  /// <summary>
  /// Native address of the wrapped object, paired with this wrapper so the wrapper stays reachable
  /// while a native call is using the handle; it becomes a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete so
  /// the same object is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, disposing only forgets the pointer
  /// and leaves the native object alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeGeometryEntityDef(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle, which is how
  /// null arguments reach the constructor below.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeGeometryEntityDef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~ExGsVisualizeGeometryEntityDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks the wrapper itself, so two threads disposing at once cannot both reach the delete.
    lock(this) {
      // Example: the first call on an owning wrapper clears the flag, deletes and zeroes the
      // handle; a second call finds a zero handle and does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeGeometryEntityDef(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so later property calls pass a null native pointer
        // instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId subEntityId {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_subEntityId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(value));
      // The native call records errors instead of throwing across the boundary; this check turns
      // them into a .NET exception before the setter returns.
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_subEntityId_get(swigCPtr);
      // The returned wrapper does not own its pointer, so disposing it leaves this record's field
      // intact; it is only valid while this record is alive, and a zero pointer gives null.
      QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId(cPtr, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool traitsValid {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_traitsValid_set(swigCPtr, value);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_traitsValid_get(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData traits {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_traits_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(value));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_traits_get(swigCPtr);
      // Same non-owning pattern as subEntityId: changes made through the returned object act on
      // this record's native data.
      QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData(cPtr, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool byTransform {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_byTransform_set(swigCPtr, value);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_byTransform_get(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ExGsVisualizeTvEntityId parentEntityId {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_parentEntityId_set(swigCPtr, ExGsVisualizeTvEntityId.getCPtr(value));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_parentEntityId_get(swigCPtr);
      // Non-owning view of the parent id field; null when the native side returns a zero pointer.
      ExGsVisualizeTvEntityId ret = (cPtr == global::System.IntPtr.Zero) ? null : new ExGsVisualizeTvEntityId(cPtr, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool forced {
    set {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_forced_set(swigCPtr, value);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_forced_get(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits pSectionTraits {
    set {
      // A null value is sent as a zero pointer, clearing the reference; otherwise the raw handle
      // of the traits object is passed.
      global::System.IntPtr pSecTr = value == null ? global::System.IntPtr.Zero : QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits.getCPtr(value).Handle;
      // The pointer goes by reference, matching a native setter that takes the pointer's address.
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_pSectionTraits_set(swigCPtr, ref pSecTr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other object getters, the result comes through Helpers.GetObject with two true
      // flags rather than a direct non-owning wrapper.
      QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits ret = Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_pSectionTraits_get(swigCPtr), true, true);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits pCuttedTraits {
    set {
      // Same null-to-zero conversion as pSectionTraits, for the second traits reference.
      global::System.IntPtr pCutTr = value == null ? global::System.IntPtr.Zero : QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits.getCPtr(value).Handle;
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_pCuttedTraits_set(swigCPtr, ref pCutTr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Built the same way as the pSectionTraits getter.
      QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits ret = Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryEntityDef_pCuttedTraits_get(swigCPtr), true, true);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a native record filled from the eight arguments; any null object argument
  /// is passed as a zero handle by its getCPtr.
  /// </summary>
  public ExGsVisualizeGeometryEntityDef(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId id, bool tv, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData data, bool bTr, bool bForced, ExGsVisualizeTvEntityId parentId, QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits pSecTr, QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits pCutTr) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeGeometryEntityDef__SWIG_0(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(id), tv, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(data), bTr, bForced, ExGsVisualizeTvEntityId.getCPtr(parentId), QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits.getCPtr(pSecTr), QUALENIX.Visualize.TV_Visualize.OdTvSectionGeometryTraits.getCPtr(pCutTr)), true) {
    // Checked after the chained constructor has stored the pointer, so a native failure throws
    // from here.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an owned native record with default field values, set later through the properties.
  /// </summary>
  public ExGsVisualizeGeometryEntityDef() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeGeometryEntityDef__SWIG_1(), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
