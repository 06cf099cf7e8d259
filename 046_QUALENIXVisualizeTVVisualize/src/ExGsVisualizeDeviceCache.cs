/*
 * Wraps a native device cache that holds a flag, a counter and eight native containers: seven maps
 * and one set. Their type names describe keys of database stub pointers, strings or
 * ExGsTextStyleCacheData values, mapped to Tv identifiers. Managed code never copies these
 * containers. Each container getter wraps the native pointer in a non-owning wrapper, and each
 * setter passes the native side the pointer of the wrapper it is given. Lifetime and error
 * handling follow ExGsTextStyleCacheData: an owned native cache is deleted at most once, on
 * Dispose or finalization. Native errors are rethrown after each call through
 * SWIGPendingException.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class ExGsVisualizeDeviceCache : IDisposable {
  /// <summary>
  /// Native pointer of the cache; after Dispose it is a zero handle, and every property below
  /// passes it to the native side as it stands.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native cache; a wrapper built from a pointer with cMemoryOwn
  /// false leaves it alive.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native cache without allocating; ownership follows cMemoryOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeDeviceCache(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass an absent cache without a null check of their
  /// own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeDeviceCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was skipped; it releases through the same locked path.
  /// </summary>
  ~ExGsVisualizeDeviceCache() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle after, so the delete runs at most once
  /// even if Dispose and the finalizer both run. This method does not dispose or otherwise touch
  /// container wrappers obtained earlier from the getters; they keep the raw pointers they were
  /// given.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_ExGsVisualizeDeviceCache(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Plain native bool, read and written on every access with no managed caching.
  /// </summary>
  public bool m_bApplyCacheData {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_bApplyCacheData_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_bApplyCacheData_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLayerId_std__lessT_OdDbStub_p_t_t m_cachedLayers {
    set {
      // Sends the map's native pointer, not a managed copy; a null value is sent as a zero handle
      // through getCPtr.
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedLayers_set(swigCPtr, SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLayerId_std__lessT_OdDbStub_p_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper over the native map pointer with ownership false, so
      // disposing that wrapper never frees the map. A zero pointer comes back as null. Two reads
      // give two distinct wrapper objects for the same pointer, so reference equality between them
      // is false.
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedLayers_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLayerId_std__lessT_OdDbStub_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLayerId_std__lessT_OdDbStub_p_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLinetypeId_std__lessT_OdDbStub_p_t_t m_cachedLinetypes {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedLinetypes_set(swigCPtr, SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLinetypeId_std__lessT_OdDbStub_p_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedLinetypes_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLinetypeId_std__lessT_OdDbStub_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvLinetypeId_std__lessT_OdDbStub_p_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvMaterialId_std__lessT_OdDbStub_p_t_t m_cachedMaterials {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedMaterials_set(swigCPtr, SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvMaterialId_std__lessT_OdDbStub_p_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedMaterials_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvMaterialId_std__lessT_OdDbStub_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvMaterialId_std__lessT_OdDbStub_p_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only map keyed by string according to its type name; getter and setter follow the same
  /// non-owning pattern as the stub-keyed maps.
  /// </summary>
  public SWIGTYPE_p_std__mapT_OdString_OdTvRasterImageId_std__lessT_OdString_t_t m_cachedImages {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedImages_set(swigCPtr, SWIGTYPE_p_std__mapT_OdString_OdTvRasterImageId_std__lessT_OdString_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedImages_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdString_OdTvRasterImageId_std__lessT_OdString_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdString_OdTvRasterImageId_std__lessT_OdString_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Its type name gives ExGsTextStyleCacheData as the key, so entries are ordered by whole style
  /// records compared with less rather than by a stub pointer. The returned wrapper still only
  /// borrows the native map.
  /// </summary>
  public SWIGTYPE_p_std__mapT_ExGsTextStyleCacheData_OdTvTextStyleId_std__lessT_ExGsTextStyleCacheData_t_t m_cachedTextStyles {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedTextStyles_set(swigCPtr, SWIGTYPE_p_std__mapT_ExGsTextStyleCacheData_OdTvTextStyleId_std__lessT_ExGsTextStyleCacheData_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedTextStyles_get(swigCPtr);
      SWIGTYPE_p_std__mapT_ExGsTextStyleCacheData_OdTvTextStyleId_std__lessT_ExGsTextStyleCacheData_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_ExGsTextStyleCacheData_OdTvTextStyleId_std__lessT_ExGsTextStyleCacheData_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only set among the containers: it holds stub pointers with no mapped value. Its getter
  /// likewise returns a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_std__setT_OdDbStub_p_t m_cachedVectorizedBlocks {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedVectorizedBlocks_set(swigCPtr, SWIGTYPE_p_std__setT_OdDbStub_p_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedVectorizedBlocks_get(swigCPtr);
      SWIGTYPE_p_std__setT_OdDbStub_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__setT_OdDbStub_p_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvVisualStyleId_std__lessT_OdDbStub_p_t_t m_cachedVisualStyles {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedVisualStyles_set(swigCPtr, SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvVisualStyleId_std__lessT_OdDbStub_p_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedVisualStyles_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvVisualStyleId_std__lessT_OdDbStub_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvVisualStyleId_std__lessT_OdDbStub_p_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvGsViewBackgroundId_std__lessT_OdDbStub_p_t_t m_cachedBackgrounds {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedBackgrounds_set(swigCPtr, SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvGsViewBackgroundId_std__lessT_OdDbStub_p_t_t.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_cachedBackgrounds_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvGsViewBackgroundId_std__lessT_OdDbStub_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdDbStub_p_OdTvGsViewBackgroundId_std__lessT_OdDbStub_p_t_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned 32-bit value stored natively, ranging from 0 to 4294967295; the wrapper only reads
  /// and writes it and adds no counting logic.
  /// </summary>
  public uint m_uniqNumber {
    set {
      TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_uniqNumber_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TV_Visualize_GlobalsPINVOKE.ExGsVisualizeDeviceCache_m_uniqNumber_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native cache and owns it. If the native constructor recorded an error, the
  /// exception is thrown after the pointer is already stored in this wrapper.
  /// </summary>
  public ExGsVisualizeDeviceCache() : this(TV_Visualize_GlobalsPINVOKE.new_ExGsVisualizeDeviceCache(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
