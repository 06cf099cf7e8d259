/*
 * Wraps a native drawer for arcs left unclosed, built from a frame context, side points and a
 * color. Besides afterDrawing, it exposes countPixel, which passes one pixel coordinate pair to
 * the native drawer. Every forwarded call checks afterwards for a pending native error and throws
 * it. The native object is deleted on Dispose or finalization only if this wrapper owns it.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;


public class OdSrArcDrawerUnclosed : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrArcDrawerUnclosed(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Wraps an existing native pointer; with cMemoryOwn false, Dispose only forgets the pointer
    // and never deletes it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrArcDrawerUnclosed obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrArcDrawerUnclosed() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrArcDrawerUnclosed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdSrArcDrawerUnclosed(OdSrFrameContext context, SidePointPair sidePoints, uint color) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrArcDrawerUnclosed(OdSrFrameContext.getCPtr(context), SidePointPair.getCPtr(sidePoints), color), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x and y go to native code unchanged; no range check happens on this side.
  /// </summary>
  public void countPixel(int x, int y) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrArcDrawerUnclosed_countPixel(swigCPtr, x, y);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void afterDrawing(OdSrPixelPoint arg0, OdSrPixelPoint arg1, OdSrPixelPoint arg2) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrArcDrawerUnclosed_afterDrawing(swigCPtr, OdSrPixelPoint.getCPtr(arg0), OdSrPixelPoint.getCPtr(arg1), OdSrPixelPoint.getCPtr(arg2));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
