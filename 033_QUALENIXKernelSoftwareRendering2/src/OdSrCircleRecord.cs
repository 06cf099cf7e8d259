/*
 * Exposes a native circle record, derived from OdSrRecord, whose center, radius, normal and filled
 * flag are read and written directly on the native object, and whose play draws it into a frame
 * context. createObject returns a wrapper that does not own the new record, while the
 * parameterless constructor owns what it creates. Derived and base pointers are held separately,
 * and Dispose releases the derived level before handing over to the base.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;


public class OdSrCircleRecord : OdSrRecord {
  /// <summary>
  /// Derived pointer; the base class is given the one from OdSrCircleRecord_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrCircleRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrCircleRecord obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the same lock as the base Dispose call. It clears the inherited ownership flag
  /// before deleting and zeroes the handle, so repeating Dispose does nothing at this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrCircleRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TD_RootIntegrated.OdGePoint3d m_center {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_center_set(swigCPtr, TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_center_get(swigCPtr);
      // The point wrapper is non-owning; a zero pointer from native code returns null instead of a
      // wrapper.
      TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Copied as a double in both directions, without any range check here.
  /// </summary>
  public double m_radius {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_radius_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_radius_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TD_RootIntegrated.OdGeVector3d m_normal {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_normal_set(swigCPtr, TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_normal_get(swigCPtr);
      // Returns a non-owning vector wrapper, or null when the native side returns a zero pointer.
      TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_filled {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_filled_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_m_filled_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A null frame context is forwarded as a zero pointer.
  /// </summary>
  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdSrCircleRecord createObject(TD_RootIntegrated.OdGePoint3d center, double radius, TD_RootIntegrated.OdGeVector3d normal, bool filled, uint color) {
    // Color is passed as the raw uint, with no conversion.
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrCircleRecord_createObject(TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, TD_RootIntegrated.OdGeVector3d.getCPtr(normal), filled, color);
    // Because the wrapper is made with cMemoryOwn false, disposing the returned record skips
    // delete_OdSrCircleRecord, and the record stays alive in native memory.
    OdSrCircleRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrCircleRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is owned, so this class's Dispose deletes it through delete_OdSrCircleRecord.
  /// </summary>
  public OdSrCircleRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrCircleRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
