/*
 * Wraps a native polyline record for the 2D software renderer. It holds a handle and ownership
 * flag, and frees the native object on Dispose only when it owns it. Recorded polylines are
 * replayed into a frame context through the instance play. The static play overload draws a
 * polyline straight from its arguments without creating a record. createObject builds a non-owning
 * wrapper, while the parameterless constructor creates an owning one. After each native call, a
 * pending native exception is rethrown in managed code.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrPolylineRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPolylineRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrPolylineRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPolylineRecord obj) {
    // Passing null gives a zero handle, not an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so only one of them can see the
    // ownership flag set and reach delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPolylineRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext pContext) {
    // Replays this record's stored polyline into the given context.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolylineRecord_play__SWIG_0(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void play(OdSrFrameContext context, int nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight, uint color, bool closed) {
    // LineWeight is passed as its underlying int, and the points go as a single native handle with
    // nPoints beside it; no record object is created or kept.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolylineRecord_play__SWIG_1(OdSrFrameContext.getCPtr(context), nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), (int)lineweight, color, closed);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdSrPolylineRecord createObject(int nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight, uint color, bool closed) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrPolylineRecord_createObject(nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), (int)lineweight, color, closed);
    // The returned wrapper does not own the native record, so Dispose only drops the handle and
    // never calls delete.
    OdSrPolylineRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrPolylineRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This constructor owns the record it allocates, so the native delete runs when the wrapper is
  /// disposed.
  /// </summary>
  public OdSrPolylineRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPolylineRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
