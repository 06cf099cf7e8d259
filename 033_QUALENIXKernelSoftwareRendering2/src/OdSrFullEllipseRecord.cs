/*
 * Wraps a native record that holds a full ellipse (a 2D center, two radii and an arc type) and
 * replays it onto an OdSrFrameContext through play. The wrapper keeps its own handle alongside the
 * one held by its OdSrRecord base, which gets the same native pointer upcast to the base type. It
 * shares the inherited swigCMemOwn flag with that base. A record comes either from createObject,
 * which returns a non-owning wrapper, or from the parameterless constructor, which owns the new
 * native record. Each property reads or writes the native field on every access.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrFullEllipseRecord : OdSrRecord {
    /// <summary>
    /// Pointer typed as the derived record; the base class separately keeps the pointer upcast to
    /// its own type.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  /// <summary>
  /// The base receives the pointer converted to its native type, because under native inheritance a
  /// derived pointer and its base pointer need not be equal.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrFullEllipseRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdSrFullEllipseRecord obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When owned, deletes through the derived entry point, then zeroes its own handle and calls
  /// base.Dispose. swigCMemOwn is inherited and was cleared first, so the base sees no ownership
  /// left.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrFullEllipseRecord(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise a non-owning wrapper. Setting null
  /// passes a zero pointer to the native setter.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_center {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_center_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_center_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_radiusMajor {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_radiusMajor_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_radiusMajor_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_radiusMinor {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_radiusMinor_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_radiusMinor_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Crosses the boundary as an int, so the enum values must match the native ones.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType m_arcType {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_arcType_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType)SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_m_arcType_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Replays this record against pContext; a null context reaches native code as a zero pointer.
  /// </summary>
  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native creation yields a zero pointer. Otherwise the wrapper is non-owning,
  /// so its Dispose does not delete the record, unlike a record made with the parameterless
  /// constructor.
  /// </summary>
  public static OdSrFullEllipseRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d center, double radiusMajor, double radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, uint color) {
    global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrFullEllipseRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(center), radiusMajor, radiusMinor, (int)arcType, color);
    OdSrFullEllipseRecord ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdSrFullEllipseRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning constructor: Dispose on this wrapper deletes the new native record.
  /// </summary>
  public OdSrFullEllipseRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrFullEllipseRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
