/*
 * Exposes native software-rendering helpers as static C# members: each method passes its arguments
 * to the matching entry point on SoftwareRendering2D_GlobalsPINVOKE, then checks
 * SWIGPendingException.Pending and throws the retrieved exception, so a native failure becomes a
 * managed throw after the call returns. The constants are read from native getters once, during
 * type initialization, while the tolerance properties call native code on every read. The texture
 * getters and setters address one pixel by x, y and scanLineLength in a byte buffer. The ellipse
 * helpers pass octants, pixel counts and border values as plain long arguments.
 * getNCachedDrawables alone writes back to its caller's argument, through a ref.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;

/// <summary>
/// Every member is static and the class holds only the readonly constants below, so callers never
/// create an instance; all other values come from or go to native code at the moment of the call.
/// </summary>
public class SoftwareRendering2D_Globals {
  /// <summary>
  /// The message is handed to native code. If the native side leaves an exception pending, the
  /// check that follows rethrows it in managed code; if nothing is pending, the method simply
  /// returns.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    SoftwareRendering2D_GlobalsPINVOKE.throw_native_exception_string(msg);
    // Retrieve returns the pending exception, which is thrown here. The same check-then-throw step
    // follows every native call in this class, so once an error is pending no return value is
    // handed back to the caller.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads pick their native entry by the compile-time type of err. For example, an
  /// OdEdEmptyInput held in a variable declared as OdError binds to the OdError overload and its
  /// third native entry, not to this one.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    // getCPtr supplies the native pointer behind err; the managed wrapper itself is not passed
    // across.
    SoftwareRendering2D_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    SoftwareRendering2D_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chosen when the compile-time type of err is OdError, or a type whose best conversion under
  /// overload resolution is to OdError.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    SoftwareRendering2D_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these fields is set once, during type initialization, from its own native getter, and
  /// is never read again from native code. UINT_MAX and ULONG_MAX are both typed uint on this side.
  /// </summary>
  public static readonly uint UINT_MAX = SoftwareRendering2D_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = SoftwareRendering2D_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = SoftwareRendering2D_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = SoftwareRendering2D_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = SoftwareRendering2D_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = SoftwareRendering2D_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// The format strings are stored exactly as the native getters return them; nothing here parses
  /// or checks them.
  /// </summary>
  public static readonly string PERCENT18LONG = SoftwareRendering2D_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = SoftwareRendering2D_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = SoftwareRendering2D_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = SoftwareRendering2D_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = SoftwareRendering2D_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = SoftwareRendering2D_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = SoftwareRendering2D_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
  /// <summary>
  /// Unlike the readonly fields above, this property calls native code on every read, so each
  /// access costs a native call and returns whatever the getter yields at that moment. The value is
  /// read before the pending check, so a native error discards it.
  /// </summary>
  public static double OdSrGeometryHelpers_acadPointTol { get {
    double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrGeometryHelpers_acadPointTol_get();
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// Works the same way as acadPointTol through a separate getter, so reading both tolerances costs
  /// two native calls.
  /// </summary>
  public static double OdSrGeometryHelpers_acadVectorTol { get {
    double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrGeometryHelpers_acadVectorTol_get();
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// A zero pointer from native code yields null rather than a wrapper, so callers must test the
  /// result before using it.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeTol OdSrGeometryHelpers_acadTolerance { get {
    global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrGeometryHelpers_acadTolerance_get();
    // The wrapper is constructed with false as its second argument, unlike the pair in
    // findExtremePoints, which is constructed with true, so the two kinds of result are not
    // created the same way.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeTol ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(cPtr, false);
    // The wrapper already exists when this check runs; on a pending error it is dropped and never
    // returned.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// The array goes across as its raw native handle. No size check is made on this side, so an
  /// empty array or one holding a single point is judged entirely by native code, and its bool
  /// answer is returned unchanged.
  /// </summary>
  public static bool OdSrGeometryHelpers_arePointsCollinear(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points) {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrGeometryHelpers_arePointsCollinear(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static std_pair_OdGePoint3d_OdGePoint3d OdSrGeometryHelpers_findExtremePoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points) {
    // Native code returns a pointer to the pair, and the wrapper is built around it with true as
    // its second argument. Construction happens before the pending check, so on a native error the
    // constructed pair is discarded.
    std_pair_OdGePoint3d_OdGePoint3d ret = new std_pair_OdGePoint3d_OdGePoint3d(SoftwareRendering2D_GlobalsPINVOKE.OdSrGeometryHelpers_findExtremePoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the pixel at x, y through native code and delivers its channels through the four out
  /// parameters. pData goes through Helpers.MarshalbyteFixedArray first, and the palette goes
  /// through its native pointer. This wrapper checks neither coordinate against scanLineLength or
  /// the buffer length, so valid coordinates are the caller's responsibility at this layer.
  /// </summary>
  public static void TextureGetters_Get1bppPalette(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get1bppPalette(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Transparent getter has exactly the signature of its plain counterpart, so switching
  /// between them needs no change at the call site; only the native entry point differs.
  /// </summary>
  public static void TextureGetters_Get1bppPaletteTransparent(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get1bppPaletteTransparent(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get4bppPalette(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get4bppPalette(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get4bppPaletteTransparent(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get4bppPaletteTransparent(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get8bppPalette(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get8bppPalette(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get8bppPaletteTransparent(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF pTexPalette, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get8bppPaletteTransparent(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(pTexPalette), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In the direct-colour getters the palette parameter is named arg2, but it is still converted
  /// with getCPtr and passed on. All fourteen getters therefore share one parameter list, and any
  /// of them fits the same delegate type.
  /// </summary>
  public static void TextureGetters_Get24bppBGR(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get24bppBGR(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get24bppRGB(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get24bppRGB(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppBGR(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppBGR(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppBGR_Transparent1Bit(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppBGR_Transparent1Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppBGR_Transparent8Bit(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppBGR_Transparent8Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppRGB(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppRGB(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppRGB_Transparent1Bit(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppRGB_Transparent1Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureGetters_Get32bppRGB_Transparent8Bit(byte[] pData, uint scanLineLength, SWIGTYPE_p_ODCOLORREF arg2, int x, int y, out byte r, out byte g, out byte b, out byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureGetters_Get32bppRGB_Transparent8Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, SWIGTYPE_p_ODCOLORREF.getCPtr(arg2), x, y, out r, out g, out b, out a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes one pixel through native code. The last byte is named arg7 in the plain setters and a
  /// in the Transparent ones, but all eight setters take the same argument list. Whether the write
  /// is visible in pData afterwards depends on how Helpers.MarshalbyteFixedArray hands the array to
  /// native code.
  /// </summary>
  public static void TextureSetters_Set24bppBGR(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte arg7) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set24bppBGR(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, arg7);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set24bppRGB(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte arg7) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set24bppRGB(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, arg7);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set32bppBGR(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte arg7) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppBGR(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, arg7);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Differs from Set32bppBGR only in the native entry it calls; the alpha byte is forwarded
  /// unchanged in both.
  /// </summary>
  public static void TextureSetters_Set32bppBGR_Transparent1Bit(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppBGR_Transparent1Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set32bppBGR_Transparent8Bit(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppBGR_Transparent8Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set32bppRGB(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte arg7) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppRGB(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, arg7);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set32bppRGB_Transparent1Bit(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppRGB_Transparent1Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TextureSetters_Set32bppRGB_Transparent8Bit(byte[] pData, uint scanLineLength, int x, int y, byte r, byte g, byte b, byte a) {
    SoftwareRendering2D_GlobalsPINVOKE.TextureSetters_Set32bppRGB_Transparent8Bit(QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), scanLineLength, x, y, r, g, b, a);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is passed and returned as a double, with no unit conversion or range check on this
  /// side.
  /// </summary>
  public static double OdSrConicSectionEllipseHelpers_wrapAngle(double angle) {
    double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_wrapAngle(angle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int, while GetOctant and CalcOctant return long, so a result from this method
  /// widens implicitly where a long octant is expected, but the reverse direction needs an explicit
  /// cast.
  /// </summary>
  public static int OdSrConicSectionEllipseHelpers_determineOctant(double angle, bool isStart) {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_determineOctant(angle, isStart);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dfdx and dfdy are 64-bit values forwarded unchanged, so large pixel-space derivatives reach
  /// native code without truncation.
  /// </summary>
  public static long OdSrConicSectionEllipseHelpers_GetOctant(long dfdx, long dfdy) {
    long ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_GetOctant(dfdx, dfdy);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six coefficients A to F are passed as long and the two points by their native pointers; no
  /// validation or normalization happens on this side.
  /// </summary>
  public static long OdSrConicSectionEllipseHelpers_CalcOctant(OdSrPixelPoint64 origin, OdSrPixelPoint64 point, long A, long B, long C, long D, long E, long F) {
    long ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_CalcOctant(OdSrPixelPoint64.getCPtr(origin), OdSrPixelPoint64.getCPtr(point), A, B, C, D, E, F);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The octant is a long, the same type that GetOctant and CalcOctant return, so their results can
  /// be passed straight in.
  /// </summary>
  public static long OdSrConicSectionEllipseHelpers_CalcPixelCount(long octant, long x1, long y1, long x2, long y2) {
    long ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_CalcPixelCount(octant, x1, y1, x2, y2);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The return value and the borderFirst and borderSecond outputs have the same types as the
  /// first, third and fourth parameters of checkPixelToBeDrawn, so these results can be fed to it
  /// directly.
  /// </summary>
  public static OdSrConicSectionEllipseHelpers_OctantStatus OdSrConicSectionEllipseHelpers_getOctantStatus(long octant, long octantStart, long octantEnd, long octantOrigin, long x, long y, OdSrPixelPoint64 start, OdSrPixelPoint64 end, double startAngle, double endAngle, out long borderFirst, out long borderSecond) {
    // The native status arrives as an integer and is cast to the enum. C# does not range-check
    // such a cast, so an integer outside the enum's named members still yields an enum value.
    OdSrConicSectionEllipseHelpers_OctantStatus ret = (OdSrConicSectionEllipseHelpers_OctantStatus)SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_getOctantStatus(octant, octantStart, octantEnd, octantOrigin, x, y, OdSrPixelPoint64.getCPtr(start), OdSrPixelPoint64.getCPtr(end), startAngle, endAngle, out borderFirst, out borderSecond);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdSrConicSectionEllipseHelpers_checkPixelToBeDrawn(OdSrConicSectionEllipseHelpers_OctantStatus status, long pixelCounter, long borderFirst, long borderSecond) {
    // The enum is sent as its underlying int, the inverse of the cast in getOctantStatus.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConicSectionEllipseHelpers_checkPixelToBeDrawn((int)status, pixelCounter, borderFirst, borderSecond);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// extentsRect is passed by its native pointer, so anything native code writes into that rect is
  /// visible through the same managed object. The bool is the native result, returned unchanged.
  /// </summary>
  public static bool getExactViewBounds(OdGsSrVectorizeView pView, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect extentsRect) {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.getExactViewBounds(OdGsSrVectorizeView.getCPtr(pView), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(extentsRect));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vectors go across by native pointer, with start and end kept in their given order.
  /// </summary>
  public static bool is_top_left(OdSrVec2F start, OdSrVec2F end) {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.is_top_left(OdSrVec2F.getCPtr(start), OdSrVec2F.getCPtr(end));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// a, b and p keep their order in the native call, and the float result is returned exactly as
  /// native code computes it.
  /// </summary>
  public static float edge_cross(OdSrVec2F a, OdSrVec2F b, OdSrVec2F p) {
    float ret = SoftwareRendering2D_GlobalsPINVOKE.edge_cross(OdSrVec2F.getCPtr(a), OdSrVec2F.getCPtr(b), OdSrVec2F.getCPtr(p));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the view's native pointer by ref, then rebinds the caller's variable from the pointer
  /// that native code left behind. A zero pointer gives null, a changed pointer gives the object
  /// returned by GetRXObject, and an unchanged pointer leaves the original object in place.
  /// </summary>
  public static int getNCachedDrawables(ref QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl view) {
    // A null view becomes a zero pointer, so getCPtr is called only for a non-null view.
    global::System.IntPtr cPtr = (view == null) ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(view).Handle;
    // The original pointer is saved so that the finally block can tell whether native code
    // replaced it.
    global::System.IntPtr tempcPtr_view = cPtr;
    try {
    // cPtr goes by ref, so native code can overwrite it; the finally block then carries that
    // change back into view.
    int ret = SoftwareRendering2D_GlobalsPINVOKE.getNCachedDrawables(ref cPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    // The finally block runs even when the pending check throws, so view is already updated by the
    // time the exception reaches the caller.
    if (cPtr == global::System.IntPtr.Zero) view = null;
    // For example, if the pointer comes back unchanged, neither test holds and view keeps the same
    // managed object. If it comes back as a different non-zero pointer, view is replaced by the
    // object that GetRXObject returns for it.
    if (cPtr != tempcPtr_view) view = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl>(cPtr, true, true);
    }
  }

}

}
