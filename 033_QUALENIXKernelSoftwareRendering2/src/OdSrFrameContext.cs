/*
 * Wraps a native software-rendering frame context behind a managed handle. Each public method
 * forwards its arguments to a matching entry point in SoftwareRendering2D_GlobalsPINVOKE, then
 * rethrows any exception the native side recorded during the call. The only state is the pointer
 * in swigCPtr and the ownership flag swigCMemOwn. Dispose and the finalizer share one release
 * path, and it deletes the native object only when this wrapper owns it. beginFrame hands over the
 * scan-line buffer and its sizes, and the clip, stencil, color, texture and draw methods then act
 * on that same native context. Objects returned by the getters wrap native memory without owning
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrFrameContext : global::System.IDisposable {
    /// <summary>
    /// Native pointer for this wrapper. HandleRef keeps the wrapper reachable while a native call
    /// that receives it is running. It is reset to zero once the wrapper is disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on dispose. False for wrappers built
    /// around memory owned elsewhere, such as those created with cMemoryOwn false.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// will later delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrFrameContext(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper maps to a zero pointer, so native
  /// code receives null instead of a NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdSrFrameContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release logic with disposing false, so an owning wrapper that was never disposed
  /// still frees its native object when collected.
  /// </summary>
  ~OdSrFrameContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object has already been released, so the finalizer would only find a zero handle;
    // suppressing it skips that work.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases at most once. Example: on a first call with a non-zero handle and swigCMemOwn true,
  /// the native delete runs and the handle is zeroed; a second call sees the zero handle and does
  /// nothing. A non-owning wrapper only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrFrameContext(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops and makes any later native call
        // through this wrapper pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native frame context and owns it, so Dispose on this wrapper deletes it. The
  /// exception check runs after the chained constructor has stored the pointer.
  /// </summary>
  public OdSrFrameContext() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrFrameContext(), true) {
    // Every method here follows this pattern: the native entry point records an exception instead
    // of throwing across the boundary, and it is retrieved and thrown here once the call returns.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null scanLinesBuffer reaches native code as a zero pointer, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public void beginFrame(QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array scanLinesBuffer, uint width, uint height, uint scanLineLength, bool isPerspective) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_beginFrame(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array.getCPtr(scanLinesBuffer).Handle, width, height, scanLineLength, isPerspective);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands over only the buffer, with none of the dimensions that beginFrame takes; a null buffer
  /// maps to a zero pointer in the same way.
  /// </summary>
  public void initBuffer(QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array scanLinesBuffer) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_initBuffer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array.getCPtr(scanLinesBuffer).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setClipRegion(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect clipRect) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setClipRegion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(clipRect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rectangle wrapper is built with ownership false, so disposing it leaves the native
  /// rectangle in place. Unlike view(), this method never returns null, even if the native call
  /// yields a zero pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect clipRegion() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect(SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_clipRegion(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and height are unsigned, so negative sizes cannot be passed; the offsets in
  /// setStencilBufferOffset are signed and may be negative.
  /// </summary>
  public void setStencilBufferArea(uint nrcWidth, uint nrcHeight) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setStencilBufferArea(swigCPtr, nrcWidth, nrcHeight);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStencilBufferOffset(int offsetX, int offsetY) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setStencilBufferOffset(swigCPtr, offsetX, offsetY);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetStencilBuffer() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_resetStencilBuffer(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns the native scan-line pointer into a managed byte array through
  /// Helpers.UnMarshalbyteFixedArray. How many bytes that array covers is decided by the helper,
  /// not here.
  /// </summary>
  public byte[] scanLines() {
    byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_scanLines(swigCPtr));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the value from native state on every call; this wrapper caches nothing, and the same
  /// holds for widthInternal.
  /// </summary>
  public uint heightInternal() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_heightInternal(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint widthInternal() {
    uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_widthInternal(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point array is passed by its handle, so no marshalling step happens in this wrapper.
  /// </summary>
  public void drawPolygon(OdArray_OdGePoint3d_OdObjectsAllocator points) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawPolygon(swigCPtr, OdArray_OdGePoint3d_OdObjectsAllocator.getCPtr(points));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads go to separate native entry points. This one passes clipBuffer explicitly,
  /// and the one-argument overload leaves it to the native overload.
  /// </summary>
  public void drawTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, bool clipBuffer) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawTriangle__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), clipBuffer);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawTriangle__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawTexturedTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawTexturedTriangle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawMultiColorTriangle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawMultiColorTriangle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lineweight is cast to int, so the managed enum values must match the native ones numerically;
  /// the same applies to arcType in the arc and ellipse methods.
  /// </summary>
  public void drawPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), (int)lineweight);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawPolyline(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nPoints, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lineweight, bool closed) {
    // Marshals the managed array into an unmanaged block through Helpers.MarshalPoint3dArray; only
    // the block's pointer goes to the native call.
    global::System.IntPtr pnPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
    try {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawPolyline(swigCPtr, pnPoints, (int)lineweight, closed);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Runs in finally, so the unmanaged block is freed even when the pending native exception is
      // thrown.
      Marshal.FreeCoTaskMem(pnPoints);
    }
  }

  public void drawCircle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, bool filled) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawCircle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, filled);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads map to three native entry points. This one passes pExtrusion, the next one
  /// drops it, and the last one also drops arcType.
  /// </summary>
  public void drawCircularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, bool filled, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawCircularArc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), filled, sweepAngle, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawCircularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, bool filled, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawCircularArc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), filled, sweepAngle, (int)arcType);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawCircularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, bool filled, double sweepAngle) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawCircularArc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), filled, sweepAngle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawFullEllipse(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d center, double radiusMajor, double radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawFullEllipse(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(center), radiusMajor, radiusMinor, (int)arcType);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis vectors go as raw pointers, while the center, start and end points go as HandleRef. A
  /// null in any of them reaches native code as a zero pointer.
  /// </summary>
  public void drawEllipticArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d center, double radiusMajor, double radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d axisMajor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d axisMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d start, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d end, bool filled, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, double startAngle, double endAngle) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawEllipticArc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(center), radiusMajor, radiusMinor, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(axisMajor).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(axisMinor).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(start), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(end), filled, (int)arcType, startAngle, endAngle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void drawColor(uint rgb) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_drawColor(swigCPtr, rgb);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// colorsLength is passed separately from the array, and nothing in this wrapper checks it
  /// against pColors.Length.
  /// </summary>
  public void setColorBuffer(uint[] pColors, uint colorsLength) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setColorBuffer(swigCPtr, pColors, colorsLength);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pOriginalColors is an opaque pointer wrapper. fadeValue is a byte, which limits it to 0
  /// through 255.
  /// </summary>
  public void applyFadingToColorBuffer(SWIGTYPE_p_ODCOLORREF pOriginalColors, uint colorsLength, uint fadeColor, byte fadeValue) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_applyFadingToColorBuffer(swigCPtr, SWIGTYPE_p_ODCOLORREF.getCPtr(pOriginalColors), colorsLength, fadeColor, fadeValue);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes integer pixel coordinates, unlike the point-based draw methods. draw_general_line adds a
  /// line width, lw.
  /// </summary>
  public void draw_line(int x1, int y1, int x2, int y2, uint col) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_draw_line(swigCPtr, x1, y1, x2, y2, col);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void draw_general_line(int x1, int y1, int x2, int y2, int lw, uint color) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_draw_general_line(swigCPtr, x1, y1, x2, y2, lw, color);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a non-owning wrapper, even when the native pointer is zero; view() maps zero to
  /// null instead.
  /// </summary>
  public TriangleRendering_OdSrTriangleRenderer getRenderer() {
    TriangleRendering_OdSrTriangleRenderer ret = new TriangleRendering_OdSrTriangleRenderer(SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_getRenderer(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes a native member directly on every access. The getter returns null for a zero
  /// pointer, and otherwise a non-owning wrapper whose disposal leaves the native state in place.
  /// </summary>
  public GsSrRenderState m_state {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_m_state_set(swigCPtr, GsSrRenderState.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_m_state_get(swigCPtr);
      GsSrRenderState ret = (cPtr == global::System.IntPtr.Zero) ? null : new GsSrRenderState(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdGsSrVectorizeView view() {
    global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_view(swigCPtr);
    OdGsSrVectorizeView ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdGsSrVectorizeView(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer, through getCPtr's null mapping.
  /// </summary>
  public void setCurrentView(OdGsSrVectorizeView view) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setCurrentView(swigCPtr, OdGsSrVectorizeView.getCPtr(view));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The byte array goes through Helpers.MarshalbyteFixedArray before the call. The pixel format,
  /// transform and params objects are passed by their handles.
  /// </summary>
  public void setTextureData(byte[] data, uint width, uint height, uint scanLineLength, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo pixelFormat, OdSrTextureTransform transform, OdSrTextureParams params_) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_setTextureData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data), width, height, scanLineLength, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo.getCPtr(pixelFormat), OdSrTextureTransform.getCPtr(transform), OdSrTextureParams.getCPtr(params_));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetTexture() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_resetTexture(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void draw_point(int x, int y, uint color) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_draw_point(swigCPtr, x, y, color);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void draw_horizontalLine(int y, int x1, int x2, uint color) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrFrameContext_draw_horizontalLine(swigCPtr, y, x1, x2, color);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
