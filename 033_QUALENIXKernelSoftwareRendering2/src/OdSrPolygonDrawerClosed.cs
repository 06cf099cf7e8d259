/*
 * Wraps a native drawer for a closed polygon, created from a frame context, a point array, a point
 * count and a color. The native drawer is owned by the wrapper when built through the public
 * constructor and is deleted once on Dispose or finalization. countPixel forwards one pixel at a
 * time to the native drawer.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrPolygonDrawerClosed : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPolygonDrawerClosed(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPolygonDrawerClosed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrPolygonDrawerClosed() {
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
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPolygonDrawerClosed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// points is passed as a handle to the first point and pointCount tells native code how many
  /// follow; a pending native error is rethrown before the new wrapper is returned.
  /// </summary>
  public OdSrPolygonDrawerClosed(OdSrFrameContext context, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, uint pointCount, uint color) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPolygonDrawerClosed(OdSrFrameContext.getCPtr(context), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), pointCount, color), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code once, so per-pixel use means one native call for every
  /// pixel.
  /// </summary>
  public void countPixel(int x, int y) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonDrawerClosed_countPixel(swigCPtr, x, y);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
