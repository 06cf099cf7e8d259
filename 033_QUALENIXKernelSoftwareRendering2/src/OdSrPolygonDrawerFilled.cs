/*
 * Wraps a native drawer for a filled polygon, created from a frame context, a point array, a point
 * count and a color. Besides forwarding single pixels, it lets the caller set the current mark and
 * signal the end of drawing through afterDrawing. The native drawer is owned when built through
 * the public constructor and is deleted once on Dispose or finalization.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrPolygonDrawerFilled : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPolygonDrawerFilled(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPolygonDrawerFilled obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrPolygonDrawerFilled() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owner flag is cleared before the native delete and the handle zeroed afterwards, so a
  /// repeated Dispose or a later finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPolygonDrawerFilled(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// points is passed as a handle to the first point and pointCount tells native code how many
  /// follow; a pending native error is rethrown before the new wrapper is returned.
  /// </summary>
  public OdSrPolygonDrawerFilled(OdSrFrameContext context, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, uint pointCount, uint color) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPolygonDrawerFilled(OdSrFrameContext.getCPtr(context), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), pointCount, color), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code once, so per-pixel use means one native call for every
  /// pixel.
  /// </summary>
  public void countPixel(int x, int y) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonDrawerFilled_countPixel(swigCPtr, x, y);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mark enum is sent to native code as its int value; it only changes state in the native
  /// drawer.
  /// </summary>
  public void setCurrentMark(OdSrDrawedPixelsInLine_Mark iMark) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonDrawerFilled_setCurrentMark(swigCPtr, (int)iMark);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the end-of-drawing signal to the native drawer and rethrows any pending native error.
  /// </summary>
  public void afterDrawing() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonDrawerFilled_afterDrawing(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
