/*
 * Wraps a native pixel buffer described by a data pointer, a scan line length, a width and height,
 * and a texture format. The format is made of bits per pixel, color order, palette use, a palette
 * and a transparency mode. Every setter, getter and field property crosses into native code
 * through SoftwareRendering2D_GlobalsPINVOKE and then rethrows any pending native exception. The
 * managed object therefore keeps no copy of this state and reports whatever the native buffer
 * holds at the moment of the call. The format can be set field by field or in one setFormat call.
 * Pixels are read and written one at a time.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


public class OdSrDataBuffer : IDisposable {
  /// <summary>
  /// Native buffer pointer. HandleRef keeps this wrapper reachable during each platform invoke
  /// call, so finalization cannot release the buffer mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <exclude/>
  protected bool swigCMemOwn;
  /// <exclude/>
  object locker = new object();

  /// <summary>
  /// Adopts an existing native buffer. cMemoryOwn true means Dispose calls delete_OdSrDataBuffer,
  /// while false leaves the native buffer to its other owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrDataBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrDataBuffer obj) {
    // A null wrapper becomes a zero handle, so native code sees a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrDataBuffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Disposal is idempotent: the zero check skips later calls, and the ownership flag is cleared
    // before delete, so the native delete entry runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrDataBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A new native buffer is created and owned by this wrapper, so disposing it releases that
  /// buffer.
  /// </summary>
  public OdSrDataBuffer() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrDataBuffer(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <returns>
  /// bool
  /// </returns>
  public bool initialized() {
    // The answer comes from native state on each call; nothing is stored on the managed side.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_initialized(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="y">
  /// - const int 
  /// </param>
  /// <returns>
  /// int
  /// </returns>
  public int invertY(int y) {
    // The result is computed entirely in native code from the buffer's current state, so it can
    // change after setData or a change to m_height.
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_invertY(swigCPtr, y);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pData">
  /// - const byte (*)[4] 
  /// </param>
  /// <param name="scanLineLength">
  /// - uint32 
  /// </param>
  /// <param name="width">
  /// - int 
  /// </param>
  /// <param name="height">
  /// - int 
  /// </param>
  public void setData(byte[] pData, uint scanLineLength, int width, int height) {
    // The byte array is converted by Helpers.MarshalbyteFixedArray before the call.
    // scanLineLength, width and height are passed unchanged, and no check here relates the array
    // length to them.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setData(swigCPtr, Helpers.MarshalbyteFixedArray(pData), scanLineLength, width, height);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_reset(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="bpp">
  /// - const OdGiRasterImage::TextureFormat::BitsPerPixel 
  /// </param>
  public void setBitsPerPixel(TextureFormat_BitsPerPixel bpp) {
    // The enum travels as its int value. Any int-backed value, named or not, is passed through
    // without validation on this side.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setBitsPerPixel(swigCPtr, (int)bpp);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="order">
  /// - const OdGiRasterImage::TextureFormat::ColorOrder 
  /// </param>
  public void setColorOrder(TextureFormat_ColorOrder order) {
    // The enum travels as its int value, the same as setBitsPerPixel.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setColorOrder(swigCPtr, (int)order);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="usePalette">
  /// - const bool 
  /// </param>
  public void setUsePalette(bool usePalette) {
    // Changes only the palette-use flag; the palette pointer itself is set separately through
    // setPalette or setFormat.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setUsePalette(swigCPtr, usePalette);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="transparency">
  /// - const OdGiRasterImage::TextureFormat::TransparencyMode 
  /// </param>
  public void setTransparencyMode(TextureFormat_TransparencyMode transparency) {
    // The enum travels as its int value, the same as the other format setters.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setTransparencyMode(swigCPtr, (int)transparency);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="pPalette">
  /// - const ODCOLORREF * 
  /// </param>
  public void setPalette(SWIGTYPE_p_ODCOLORREF pPalette) {
    // A null palette wrapper becomes a null native pointer through SWIGTYPE_p_ODCOLORREF.getCPtr.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setPalette(swigCPtr, SWIGTYPE_p_ODCOLORREF.getCPtr(pPalette));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="bpp">
  /// - OdGiRasterImage::TextureFormat::BitsPerPixel 
  /// </param>
  /// <param name="order">
  /// - OdGiRasterImage::TextureFormat::ColorOrder 
  /// </param>
  /// <param name="pColorPalette">
  /// - ODCOLORREF * 
  /// </param>
  /// <param name="transparency">
  /// - OdGiRasterImage::TextureFormat::TransparencyMode 
  /// </param>
  public void setFormat(TextureFormat_BitsPerPixel bpp, TextureFormat_ColorOrder order, SWIGTYPE_p_ODCOLORREF pColorPalette, TextureFormat_TransparencyMode transparency) {
    // Sets the whole format in one native call instead of the four separate setters. A null
    // pColorPalette is passed as a null pointer, and each enum is passed as its int value.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setFormat(swigCPtr, (int)bpp, (int)order, SWIGTYPE_p_ODCOLORREF.getCPtr(pColorPalette), (int)transparency);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="r">
  /// - byte &amp; 
  /// </param>
  /// <param name="g">
  /// - byte &amp; 
  /// </param>
  /// <param name="b">
  /// - byte &amp; 
  /// </param>
  /// <param name="a">
  /// - byte &amp; 
  /// </param>
  /// <param name="x">
  /// x coordinate of the pixel.
  /// </param>
  /// <param name="y">
  /// y coordinate of the pixel.
  /// </param>
  public void getPixel(int x, int y, out byte r, out byte g, out byte b, out byte a) {
    // All four channels come back through out parameters filled by the native call; x and y are
    // passed as given, with no range check on this side.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getPixel(swigCPtr, x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="x">
  /// - int 
  /// </param>
  /// <param name="y">
  /// - int 
  /// </param>
  /// <param name="r">
  /// - byte 
  /// </param>
  /// <param name="g">
  /// - byte 
  /// </param>
  /// <param name="b">
  /// - byte 
  /// </param>
  /// <param name="a">
  /// - byte 
  /// </param>
  public void setPixel(int x, int y, byte r, byte g, byte b, byte a) {
    // The overload with alpha maps to the __SWIG_0 native entry.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setPixel__SWIG_0(swigCPtr, x, y, r, g, b, a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="x">
  /// - int 
  /// </param>
  /// <param name="y">
  /// - int 
  /// </param>
  /// <param name="r">
  /// - byte 
  /// </param>
  /// <param name="g">
  /// - byte 
  /// </param>
  /// <param name="b">
  /// - byte 
  /// </param>
  public void setPixel(int x, int y, byte r, byte g, byte b) {
    // The overload without alpha maps to the separate __SWIG_1 native entry, so the alpha it
    // writes is decided in native code.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_setPixel__SWIG_1(swigCPtr, x, y, r, g, b);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <returns>
  /// TextureFormat_BitsPerPixel
  /// </returns>
  public TextureFormat_BitsPerPixel getBitsPerPixel() {
    // The int is cast back without validation. For example, if native code returned a value with
    // no named TextureFormat_BitsPerPixel member, the cast would still yield that value as the
    // enum.
    TextureFormat_BitsPerPixel ret = (TextureFormat_BitsPerPixel)SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getBitsPerPixel(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// TextureFormat_ColorOrder
  /// </returns>
  public TextureFormat_ColorOrder getColorOrder() {
    // The int is cast back unchecked, as in getBitsPerPixel.
    TextureFormat_ColorOrder ret = (TextureFormat_ColorOrder)SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getColorOrder(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// bool
  /// </returns>
  public bool usePalette() {
    // Reports the flag written by setUsePalette or setFormat, read from native state.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_usePalette(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// TextureFormat_TransparencyMode
  /// </returns>
  public TextureFormat_TransparencyMode getTransparencyMode() {
    // The int is cast back unchecked, as in getBitsPerPixel.
    TextureFormat_TransparencyMode ret = (TextureFormat_TransparencyMode)SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getTransparencyMode(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// int
  /// </returns>
  public int getWidth() {
    // Uses a native entry separate from the m_width field accessor below.
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getWidth(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// int
  /// </returns>
  public int getHeight() {
    // Uses a native entry separate from the m_height field accessor below.
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_getHeight(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <value>
  /// - const byte (*)[4] where
  /// </value>
  public byte[] m_pData { 
    set {
      // Writing replaces the native data field with the result of
      // Helpers.MarshalbyteFixedArray(value), the same conversion setData uses.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_pData_set(swigCPtr, Helpers.MarshalbyteFixedArray(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read calls native code and converts the pointer through
      // Helpers.UnMarshalbyteFixedArray; repeated reads are repeated native calls.
      byte[] ret = Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_pData_get(swigCPtr));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <value>
  /// - uint32 where
  /// </value>
  public uint m_scanLineLength { 
    set {
      // Writes the native field directly, without going through setData.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_scanLineLength_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_scanLineLength_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <value>
  /// - int where
  /// </value>
  public int m_width { 
    set {
      // Writes the native width field directly, without going through setData.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_width_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_width_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <value>
  /// - int where
  /// </value>
  public int m_height { 
    set {
      // Writes the native height field directly; invertY works from the buffer's native state, so
      // its results may follow this change.
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_height_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDataBuffer_m_height_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
}
