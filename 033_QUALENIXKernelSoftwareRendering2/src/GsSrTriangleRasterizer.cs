/*
 * Exposes static triangle-drawing calls that forward a frame context, a GsSrRenderState and three
 * vertices to native rasterizer functions, rethrowing any pending native exception after each
 * call. draw takes integer vertices and one uint colour. drawMultiColor takes float vertices and a
 * native colour pointer. drawClipping takes integer vertices and no colour. An instance only owns
 * a native object, with the same pointer, ownership and dispose rules as GsSrRenderState.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
public class GsSrTriangleRasterizer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public GsSrTriangleRasterizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GsSrTriangleRasterizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GsSrTriangleRasterizer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks, deletes only when owning and zeroes the handle, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_GsSrTriangleRasterizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null context or state reaches native code as a zero pointer through the matching getCPtr.
  /// </summary>
  public static void draw(OdSrFrameContext context, GsSrRenderState state, int x1, int y1, int x2, int y2, int x3, int y3, uint col) {
    SoftwareRendering2D_GlobalsPINVOKE.GsSrTriangleRasterizer_draw(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), x1, y1, x2, y2, x3, y3, col);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The colour argument crosses as a raw native pointer, taken from SWIGTYPE_p_ODCOLORREF.getCPtr.
  /// </summary>
  public static void drawMultiColor(OdSrFrameContext context, GsSrRenderState state, float x1, float y1, float x2, float y2, float x3, float y3, SWIGTYPE_p_ODCOLORREF threeColors) {
    SoftwareRendering2D_GlobalsPINVOKE.GsSrTriangleRasterizer_drawMultiColor(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), x1, y1, x2, y2, x3, y3, SWIGTYPE_p_ODCOLORREF.getCPtr(threeColors));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void drawClipping(OdSrFrameContext context, GsSrRenderState state, int x1, int y1, int x2, int y2, int x3, int y3) {
    SoftwareRendering2D_GlobalsPINVOKE.GsSrTriangleRasterizer_drawClipping(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), x1, y1, x2, y2, x3, y3);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public GsSrTriangleRasterizer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_GsSrTriangleRasterizer(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
