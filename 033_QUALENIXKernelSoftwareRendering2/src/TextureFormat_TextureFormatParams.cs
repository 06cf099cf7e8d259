/*
 * Wraps a native texture-format record that holds a bit depth, a color order, a palette flag and a
 * transparency mode, so managed code can build it, read it and change it. Each property and method
 * forwards to its own native entry point on SoftwareRendering2D_GlobalsPINVOKE, passing the stored
 * handle, and then rethrows any error the native side left pending. Enum values cross the boundary
 * as int in both directions. A wrapper either owns its native object, when built by a public
 * constructor, or borrows it, when returned by a set method. Only an owner deletes the object,
 * once, on Dispose or finalization.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class TextureFormat_TextureFormatParams : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable while a native call that
  /// uses it runs, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The set methods create wrappers with
  /// false, so disposing those deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without allocating anything, and cMemoryOwn decides whether
  /// Dispose later deletes it. The attribute hides it from editor completion, but it stays public.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TextureFormat_TextureFormatParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TextureFormat_TextureFormatParams obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path.
  /// </summary>
  ~TextureFormat_TextureFormatParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance means a Dispose racing the finalizer or another Dispose releases the
    // native object at most once. The disposing flag is not consulted, so both paths do the same
    // work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so if the delete throws, a later Dispose or the
          // finalizer only zeroes the handle and does not try to delete again.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_TextureFormat_TextureFormatParams(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing. A borrowed wrapper reaches this
        // line without deleting.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TextureFormat_BitsPerPixel bpp {
    set {
      // The enum goes to native code as its int value. The cast does no range check, so any value
      // of the enum's underlying type passes through.
      SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_bpp_set(swigCPtr, (int)value);
      // Native errors are stored as pending rather than thrown across the boundary. This check
      // turns them into a managed exception right after the call.
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_bpp_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Casting back to the enum accepts any int, so a value the enum does not name is returned as
      // is instead of failing.
      return (TextureFormat_BitsPerPixel)ret;
    } 
  }

  public TextureFormat_ColorOrder colorOrder {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_colorOrder_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_colorOrder_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TextureFormat_ColorOrder)ret;
    } 
  }

  public bool usePalette {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_usePalette_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_usePalette_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TextureFormat_TransparencyMode transparency {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_transparency_set(swigCPtr, (int)value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_transparency_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TextureFormat_TransparencyMode)ret;
    } 
  }

  /// <summary>
  /// The native object is created in the constructor initializer, before this body runs, and the
  /// new wrapper owns it. The body then throws any pending native error.
  /// </summary>
  public TextureFormat_TextureFormatParams(TextureFormat_BitsPerPixel _bpp, TextureFormat_ColorOrder _colorOrder, bool _usePalette, TextureFormat_TransparencyMode _transparency) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TextureFormat_TextureFormatParams__SWIG_0((int)_bpp, (int)_colorOrder, _usePalette, (int)_transparency), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload calls a separate native constructor that drops the trailing arguments.
  /// The values used for the dropped fields are chosen on the native side.
  /// </summary>
  public TextureFormat_TextureFormatParams(TextureFormat_BitsPerPixel _bpp, TextureFormat_ColorOrder _colorOrder, bool _usePalette) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TextureFormat_TextureFormatParams__SWIG_1((int)_bpp, (int)_colorOrder, _usePalette), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureFormat_TextureFormatParams(TextureFormat_BitsPerPixel _bpp, TextureFormat_ColorOrder _colorOrder) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TextureFormat_TextureFormatParams__SWIG_2((int)_bpp, (int)_colorOrder), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureFormat_TextureFormatParams(TextureFormat_BitsPerPixel _bpp) : this(SoftwareRendering2D_GlobalsPINVOKE.new_TextureFormat_TextureFormatParams__SWIG_3((int)_bpp), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureFormat_TextureFormatParams() : this(SoftwareRendering2D_GlobalsPINVOKE.new_TextureFormat_TextureFormatParams__SWIG_4(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper around the pointer that the native setter returns, with ownership false,
  /// so disposing the result never deletes a native object. A chain such as
  /// p.setBpp(a).setColorOrder(b) creates one such borrowed wrapper per call.
  /// </summary>
  public TextureFormat_TextureFormatParams setBpp(TextureFormat_BitsPerPixel _bpp) {
    TextureFormat_TextureFormatParams ret = new TextureFormat_TextureFormatParams(SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_setBpp(swigCPtr, (int)_bpp), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextureFormat_TextureFormatParams setColorOrder(TextureFormat_ColorOrder _colorOrder) {
    TextureFormat_TextureFormatParams ret = new TextureFormat_TextureFormatParams(SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_setColorOrder(swigCPtr, (int)_colorOrder), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextureFormat_TextureFormatParams setUsePalette(bool _usePalette) {
    TextureFormat_TextureFormatParams ret = new TextureFormat_TextureFormatParams(SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_setUsePalette(swigCPtr, _usePalette), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextureFormat_TextureFormatParams setTransparency(TextureFormat_TransparencyMode _transparency) {
    TextureFormat_TextureFormatParams ret = new TextureFormat_TextureFormatParams(SoftwareRendering2D_GlobalsPINVOKE.TextureFormat_TextureFormatParams_setTransparency(swigCPtr, (int)_transparency), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
