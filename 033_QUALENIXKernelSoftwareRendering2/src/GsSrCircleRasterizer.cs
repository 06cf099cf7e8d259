/*
 * Rasterizes circles into a frame context through static native calls that take the context and
 * render state as handles. Three variants differ in how the center and radius are given. The
 * instance wrapper only manages the lifetime of a native rasterizer object, which it deletes once
 * on disposal when it owns it.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
public class GsSrCircleRasterizer : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GsSrCircleRasterizer(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(GsSrCircleRasterizer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GsSrCircleRasterizer() {
	Dispose(false);
  }

  public void Dispose() {
	Dispose(true);
	global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after, so repeated or
  /// concurrent disposal deletes only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		if(swigCMemOwn) {
		  swigCMemOwn = false;
		  SoftwareRendering2D_GlobalsPINVOKE.delete_GsSrCircleRasterizer(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	  }
	}
  }

  /// <summary>
  /// Takes an integer center and radius. getCPtr turns a null context or state into a zero pointer
  /// before it reaches native code.
  /// </summary>
  public static void drawOutline(OdSrFrameContext context, GsSrRenderState state, int centerX, int centerY, int radius) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrCircleRasterizer_drawOutline(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), centerX, centerY, radius);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an integer center but a fractional radius, plus an explicit color value passed unchanged
  /// to native code.
  /// </summary>
  public static void drawFilled(OdSrFrameContext context, GsSrRenderState state, int x, int y, double radius, uint color) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrCircleRasterizer_drawFilled(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), x, y, radius, color);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like drawFilled, but the center is fractional too. A cx of 10.5, for example, reaches native
  /// code as 10.5 rather than being rounded to a whole pixel first.
  /// </summary>
  public static void drawFilledPrecise(OdSrFrameContext context, GsSrRenderState state, double cx, double cy, double radius, uint color) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrCircleRasterizer_drawFilledPrecise(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), cx, cy, radius, color);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native rasterizer owned by this wrapper, then rethrows any pending native
  /// exception.
  /// </summary>
  public GsSrCircleRasterizer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_GsSrCircleRasterizer(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
