/*
 * Draws a line segment between two integer pixel positions into a frame context in a given color
 * by forwarding everything to one static native call. The instance wrapper only manages the
 * lifetime of a native rasterizer object.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
public class GsSrLineRasterizer : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the bound pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GsSrLineRasterizer(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(GsSrLineRasterizer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GsSrLineRasterizer() {
	Dispose(false);
  }

  public void Dispose() {
	Dispose(true);
	global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes an owned native object at most once, because ownership is cleared before the call and
  /// the handle is zeroed afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		if(swigCMemOwn) {
		  swigCMemOwn = false;
		  SoftwareRendering2D_GlobalsPINVOKE.delete_GsSrLineRasterizer(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	  }
	}
  }

  /// <summary>
  /// Endpoints and color go to native code unchanged, and a null context or state becomes a zero
  /// pointer. Any exception the native side left pending is rethrown after the call.
  /// </summary>
  public static void draw(OdSrFrameContext context, GsSrRenderState state, int x1, int y1, int x2, int y2, uint col) {
	SoftwareRendering2D_GlobalsPINVOKE.GsSrLineRasterizer_draw(OdSrFrameContext.getCPtr(context), GsSrRenderState.getCPtr(state), x1, y1, x2, y2, col);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public GsSrLineRasterizer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_GsSrLineRasterizer(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
