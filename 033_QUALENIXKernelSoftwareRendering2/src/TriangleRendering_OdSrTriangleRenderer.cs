/*
 * Gives managed code ownership of a native triangle renderer built from a renderer data object and
 * a frame context. The single public constructor passes both wrapped handles to the native
 * constructor and owns the result, which is deleted once, on Dispose or finalization, under a lock
 * on the instance.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class TriangleRendering_OdSrTriangleRenderer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TriangleRendering_OdSrTriangleRenderer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TriangleRendering_OdSrTriangleRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TriangleRendering_OdSrTriangleRenderer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRenderer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// getCPtr turns a null data or frameContext into a zero handle, so a null argument reaches the
  /// native constructor as a null pointer. Any native error is rethrown after the wrapper has
  /// already taken ownership.
  /// </summary>
  public TriangleRendering_OdSrTriangleRenderer(TriangleRendering_OdSrTriangleRendererData data, OdSrFrameContext frameContext) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRenderer(TriangleRendering_OdSrTriangleRendererData.getCPtr(data), OdSrFrameContext.getCPtr(frameContext)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
