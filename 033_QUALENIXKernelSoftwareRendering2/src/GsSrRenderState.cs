/*
 * Wraps a native render-state object and reads and writes its fields through P/Invoke calls in
 * SoftwareRendering2D_GlobalsPINVOKE. The public default constructor creates and owns a new native
 * object. The (IntPtr, bool) constructor adopts an existing pointer and may or may not own it, and
 * that ownership decides whether Dispose or the finalizer deletes the native side. Every property
 * accessor forwards to a matching native getter or setter and then checks SWIGPendingException, so
 * an error recorded during the native call surfaces as a managed exception right after it.
 * Object-valued getters hand back new non-owning wrappers around native pointers, and getCPtr
 * turns a null wrapper into a zero handle for native calls.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
public class GsSrRenderState : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// P/Invoke call that receives the HandleRef. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so no
  /// later dispose pass deletes again.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new();

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only when this wrapper should delete
  /// it, as the default constructor does. Pass false for borrowed pointers, as the getters in this
  /// class do for the objects they return.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public GsSrRenderState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used in native calls. A null wrapper maps to IntPtr.Zero, so the native
  /// side receives a null pointer instead of this method throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GsSrRenderState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed. It deletes the native object only if this
  /// wrapper still owns it.
  /// </summary>
  ~GsSrRenderState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The explicit dispose has already released everything, so the finalizer pass is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Cleanup runs under a lock, so two dispose passes cannot both see a live handle and delete
  /// twice. The handle is zeroed whether or not it was owned. Repeated calls then do nothing, and
  /// any later property access hands a zero pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later pass finds
          // the flag false and only zeroes the handle instead of retrying the delete.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_GsSrRenderState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Accessors call the native field accessor first and check the pending exception afterwards. A
  /// value returned alongside a pending error is never handed to the caller, and a setter reports
  /// failure by throwing.
  /// </summary>
  public uint m_width { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_width_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_width_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_height { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_height_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_height_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Kept as its own native field with its own accessor; nothing in this class derives it from
  /// m_width.
  /// </summary>
  public uint m_scanLineLength { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_scanLineLength_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_scanLineLength_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns null for a zero native pointer. Otherwise it returns a wrapper built with
  /// ownership false, so disposing that wrapper never deletes the rectangle. The setter passes
  /// getCPtr(value), so a null value reaches native code as a zero pointer.
  /// </summary>
  public OdGsDCRect m_clipRegion { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_clipRegion_set(swigCPtr, OdGsDCRect.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_clipRegion_get(swigCPtr);
      OdGsDCRect ret = (cPtr == IntPtr.Zero) ? null : new OdGsDCRect(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both directions go through Helpers: MarshalbyteFixedArray converts the array for the setter,
  /// and UnMarshalbyteFixedArray converts the native result for the getter.
  /// </summary>
  public byte[] m_pScanLines { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pScanLines_set(swigCPtr, Helpers.MarshalbyteFixedArray(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte[] ret = Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pScanLines_get(swigCPtr));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte[] m_pDepthBuffer { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pDepthBuffer_set(swigCPtr, Helpers.MarshalbyteFixedArray(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte[] ret = Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pDepthBuffer_get(swigCPtr));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_color { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_color_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_color_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same null-or-non-owning-wrapper rule as m_clipRegion. The returned ZClipPlanes wrapper never
  /// frees the native planes when disposed.
  /// </summary>
  public OdSrZClipper.ZClipPlanes m_ZClipPlanes { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_ZClipPlanes_set(swigCPtr, OdSrZClipper.ZClipPlanes.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_ZClipPlanes_get(swigCPtr);
      OdSrZClipper.ZClipPlanes ret = (cPtr == IntPtr.Zero) ? null : new OdSrZClipper.ZClipPlanes(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise a non-owning wrapper. Assigning a null value passes
  /// a zero pointer through getCPtr.
  /// </summary>
  public TriangleRendering_OdSrTriangleRendererData m_triangleRendererData { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_triangleRendererData_set(swigCPtr, TriangleRendering_OdSrTriangleRendererData.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_triangleRendererData_get(swigCPtr);
      TriangleRendering_OdSrTriangleRendererData ret = (cPtr == IntPtr.Zero) ? null : new TriangleRendering_OdSrTriangleRendererData(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TriangleRendering_OdSrTriangleRenderer m_triangleRenderer { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_triangleRenderer_set(swigCPtr, TriangleRendering_OdSrTriangleRenderer.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_triangleRenderer_get(swigCPtr);
      TriangleRendering_OdSrTriangleRenderer ret = (cPtr == IntPtr.Zero) ? null : new TriangleRendering_OdSrTriangleRenderer(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the boundary as an int in both directions. C# casts do not validate, so a
  /// native value outside the enum's named members comes back as that raw number instead of
  /// throwing.
  /// </summary>
  public GsSrRenderState_RasterImageBitDepth m_rasterBitDepth { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_rasterBitDepth_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      GsSrRenderState_RasterImageBitDepth ret = (GsSrRenderState_RasterImageBitDepth)SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_rasterBitDepth_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bRasterTransparency { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_bRasterTransparency_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_bRasterTransparency_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bRasterRGB { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_bRasterRGB_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_bRasterRGB_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Converted to and from int exactly like m_rasterBitDepth, with the same lack of range checking
  /// on the way back.
  /// </summary>
  public GsSrRenderState_RasterImage32TransparencyType m_raster32TranspMode { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_raster32TranspMode_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      GsSrRenderState_RasterImage32TransparencyType ret = (GsSrRenderState_RasterImage32TransparencyType)SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_raster32TranspMode_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other object getters, this one always constructs a wrapper with ownership false and
  /// has no zero-pointer check. The setter passes the bare IntPtr from .Handle rather than the
  /// HandleRef itself.
  /// </summary>
  public OdUInt8Array m_scanLinesArray { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_scanLinesArray_set(swigCPtr, OdUInt8Array.getCPtr(value).Handle);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdUInt8Array ret = new OdUInt8Array(SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_scanLinesArray_get(swigCPtr), false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdSrTransformationHolder m_transformationHolder { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_transformationHolder_set(swigCPtr, OdSrTransformationHolder.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_transformationHolder_get(swigCPtr);
      OdSrTransformationHolder ret = (cPtr == IntPtr.Zero) ? null : new OdSrTransformationHolder(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Follows the m_scanLinesArray pattern: a non-owning wrapper on get, and a bare IntPtr on set.
  /// </summary>
  public OdUInt8Array m_pStencilScanlines { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pStencilScanlines_set(swigCPtr, OdUInt8Array.getCPtr(value).Handle);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdUInt8Array ret = new OdUInt8Array(SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pStencilScanlines_get(swigCPtr), false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The stencil offsets are signed ints, while the stencil width and height below are unsigned, so
  /// only the offsets can hold negative values.
  /// </summary>
  public int m_stencilOffsetX { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilOffsetX_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilOffsetX_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_stencilOffsetY { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilOffsetY_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilOffsetY_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_stencilWidth { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilWidth_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilWidth_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_stencilHeight { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilHeight_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_stencilHeight_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Converted through the same Helpers routines as m_pScanLines and m_pDepthBuffer.
  /// </summary>
  public byte[] m_pStencilScanlinesPtr { 
    set {
      SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pStencilScanlinesPtr_set(swigCPtr, Helpers.MarshalbyteFixedArray(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte[] ret = Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.GsSrRenderState_m_pStencilScanlinesPtr_get(swigCPtr));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The pending check runs after this(...) has
  /// stored the pointer. If it throws, the unreachable wrapper still owns the pointer, and the
  /// finalizer deletes it.
  /// </summary>
  public GsSrRenderState() : this(SoftwareRendering2D_GlobalsPINVOKE.new_GsSrRenderState(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
