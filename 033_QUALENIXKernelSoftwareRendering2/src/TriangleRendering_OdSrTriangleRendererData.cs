/*
 * Managed handles to a native triangle rasterizer's state object and its four nested native
 * records: TriangleVertex, RenderSettings, DepthBuffer and ClipRegion. Each class keeps a
 * HandleRef to its native object and an ownership flag. Each member forwards to
 * SoftwareRendering2D_GlobalsPINVOKE, then checks the pending-exception slot and rethrows in
 * managed code. Setters and accessors wrap the pointer that comes back in a new non-owning object.
 * Only public constructors and the RenderSettings factories build owning wrappers, which delete
 * their native object when disposed or finalized.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds the frame, texture and depth buffers, formats, palettes, transform, render settings and
/// clip region for triangle drawing. All of this state lives natively, so every setter and getter
/// here is a single P/Invoke call plus an error check.
/// </summary>
public class TriangleRendering_OdSrTriangleRendererData : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; IntPtr.Zero once disposed. HandleRef keeps this
  /// object reachable until a P/Invoke call that receives it returns, so the finalizer cannot
  /// delete the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object( );

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the wrapper is only a view: disposing
  /// or finalizing it zeroes the handle but frees nothing. All setter return values and accessors
  /// below use this form.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TriangleRendering_OdSrTriangleRendererData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for native calls. A null wrapper maps to a HandleRef holding IntPtr.Zero, so
  /// the native side receives a null pointer instead of the call throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TriangleRendering_OdSrTriangleRendererData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers nobody disposed. It runs the same Dispose body, so an owning wrapper
  /// still deletes its native object when collected.
  /// </summary>
  ~TriangleRendering_OdSrTriangleRendererData() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native memory immediately when owned. It then suppresses finalization, because the
  /// handle is already zero and a later finalizer run would have nothing to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the same way from Dispose and from the finalizer. Example: an owning wrapper disposed
  /// twice deletes on the first call, then finds a zero handle and skips on the second. A
  /// non-owning wrapper only has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so a concurrent Dispose and finalizer cannot both see a live handle
    // and delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. If that call throws, a later Dispose
          // will still not try to delete the same address again.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRendererData(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as dead whether or not it owned the memory. Later
        // calls through it pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native renderer-data object seeded with the given z-clip planes. A null
  /// zClipPlanes reaches native code as a null pointer through getCPtr.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData(OdSrZClipper.ZClipPlanes zClipPlanes) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData(OdSrZClipper.ZClipPlanes.getCPtr(zClipPlanes)), true) {
    // The native constructor records errors in a pending slot instead of throwing across the
    // interop boundary. This check turns such an error into a managed exception before the caller
    // can use a half-built object.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points the renderer at a frame raster of width by height with scanLineLength per row. The
  /// array passes through Helpers.MarshalbyteFixedArray before the call. The result wraps whatever
  /// pointer the native setter returns, is non-owning, and disposing it does not free this object.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setFrameBuffer(uint width, uint height, byte[] scanLines, uint scanLineLength) {
    // The returned pointer is wrapped without a null check, unlike triangleColorBuffer and
    // rasterPalette below.
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setFrameBuffer(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(scanLines), scanLineLength), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the frame's pixel layout. Each enum is cast to int because the native entry point takes
  /// plain integers. A null palette wrapper becomes a null native pointer.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setFrameFormat(TextureFormat_BitsPerPixel bpp, TextureFormat_ColorOrder order, SWIGTYPE_p_ODCOLORREF pColorPalette, TextureFormat_TransparencyMode transparency) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setFrameFormat(swigCPtr, (int)bpp, (int)order, SWIGTYPE_p_ODCOLORREF.getCPtr(pColorPalette), (int)transparency), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape and marshalling as setFrameBuffer, but for the texture source raster. The
  /// result is non-owning.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setTextureBuffer(uint width, uint height, byte[] scanLines, uint scanLineLength) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setTextureBuffer(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(scanLines), scanLineLength), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Texture counterpart of setFrameFormat. The enums go through the same int casts, and a null
  /// palette reaches native code as a null pointer.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setTextureFormat(TextureFormat_BitsPerPixel bpp, TextureFormat_ColorOrder order, SWIGTYPE_p_ODCOLORREF pColorPalette, TextureFormat_TransparencyMode transparency) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setTextureFormat(swigCPtr, (int)bpp, (int)order, SWIGTYPE_p_ODCOLORREF.getCPtr(pColorPalette), (int)transparency), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native texture-params object across by pointer. A null params_ becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setTextureParams(OdSrTextureParams params_) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setTextureParams(swigCPtr, OdSrTextureParams.getCPtr(params_)), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments; only the native call acts on the texture buffer. The result is non-owning
  /// like every other setter's.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData resetTextureBuffer() {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_resetTextureBuffer(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint array goes straight to the P/Invoke call, without the Helpers step used for byte
  /// arrays. colorsLength is passed separately, so it is the caller's job to keep it in step with
  /// pColors.Length.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setColorBuffer(uint[] pColors, uint colorsLength) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setColorBuffer(swigCPtr, pColors, colorsLength), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same array and length pair as setColorBuffer, plus a fade colour and an 8-bit fading
  /// value (0 to 255 by type). All of them are forwarded in one native call.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData applyFadingToColorBuffer(uint[] pColors, uint colorsLength, uint fadeColor, byte fadingValue) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_applyFadingToColorBuffer(swigCPtr, pColors, colorsLength, fadeColor, fadingValue), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same width, height, scan-line array and row-length arguments as setFrameBuffer, directed at
  /// the depth buffer. depthBuffer() below returns a non-owning view of a DepthBuffer record.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setDepthBuffer(uint width, uint height, byte[] scanLines, uint scanLineLength) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setDepthBuffer(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(scanLines), scanLineLength), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the transform by native pointer. A null transform becomes IntPtr.Zero.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setTextureTransform(OdSrTextureTransform transform) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setTextureTransform(swigCPtr, OdSrTextureTransform.getCPtr(transform)), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PixelFormatInfo is a wrapper from the TD_RootIntegrated namespace. Only its native pointer
  /// crosses the boundary.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setPixelFormat(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo pixelFormat) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setPixelFormat(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo.getCPtr(pixelFormat)), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Palette pointer only, with no length argument. A null palette wrapper becomes a null native
  /// pointer.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setRasterPalette(SWIGTYPE_p_ODCOLORREF palette) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setRasterPalette(swigCPtr, SWIGTYPE_p_ODCOLORREF.getCPtr(palette)), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards two flags and an alpha byte as plain values in one native call. Use renderSettings()
  /// to read or change the full RenderSettings record field by field.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData setRenderSettings(bool wrap, bool noTransform, byte alpha) {
    TriangleRendering_OdSrTriangleRendererData ret = new TriangleRendering_OdSrTriangleRendererData(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_setRenderSettings(swigCPtr, wrap, noTransform, alpha), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning OdSrDataBuffer view over the native frame buffer. Disposing it zeroes
  /// only the view's handle.
  /// </summary>
  public OdSrDataBuffer frameBuffer() {
    OdSrDataBuffer ret = new OdSrDataBuffer(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_frameBuffer__SWIG_0(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view, like frameBuffer(). No null check is applied to the returned pointer.
  /// </summary>
  public OdSrDataBuffer textureBuffer() {
    OdSrDataBuffer ret = new OdSrDataBuffer(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_textureBuffer(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native depth-buffer record as a nested DepthBuffer. The result is non-owning, so
  /// writing its properties goes straight to the native record.
  /// </summary>
  public DepthBuffer depthBuffer() {
    DepthBuffer ret = new DepthBuffer(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_depthBuffer(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the colour buffer's native pointer and sets colorBufferLength through the out
  /// parameter in the same call. A zero pointer gives null rather than a wrapper around
  /// IntPtr.Zero.
  /// </summary>
  public SWIGTYPE_p_ODCOLORREF triangleColorBuffer(out uint colorBufferLength) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_triangleColorBuffer(swigCPtr, out colorBufferLength);
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the clip planes held natively. Disposing it does not release them.
  /// </summary>
  public OdSrZClipper.ZClipPlanes zClipPlanes() {
    OdSrZClipper.ZClipPlanes ret = new OdSrZClipper.ZClipPlanes(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_zClipPlanes(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the native RenderSettings record. Setting wrapTexture, alpha and the other
  /// properties on it writes straight through to native state.
  /// </summary>
  public RenderSettings renderSettings() {
    RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_renderSettings(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the native ClipRegion record, so its properties and resetMask act on native
  /// state.
  /// </summary>
  public ClipRegion clipRegion() {
    ClipRegion ret = new ClipRegion(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_clipRegion__SWIG_0(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning PixelFormatInfo wrapper. It is built without a null check on the returned pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo pixelFormat() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.PixelFormatInfo(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_pixelFormat(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the native texture transform.
  /// </summary>
  public OdSrTextureTransform textureTransform() {
    OdSrTextureTransform ret = new OdSrTextureTransform(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_textureTransform(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like triangleColorBuffer, a zero pointer yields null here, so callers must check the result
  /// before use.
  /// </summary>
  public SWIGTYPE_p_ODCOLORREF rasterPalette() {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_rasterPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One rasterizer vertex: integer x and y plus float u, v and w, each stored in a native struct
  /// and read or written through its own P/Invoke call.
  /// </summary>
  public class TriangleVertex : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object( );

    /// <summary>
    /// Adopts a native vertex pointer. Ownership follows cMemoryOwn, exactly as in the outer class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TriangleVertex(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(TriangleVertex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path into the same guarded Dispose body.
    /// </summary>
    ~TriangleVertex() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Clears the ownership flag before the native delete and zeroes the handle afterwards. A
    /// second call therefore finds a zero handle and does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRendererData_TriangleVertex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each get and each set is a separate native round trip. Reading x twice costs two P/Invoke
    /// calls, and nothing is cached on the managed side.
    /// </summary>
    public int x {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int y {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Float field read and written natively, with the same pending-exception check after each
    /// access.
    /// </summary>
    public float u {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public float v {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public float w {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning vertex from the native default constructor. The field values come from native code.
    /// </summary>
    public TriangleVertex() : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_0(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Five-argument form. Each shorter overload below calls a different native constructor, chosen
    /// by argument count at compile time. Any field not passed is set natively.
    /// </summary>
    public TriangleVertex(int _x, int _y, float _u, float _v, float _w) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_1(_x, _y, _u, _v, _w), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public TriangleVertex(int _x, int _y, float _u, float _v) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_2(_x, _y, _u, _v), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public TriangleVertex(int _x, int _y, float _u) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_3(_x, _y, _u), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public TriangleVertex(int _x, int _y) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_4(_x, _y), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the screen position as ints plus a 3D point. Only the point's native pointer crosses
    /// over, so a null pt reaches native code as IntPtr.Zero.
    /// </summary>
    public TriangleVertex(int _x, int _y, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_5(_x, _y, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt)), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Flags and alpha that control how triangles are drawn. Wrappers obtained from renderSettings()
  /// are non-owning views, while the constructor and the static factories return owning objects.
  /// </summary>
  public class RenderSettings : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object( );

    /// <summary>
    /// Ownership follows cMemoryOwn: false for views, true for the constructor and factories below.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public RenderSettings(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(RenderSettings obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path into the same guarded Dispose body.
    /// </summary>
    ~RenderSettings() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only delete guarded by lock(this) as the outer class.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRendererData_RenderSettings(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Native bool field; each access is one P/Invoke call.
    /// </summary>
    public bool wrapTexture {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool skipTransform {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// One byte, so values are limited to 0 to 255 by type. It is passed unchanged to the native
    /// field.
    /// </summary>
    public byte alpha {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool isPerspectiveProjection {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A method, not a property: it is read-only from managed code and computed by the native side
    /// on every call.
    /// </summary>
    public bool enableZTest() {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_enableZTest(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stored natively as an int. The getter casts back to the enum without range checking, so an
    /// int with no named member still comes back as that enum value.
    /// </summary>
    public TriangleRendering_OdSrTriangleRendererData_RenderQuality qualityMode {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_set(swigCPtr, (int)value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        TriangleRendering_OdSrTriangleRendererData_RenderQuality ret = (TriangleRendering_OdSrTriangleRendererData_RenderQuality)SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning settings object from the native default constructor.
    /// </summary>
    public RenderSettings() : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_RenderSettings(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static factory returning an owning wrapper, unlike the non-owning renderSettings() view. The
    /// caller must dispose it or leave it to the finalizer.
    /// </summary>
    public static RenderSettings Wrapped(byte _alpha) {
      RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_0(_alpha), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without alpha. It calls a separate native factory, so the alpha used is chosen
    /// natively.
    /// </summary>
    public static RenderSettings Wrapped() {
      RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_1(), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning factory taking the wrap flag and alpha. The shorter overloads below drop alpha, then
    /// both, each through its own native entry point.
    /// </summary>
    public static RenderSettings FastRender(bool _wrap, byte _alpha) {
      RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_0(_wrap, _alpha), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static RenderSettings FastRender(bool _wrap) {
      RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_1(_wrap), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static RenderSettings FastRender() {
      RenderSettings ret = new RenderSettings(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_2(), true);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Describes a depth raster by width, height, a scan-line array and a per-row length. Each field
  /// is read and written through native calls.
  /// </summary>
  public class DepthBuffer : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object( );

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DepthBuffer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(DepthBuffer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path into the same guarded Dispose body.
    /// </summary>
    ~DepthBuffer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only delete guarded by lock(this) as the other classes.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRendererData_DepthBuffer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Unsigned field, so it cannot go negative. Each access is a native call.
    /// </summary>
    public uint width {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public uint height {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter marshals through Helpers.MarshalbyteFixedArray and the getter through
    /// Helpers.UnMarshalbyteFixedArray. After a set, read the property again through the getter to
    /// see what native code holds.
    /// </summary>
    public byte[] scanLines {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_get(swigCPtr));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Row length kept separately from width. Each access is a native call.
    /// </summary>
    public uint scanLineLength {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning depth record from the native default constructor.
    /// </summary>
    public DepthBuffer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_0(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owning depth record built in one native call. The array goes through the same marshalling
    /// helper as the scanLines setter.
    /// </summary>
    public DepthBuffer(uint w, uint h, byte[] sl, uint len) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_1(w, h, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(sl), len), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Describes where drawing may land: a rectangle, an x and y offset, a width and height, and a
  /// byte mask. Each is stored natively.
  /// </summary>
  public class ClipRegion : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object( );

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ClipRegion(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ClipRegion obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path into the same guarded Dispose body.
    /// </summary>
    ~ClipRegion() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only delete guarded by lock(this) as the other classes.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_TriangleRendering_OdSrTriangleRendererData_ClipRegion(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter returns null for a zero native pointer, otherwise a non-owning OdGsDCRect.
    /// Setting null sends IntPtr.Zero through getCPtr.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect clipRect {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_get(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Signed int, so negative offsets pass through unchanged.
    /// </summary>
    public int offsetX {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int offsetY {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Signed int here, whereas DepthBuffer.width is uint. Negative values are not rejected on the
    /// managed side.
    /// </summary>
    public int width {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int height {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Uses the same byte-array marshalling helpers as DepthBuffer.scanLines.
    /// </summary>
    public byte[] clipMask {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_get(swigCPtr));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Owning clip region from the native default constructor.
    /// </summary>
    public ClipRegion() : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_0(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owning clip region built from a rectangle. A null rect becomes a null native pointer.
    /// </summary>
    public ClipRegion(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect rect) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(rect)), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Acts only on the native mask and returns nothing. Read clipMask again afterwards to see its
    /// native state.
    /// </summary>
    public void resetMask() {
      SoftwareRendering2D_GlobalsPINVOKE.TriangleRendering_OdSrTriangleRendererData_ClipRegion_resetMask(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
