/*
 * Exposes a native elliptic-arc drawing record to managed code. Properties read and write the
 * record's native fields one at a time, play hands the record a frame context to draw into, and
 * createObject builds a populated record in a single native call. The class derives from
 * OdSrRecord: its constructor gives the base the upcast pointer and keeps the derived pointer for
 * its own calls, and disposal releases the derived object before the base runs its own cleanup.
 * Every native call is followed by a check that rethrows any exception the native side recorded.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSrEllipticArcRecord : OdSrRecord {
  /// <summary>
  /// Pointer to the derived native object; the base class holds the upcast pointer, which may
  /// differ from this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSrEllipticArcRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrEllipticArcRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag; it is cleared before the delete, so it is already
        // false when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrEllipticArcRecord(swigCPtr);
        }
        // Zeroing this handle makes a repeated Dispose skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after the derived cleanup, so the base cleanup runs last.
      base.Dispose(disposing);
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_center { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_center_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_center_get(swigCPtr);
      // A zero pointer comes back as null; otherwise the point wrapper is created with ownership
      // false, so disposing or collecting it never frees the native memory it refers to.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Plain doubles cross the boundary by value, so no wrapper or ownership is involved.
  /// </summary>
  public double m_radiusMajor {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_radiusMajor_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_radiusMajor_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public double m_radiusMinor {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_radiusMinor_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_radiusMinor_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d m_axisMajor { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_axisMajor_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_axisMajor_get(swigCPtr);
      // As with the point getters, the vector is wrapped without ownership and is null when native
      // code returns a zero pointer.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d m_axisMinor { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_axisMinor_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_axisMinor_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_startPoint { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_startPoint_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_startPoint_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_endPoint { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_endPoint_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_endPoint_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// The angles are stored as given; nothing here normalizes them or checks them against
  /// m_startPoint and m_endPoint.
  /// </summary>
  public double m_startAngle {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_startAngle_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_startAngle_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public double m_endAngle {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_endAngle_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_endAngle_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// No property keeps a managed copy; each get and set is a separate native call, so values
  /// reflect the native record's current state.
  /// </summary>
  public bool m_filled {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_filled_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_filled_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType m_arcType {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_arcType_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_m_arcType_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast back to OdGiArcType without a range check, so a native value with no named
      // member still yields an enum value and raises no exception.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType)ret;
    } 
  }
  
  /// <summary>
  /// Overrides OdSrRecord.play by forwarding this record's pointer and the frame context's pointer
  /// to the native play for elliptic arcs.
  /// </summary>
  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds and fills a native record in one call from all the arc fields plus a color; angles,
  /// radii, the fill flag and the color go across by value, and the geometric objects go by native
  /// pointer.
  /// </summary>
  public static OdSrEllipticArcRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d center, double radiusMajor, double radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d axisMajor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d axisMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d endPoint, double startAngle, double endAngle, bool filled, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, uint color) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEllipticArcRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(center), radiusMajor, radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(axisMajor).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(axisMinor).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(endPoint), startAngle, endAngle, filled, (int)arcType, color);
    // The result wrapper does not own the record (false), so disposing it never deletes the native
    // object; a zero pointer from native code yields null.
    OdSrEllipticArcRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrEllipticArcRecord(cPtr, false);
    // The pending-exception check runs after the wrapper is built, so an error recorded by the
    // native call still surfaces as a thrown exception and is not handed back as a return value.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike createObject, the parameterless constructor owns its new native record, so Dispose
  /// deletes it.
  /// </summary>
  public OdSrEllipticArcRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrEllipticArcRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
