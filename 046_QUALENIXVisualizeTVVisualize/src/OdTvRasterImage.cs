namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/** <p> Collection <c>OdTvRasterImage</c> contains all raster images that model or scene get depends on. So if you want to get image from another model or scene you need to use function <c>OdTvModelsIterator</c>::getRasterImage() or function <c>OdTvSceneIterator</c>::getRasterImageId(). Functions return id of <c>OdTvRasterImage</c> object. After this call function <c>OdTvModelId</c>::openObject(), to open it for reading.<br/> </p> <p> However, if you need to add general raster image in database you should call functions of this <c>OdTvDatabase</c> class.<br/> </p> */
public class OdTvRasterImage : OdTvHandledIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer while this class keeps the original derived
    // pointer. The two may differ, so each class must pass its own handle to native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRasterImage obj) {
    // A null wrapper maps to a zero handle. Native code then receives a null pointer instead of
    // the managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Zeroing swigCPtr and clearing swigCMemOwn inside the lock makes a second Dispose, from a
  /// finalizer or another thread, skip the native delete. The native object is deleted only once
  /// and only when this wrapper owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that a repeated call cannot reach
          // delete_OdTvRasterImage again, even if the delete throws.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRasterImage(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the native object. A non-owning
        // wrapper is detached without freeing memory it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every path, still under the same lock, so it releases its
      // own upcast handle after this class has dropped its handle.
      base.Dispose(disposing);
    }
  }

  /** <p> Returns flag that indicates raster image is in binary format. To detailed value of this property use property <c>format</c>.<br/> </p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns  True in case of binary data format.</returns> */
  public virtual bool isBinary(ref OdTvResult rc) {
    // Every native call records a C++ exception as pending instead of unwinding through managed
    // frames. It is rethrown here right after the call, before the result is used.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_isBinary__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload with rc, this one gives no status, so a failure can only be seen through
  /// the returned value or a pending exception.
  /// </summary>
  public virtual bool isBinary() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_isBinary__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns type of raster image. To set or read more detailed value of this property use properties <c>format</c> and <c>paletteFormat</c>.<br/> </p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns  This type</returns> */
  public virtual OdTvRasterImage_Type getType(ref OdTvResult rc) {
    // The cast from int to the enum does not validate. A value the native side returns outside the
    // declared members passes through unchanged.
    OdTvRasterImage_Type ret = (OdTvRasterImage_Type)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRasterImage_Type getType() {
    OdTvRasterImage_Type ret = (OdTvRasterImage_Type)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns size of the raster image</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns OdGeVector2d Specifies width and height of the image in pixels.</returns> */
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d getSize(ref OdTvResult rc) {
    // The wrapper is created as the owner of the returned native vector, so disposing or
    // finalizing it frees that memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getSize__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d getSize() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getSize__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Sets binary data for an image in format <c>format</c>.<br/> </p> <param name="format"> - Format of the image</param> <param name="width"> - Width of the image in pixels</param> <param name="height"> - Height of the image in pixels</param> <param name="data"> - Array of data describing an image</param> <param name="iAlignment"> - Packing value.If it is not set we suppose 1 for RGBA and R8G8B8, 4 for other uncompressed formats and packed compressed format equal real packing<br/> </param> <returns> Returns Result of method execution.</returns> <remarks> If format isn't packed compressed all data of the image uses for work. If supported formats doesn't match current the image will automatically convert to supported format.<br/> </remarks> */
  public virtual OdTvResult setBinaryData(OdTvRasterImage_Format format, uint width, uint height, byte[] data, uint iAlignment) {
    // Alignment is the row packing in bytes. For example, a 3-pixel R8G8B8 row takes 9 bytes, and
    // with packing 4 each row takes 12 bytes, so data must hold 12 × height bytes.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setBinaryData__SWIG_0(swigCPtr, (int)format, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data), iAlignment);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setBinaryData(OdTvRasterImage_Format format, uint width, uint height, byte[] data) {
    // Without iAlignment the packing is chosen natively from the format: 1 for RGBA and R8G8B8, 4
    // for other uncompressed formats, and the real packing for packed compressed ones.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setBinaryData__SWIG_1(swigCPtr, (int)format, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPaletteData(OdTvRasterImage_Format paletteformat, uint paletteSize, byte[] paletteData, OdTvRasterImage_BitPerIndex bpi, uint width, uint height, byte[] data, uint iAlignment) {
    // paletteData is interpreted in paletteformat with paletteSize entries, while data holds one
    // index of bpi bits per pixel, padded per row by iAlignment.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setPaletteData__SWIG_0(swigCPtr, (int)paletteformat, paletteSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(paletteData), (int)bpi, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data), iAlignment);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPaletteData(OdTvRasterImage_Format paletteformat, uint paletteSize, byte[] paletteData, OdTvRasterImage_BitPerIndex bpi, uint width, uint height, byte[] data) {
    // The packing is chosen natively from the formats, as in the setBinaryData overload without
    // alignment.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setPaletteData__SWIG_1(swigCPtr, (int)paletteformat, paletteSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(paletteData), (int)bpi, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual OdTvResult setMonochromeData(uint width, uint height, byte[] data, bool bInverted, uint iAlignment) {
    // bInverted selects which bit value means foreground. It is stored with the data and read back
    // through getInverted.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setMonochromeData__SWIG_0(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data), bInverted, iAlignment);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMonochromeData(uint width, uint height, byte[] data, bool bInverted) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setMonochromeData__SWIG_1(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data), bInverted);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMonochromeData(uint width, uint height, byte[] data) {
    // Inversion and packing are left to native defaults.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setMonochromeData__SWIG_2(swigCPtr, width, height, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(data));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns format of the image</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns format</returns> */
  public virtual OdTvRasterImage_Format getFormat(ref OdTvResult rc) {
    OdTvRasterImage_Format ret = (OdTvRasterImage_Format)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getFormat__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRasterImage_Format getFormat() {
    OdTvRasterImage_Format ret = (OdTvRasterImage_Format)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getFormat__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns packing value<br/> </p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns  Alignment</returns> */
  public virtual uint getAlignment(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getAlignment__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getAlignment() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getAlignment__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns the binary data</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns  The binary data</returns> */
  public virtual byte[] getBinaryData(ref OdTvResult rc) {
    // The returned array is built from the native buffer through the same byte-array marshalling
    // helper used by the setters.
    byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getBinaryData__SWIG_0(swigCPtr, ref rc));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte[] getBinaryData() {
    byte[] ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getBinaryData__SWIG_1(swigCPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns palette size</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns  palette size</returns> */
  public virtual uint getPaletteSize(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getPaletteSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getPaletteSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getPaletteSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Fills palette bytes</p> <param name="bytes"> - Palette bytes<br/>Normally palette size determines a size of a memory require for palette bytes array</param> <returns> Returns Result of method execution</returns> */
  public virtual OdTvResult getPalette(ref byte[] bytes) {
    // The caller's array is copied into unmanaged memory that the native side fills in place. Its
    // length should cover the palette, normally getPaletteSize() bytes, because the native side is
    // not told the length.
    IntPtr ptr0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(bytes);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getPalette(swigCPtr, ptr0);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when the native call throws, so the caller's array reference is always replaced
      // with what was in the unmanaged buffer. Then the buffer is freed exactly once.
      bytes = QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalbyteFixedArray(ptr0);
      Marshal.FreeCoTaskMem(ptr0);
    }
  }

  /// <exclude/>
  public virtual OdTvRasterImage_BitPerIndex getBitPerIndex(ref OdTvResult rc) {
    OdTvRasterImage_BitPerIndex ret = (OdTvRasterImage_BitPerIndex)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getBitPerIndex__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRasterImage_BitPerIndex getBitPerIndex() {
    OdTvRasterImage_BitPerIndex ret = (OdTvRasterImage_BitPerIndex)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getBitPerIndex__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getInverted(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getInverted__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getInverted() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getInverted__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Sets name of file that raster image depends on</p> <param name="pathName"> - Name of the file</param> <returns> Returns Result of method execution</returns> <remarks> If path is relative and TV module is used, raster image will be searched only in working directory (see <c>OdTvFile</c>::setWorkingDirectory).<br/> </remarks> */
  public virtual OdTvResult setSourceFileName(string pathName) {
    // A relative path is resolved later by load, not here, so this call can succeed for a file
    // that does not exist.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_setSourceFileName(swigCPtr, pathName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns name of file that raster image depends on</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns Name of the file</returns> */
  public virtual string getSourceFileName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getSourceFileName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSourceFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getSourceFileName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Loads raster image data from source file</p> <returns> Returns Result of method execution. Returns TV_BAD_VALUE if format isn't supported</returns> */
  public virtual OdTvResult load() {
    // This acts on the file named by setSourceFileName. Until it succeeds, isLoaded reports false
    // and the data getters have nothing loaded to return.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_load(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Unloads raster image data</p> <returns> Returns Result of method execution</returns> */
  public virtual OdTvResult unload() {
    // After unloading, the source file name is still needed to load the data again.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_unload(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <p> Returns flag that indicates raster image data already loaded or not</p> <param name="rc"> - Standard QUALENIX result code</param> <returns> Returns True if data is already loaded</returns> */
  public virtual bool isLoaded(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_isLoaded__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isLoaded() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_isLoaded__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exclude/>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getAsGiRasterImage(ref OdTvResult rc) {
    // The result is a graphics-kernel view of this image built on the native pointer. It stays
    // tied to the native raster image rather than being a detached managed image.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getAsGiRasterImage__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getAsGiRasterImage() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getAsGiRasterImage__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes a raw pointer instead of an instance, so it can be called before a wrapper of the
  /// right derived type has been created.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImage_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
