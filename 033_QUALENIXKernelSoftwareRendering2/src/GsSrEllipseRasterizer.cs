/*
 * Draws ellipses into a frame context, as an outline or filled, through static native calls. Each
 * call takes an integer center, two integer radii, and the context and render state as handles.
 * Instances only own a native rasterizer object, which is deleted at most once on disposal.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
public class GsSrEllipseRasterizer : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Binds an existing pointer, and cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GsSrEllipseRasterizer(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(GsSrEllipseRasterizer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GsSrEllipseRasterizer() {
	Dispose(false);
  }

  public void Dispose() {
	Dispose(true);
	global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock is held while ownership is cleared before deletion and the handle is zeroed after, so
  /// any further call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		if(swigCMemOwn) {
		  swigCMemOwn = false;
		  SoftwareRendering2D_GlobalsPINVOKE.delete_GsSrEllipseRasterizer(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	  }
	}
  }

  /// <summary>
  /// Both radii are passed unchanged. Unlike the circle and line calls, neither ellipse call takes
  /// a color argument, only the state handle.
  /// </summary>
  public static void drawOutline(OdSrFrameContext context, GsSrRenderState state, int centerX, int centerY, int radiusMajor, int radiusMinor) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrEllipseRasterizer_drawOutline(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), centerX, centerY, radiusMajor, radiusMinor);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void drawFilled(OdSrFrameContext context, GsSrRenderState state, int centerX, int centerY, int radiusMajor, int radiusMinor) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrEllipseRasterizer_drawFilled(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), centerX, centerY, radiusMajor, radiusMinor);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native rasterizer owned by this wrapper, then rethrows any pending native
  /// exception.
  /// </summary>
  public GsSrEllipseRasterizer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_GsSrEllipseRasterizer(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
