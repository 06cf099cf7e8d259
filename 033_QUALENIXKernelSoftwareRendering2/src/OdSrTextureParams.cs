/*
 * Exposes the fields of a native texture-parameter record as managed properties: raster size,
 * scan-line length, transparency and RGB flags, two enum modes, palette and scan-line buffers, and
 * a raster image. Every accessor reads or writes the native field through the PINVOKE class on
 * each call, so nothing is cached on the managed side. After each call, any exception left pending
 * by the native side is rethrown. Enum values cross as int, the array-typed properties cross as
 * handles to native arrays, and the byte[] property goes through the Helpers marshalling methods.
 * Only wrappers from the parameterless constructor, or built with cMemoryOwn true, delete the
 * native record.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
  public class OdSrTextureParams : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSrTextureParams(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdSrTextureParams obj) {
      // Null maps to a zero handle, so native calls receive a null pointer rather than this method
      // throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~OdSrTextureParams() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
      // The owner flag is cleared before the delete and the handle is zeroed afterwards, so
      // repeated Dispose calls and the finalizer do nothing once the record is freed.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTextureParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    /// <summary>
    /// Width is a uint written straight to the native field with no check here, so any value from 0
    /// up to uint.MaxValue is passed through.
    /// </summary>
    public uint rasterWidth {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterWidth_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterWidth_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public uint rasterHeight {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterHeight_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterHeight_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// This setter writes only its own field; changing rasterWidth or rasterBitDepth does not
    /// update it, so callers keep the three consistent themselves.
    /// </summary>
    public uint rasterScanLineLength {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterScanLineLength_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterScanLineLength_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The flag is marshalled as a bool to and from the native field on every access.
    /// </summary>
    public bool bRasterTransparency {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_bRasterTransparency_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_bRasterTransparency_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public bool bRasterRGB {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_bRasterRGB_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_bRasterRGB_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdSrTextureParams_RasterImage32TransparencyType raster32TranspMode {
      set {
        // The enum is sent as its int value. On the way back the int is cast without validation,
        // so a native value outside the enum's members still comes through as that number.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_raster32TranspMode_set(swigCPtr, (int)value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_raster32TranspMode_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (OdSrTextureParams_RasterImage32TransparencyType)ret;
      } 
    }
    
    public OdSrTextureParams_RasterImageBitDepth rasterBitDepth {
      set {
        // As with the transparency mode, the bit depth crosses as int and any returned int is cast
        // back unchecked.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterBitDepth_set(swigCPtr, (int)value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterBitDepth_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (OdSrTextureParams_RasterImageBitDepth)ret;
      } 
    }
    
    public OdUInt8Array rasterPalette {
      set {
        // Unlike the pointer-typed setters, this passes the raw IntPtr taken from the array's
        // HandleRef; a null array becomes IntPtr.Zero.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterPalette_set(swigCPtr, OdUInt8Array.getCPtr(value).Handle);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // No zero check is made here, so this getter never returns null; the wrapper is non-owning
        // and does not free the palette.
        OdUInt8Array ret = new OdUInt8Array(SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterPalette_get(swigCPtr), false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public SWIGTYPE_p_ODCOLORREF pRasterPalette {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterPalette_set(swigCPtr, SWIGTYPE_p_ODCOLORREF.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterPalette_get(swigCPtr);
        // This palette pointer may be zero, in which case null is returned; otherwise the wrapper
        // is non-owning.
        SWIGTYPE_p_ODCOLORREF ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdUInt8Array rasterScanLines {
      set {
        // The value is passed the same way as rasterPalette, so a null array sends a zero pointer.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterScanLines_set(swigCPtr, OdUInt8Array.getCPtr(value).Handle);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OdUInt8Array ret = new OdUInt8Array(SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_rasterScanLines_get(swigCPtr), false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public byte[] pRasterScanLines {
      set {
        // Unlike the OdUInt8Array buffers, this property crosses as a managed byte[], converted by
        // Helpers in both directions.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterScanLines_set(swigCPtr, Helpers.MarshalbyteFixedArray(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte[] ret = Helpers.UnMarshalbyteFixedArray(SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterScanLines_get(swigCPtr));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public OdGiRasterImage pRasterImagePtr {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterImagePtr_set(swigCPtr, OdGiRasterImage.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTextureParams_pRasterImagePtr_get(swigCPtr);
        // A zero pointer gives null; otherwise the image is wrapped with cMemoryOwn false, so
        // disposing the wrapper leaves the image alone.
        OdGiRasterImage ret = (cPtr == IntPtr.Zero) ? null : new OdGiRasterImage(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The record is allocated natively and owned by this wrapper, and a pending native exception
    /// from the allocation is rethrown here.
    /// </summary>
    public OdSrTextureParams() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTextureParams(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
  }

}
