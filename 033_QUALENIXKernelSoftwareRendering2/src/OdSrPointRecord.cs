/*
 * Wraps a native point record, a kind of OdSrRecord, that can be replayed into a frame context.
 * Records made with the public constructor are owned by the wrapper, while those returned by
 * createObject are not, so disposing those never deletes the native record. A static play overload
 * draws a point straight into a context without creating a record.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrPointRecord : OdSrRecord {
  /// <summary>
  /// Handle to the native point record itself; the base class holds the upcast pointer, which may
  /// differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPointRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrPointRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdSrPointRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native record at most once, clearing the owner flag first, then lets the base
  /// class release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPointRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Replays the point stored in this record into the given frame context.
  /// </summary>
  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPointRecord_play__SWIG_0(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Draws a single point directly; lineweight is sent to native code as its int value, and color
  /// is passed unchanged.
  /// </summary>
  public static void play(OdSrFrameContext context, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight, uint color) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPointRecord_play__SWIG_1(OdSrFrameContext.getCPtr(context), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), (int)lineweight, color);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native creation yields a zero pointer; otherwise returns a wrapper with
  /// ownership false, so Dispose leaves the native record in place.
  /// </summary>
  public static OdSrPointRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight, uint color) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrPointRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), (int)lineweight, color);
    OdSrPointRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrPointRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdSrPointRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPointRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
