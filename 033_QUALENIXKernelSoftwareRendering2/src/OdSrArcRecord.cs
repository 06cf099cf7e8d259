/*
 * Exposes a native arc record, a kind of OdSrRecord, to managed code: its geometry, fill flag and
 * arc type are read and written straight through to the native object, and play draws the record
 * into a frame context. Records come either from createObject, which returns a non-owning wrapper,
 * or from the parameterless constructor, which owns what it creates. The wrapper holds its own
 * pointer while the base class holds the upcast pointer, so both levels are released in Dispose.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;


public class OdSrArcRecord : OdSrRecord {
  /// <summary>
  /// Pointer to the arc record itself; the base class keeps the pointer produced by
  /// OdSrArcRecord_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrArcRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor receives the upcast pointer and the ownership flag, so swigCMemOwn in
    // this class is the inherited field.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrArcRecord obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_OdSrArcRecord when owned, clears the inherited ownership flag before
  /// that call, then lets the base class run its own Dispose under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrArcRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TD_RootIntegrated.OdGePoint3d m_center {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_center_set(swigCPtr, TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_center_get(swigCPtr);
      // The returned point wrapper is made with cMemoryOwn false, so disposing it never deletes
      // the native point; a zero pointer from native code gives null.
      TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TD_RootIntegrated.OdGeVector3d m_refVector {
    set {
      // Passing null sends a zero pointer to the native setter.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_refVector_set(swigCPtr, TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_refVector_get(swigCPtr);
      // As with m_center, the vector comes back in a non-owning wrapper, or as null for a zero
      // pointer.
      TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TD_RootIntegrated.OdGeVector3d m_normal {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_normal_set(swigCPtr, TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_normal_get(swigCPtr);
      TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A plain double copied across the boundary in both directions; no sign or range check is made
  /// here.
  /// </summary>
  public double m_radius {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_radius_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_radius_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// No unit conversion happens on this side; the value is copied as given.
  /// </summary>
  public double m_angle {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_angle_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_angle_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_filled {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_filled_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_filled_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TD_RootIntegrated.OdGiArcType m_arcType {
    set {
      // The enum crosses the boundary as its int value.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_arcType_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The int is cast back to OdGiArcType without a check, so a value outside the enum still
      // comes through as that number.
      TD_RootIntegrated.OdGiArcType ret = (TD_RootIntegrated.OdGiArcType)SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_m_arcType_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Overrides the base play; a null context is passed on as a zero pointer.
  /// </summary>
  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdSrArcRecord createObject(TD_RootIntegrated.OdGePoint3d center, double radius, TD_RootIntegrated.OdGeVector3d normal, bool filled, double angle, TD_RootIntegrated.OdGiArcType arcType, TD_RootIntegrated.OdGeVector3d refVector, uint color) {
    // arcType goes over as its int value and color as the raw uint.
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrArcRecord_createObject(TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, TD_RootIntegrated.OdGeVector3d.getCPtr(normal), filled, angle, (int)arcType, TD_RootIntegrated.OdGeVector3d.getCPtr(refVector), color);
    // The wrapper does not own the new record, so this class's Dispose zeroes the handle without
    // calling delete_OdSrArcRecord. For example, disposing the result of createObject leaves the
    // native record alive, while disposing new OdSrArcRecord() deletes it.
    OdSrArcRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrArcRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns the record it creates, so this class's Dispose deletes it through delete_OdSrArcRecord.
  /// </summary>
  public OdSrArcRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrArcRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
