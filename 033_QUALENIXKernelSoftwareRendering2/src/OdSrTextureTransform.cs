/*
 * Wraps a native texture-transform record: an int transparency field, three OdGeQuaternion plane
 * fields, a double w component, and a transform method that takes a matrix and a vertex and
 * returns a point. Field accessors go straight to native memory on each call and rethrow any
 * exception left pending by the native side. The quaternion getters return null or non-owning
 * wrappers. transform is the only member that hands back an owned object. Only wrappers from the
 * parameterless constructor, or built with cMemoryOwn true, delete the native record.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
  public class OdSrTextureTransform : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSrTextureTransform(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdSrTextureTransform obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~OdSrTextureTransform() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle is zeroed afterwards, so a second
      // Dispose or the later finalizer frees nothing twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTextureTransform(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    /// <summary>
    /// The int is stored as given, with no range check in this wrapper.
    /// </summary>
    public int m_transparent {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_transparent_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_transparent_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdGeQuaternion m_sPlane {
      set {
        // A null quaternion is passed as a zero pointer, since getCPtr maps null to IntPtr.Zero.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_sPlane_set(swigCPtr, OdGeQuaternion.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_sPlane_get(swigCPtr);
        // A zero pointer returns null; otherwise the wrapper is built with cMemoryOwn false and
        // does not free the quaternion.
        OdGeQuaternion ret = (cPtr == IntPtr.Zero) ? null : new OdGeQuaternion(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdGeQuaternion m_tPlane {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_tPlane_set(swigCPtr, OdGeQuaternion.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_tPlane_get(swigCPtr);
        OdGeQuaternion ret = (cPtr == IntPtr.Zero) ? null : new OdGeQuaternion(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdGeQuaternion m_wPlane {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_wPlane_set(swigCPtr, OdGeQuaternion.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_wPlane_get(swigCPtr);
        OdGeQuaternion ret = (cPtr == IntPtr.Zero) ? null : new OdGeQuaternion(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The double is written and read directly, with no validation here.
    /// </summary>
    public double m_wComponent {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_wComponent_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_m_wComponent_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdGePoint3d transform(OdGeMatrix3d transformToEye, OdGePoint3d vertex) {
      // The result is wrapped with cMemoryOwn true, so disposing or finalizing the returned point
      // frees its native storage; null arguments reach native code as zero pointers.
      OdGePoint3d ret = new OdGePoint3d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureTransform_transform(swigCPtr, OdGeMatrix3d.getCPtr(transformToEye), OdGePoint3d.getCPtr(vertex)), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The record is allocated natively before this body runs, then checked for a pending
    /// exception.
    /// </summary>
    public OdSrTextureTransform() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTextureTransform(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
  }

}
