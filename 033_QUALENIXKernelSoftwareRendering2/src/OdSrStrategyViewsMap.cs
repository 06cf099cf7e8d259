/*
 * Wraps a native object that pairs one update strategy with an array of views, exposing both as
 * properties that read or write the native fields directly. Each native call is followed by a
 * check for a pending native exception, which is then rethrown in managed code. Only instances
 * made by the parameterless constructor, or built with cMemoryOwn true, delete the native object
 * when disposed or finalized. The property getters hand back non-owning wrappers, so disposing
 * them leaves the map's contents alone.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
  using System;
  using System.Runtime.InteropServices;
  
  public class OdSrStrategyViewsMap : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSrStrategyViewsMap(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdSrStrategyViewsMap obj) {
      // A null wrapper becomes a zero handle, so passing null to a native setter sends a null
      // pointer instead of throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~OdSrStrategyViewsMap() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete and the handle is zeroed afterwards, so a
            // second Dispose, or the finalizer after an explicit Dispose, finds nothing left to
            // free.
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrStrategyViewsMap(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    public OdSrUpdateStrategyBase strategy {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrStrategyViewsMap_strategy_set(swigCPtr, OdSrUpdateStrategyBase.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrStrategyViewsMap_strategy_get(swigCPtr);
        // A zero pointer yields null; any other pointer is wrapped with cMemoryOwn false, so the
        // strategy stays owned by the native map.
        OdSrUpdateStrategyBase ret = (cPtr == IntPtr.Zero) ? null : new OdSrUpdateStrategyBase(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator views {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrStrategyViewsMap_views_set(swigCPtr, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrStrategyViewsMap_views_get(swigCPtr);
        OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The native object is allocated before the chained constructor runs, and a failed allocation
    /// surfaces through the pending-exception check.
    /// </summary>
    public OdSrStrategyViewsMap() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrStrategyViewsMap(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
  }

}
