/*
 * Wraps a native graphics device so managed code can drive it: most methods pass the stored device
 * handle and their arguments to a matching TV_Visualize_GlobalsPINVOKE entry point, rethrow any
 * exception that SWIGPendingException reports as pending, and cast the integer result to
 * OdTvResult or another enum. Many queries come in pairs, one taking a ref OdTvResult for a status
 * code and one without it. Returned view ids, highlight style ids and option objects are wrapped
 * with the ownership argument true, while callbacks and the regen abort object read back from the
 * device are wrapped with it false. Three nested classes, UpdateCallback,
 * OdTvBackgroundProcessCallback and InteractivityOptions, use the same handle and dispose pattern,
 * and the device's setters and getters pass them back and forth.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdTvHandledIObject and adds the device operations. The base class receives an
/// upcast pointer, while this class keeps the device pointer itself, so the wrapper holds two
/// handles to the same native object until Dispose clears them.
/// </summary>
public class OdTvGsDevice : OdTvHandledIObject {
  /// <summary>
  /// Declared with new, so it hides the base class field of the same name and holds the
  /// device-typed pointer. Every wrapper below reads this field, not the base copy. Dispose resets
  /// it to a zero handle, so any call made after disposal passes a null pointer.
  /// </summary>
  private new HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The base constructor gets
  /// OdTvGsDevice_SWIGUpcast applied to the same pointer, and the flag goes to the base, which
  /// supplies the swigCMemOwn field that Dispose tests. The attribute hides this constructor from
  /// editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsDevice(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector cannot finalize the
    // wrapper while a platform invoke call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null. A null device passed to any native call that takes this handle
  /// therefore arrives as a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native device at most once. The whole sequence runs under a lock on this
  /// instance. Ownership is cleared before delete_OdTvGsDevice is called, and the handle is zeroed
  /// whether or not this wrapper owned the object. A second Dispose call finds a zero handle and
  /// goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If the delete throws, ownership is already gone, so a
          // later Dispose only zeroes the handle and does not free the same pointer again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsDevice(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so a disposed wrapper never hands its old pointer to
        // native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock after this class has dropped its own handle, so the base can
      // release the upcast pointer it holds. Without this call the base handle would stay set.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hands the native return value straight to Helpers.UnMarshalPalette, which builds the managed
  /// uint array that is returned. The conversion happens in that helper, not in this class.
  /// </summary>
  public uint[] getLogicalPalette() {
    return QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPalette(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getLogicalPalette(swigCPtr));
  }

  /// <summary>
  /// The rc overload passes the status variable by reference so the native side can write a result
  /// code into it. The integer result is cast to OdTvGsDevice_Name without a range check, so an
  /// unlisted native value becomes an unnamed enum value rather than an error.
  /// </summary>
  public virtual OdTvGsDevice_Name getGsDeviceName(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getGsDeviceName__SWIG_0(swigCPtr, ref rc);
    // SWIGPendingException.Pending reports an exception recorded during the native call, and
    // Retrieve supplies it so it is thrown here in managed code. This check follows the native
    // call here and in most wrappers below. Without it, that failure would pass silently and the
    // method would return whatever ret holds.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsDevice_Name)ret;
  }

  /// <summary>
  /// Same query with no status argument. A caller that must tell a failed call from a real device
  /// name should use the rc overload.
  /// </summary>
  public virtual OdTvGsDevice_Name getGsDeviceName() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getGsDeviceName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsDevice_Name)ret;
  }

  /// <summary>
  /// Forwards the string as given. Apart from a pending exception, the returned OdTvResult is the
  /// only report of whether the name was accepted.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The marshalling layer converts the returned string. The rc overload also lets the caller see a
  /// status code alongside it.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point that takes no status argument, so the caller cannot tell an
  /// empty result from a failed call.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the device's bitmap state. The rc overload adds a status code.
  /// </summary>
  public virtual bool isBitmap(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isBitmap__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isBitmap() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isBitmap__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native device to toggle its bitmap state and returns only a status. Read isBitmap
  /// afterwards to learn the new state.
  /// </summary>
  public virtual OdTvResult switchBitmapState() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_switchBitmapState(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The window handle is passed through unchanged. The rectangle is sent as the native handle that
  /// OdTvDCRect.getCPtr returns, which is zero when wndRect is null, and the device name enum is
  /// sent as its int value. This overload also sends a vectorizer name. The next overload calls a
  /// separate entry point without that argument.
  /// </summary>
  public virtual OdTvResult setupGs(IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device, string strVectorizerName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGs__SWIG_0(swigCPtr, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device, strVectorizerName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Same conversions as the overload above, through the native entry point that takes no
  /// vectorizer name.
  /// </summary>
  public virtual OdTvResult setupGs(IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGs__SWIG_1(swigCPtr, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Converts its arguments the same way as setupGs, but the first argument is sent to a different
  /// entry point as a context pointer instead of a window handle. The two overloads differ only in
  /// whether a vectorizer name is sent.
  /// </summary>
  public virtual OdTvResult setupGsWithContext(IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device, string strVectorizerName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsWithContext__SWIG_0(swigCPtr, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device, strVectorizerName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Context variant without the vectorizer name.
  /// </summary>
  public virtual OdTvResult setupGsWithContext(IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsWithContext__SWIG_1(swigCPtr, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Same shape with a device context handle first. The IntPtr is forwarded untouched, and no
  /// managed check for IntPtr.Zero is made before it reaches native code.
  /// </summary>
  public virtual OdTvResult setupGsWithHDC(IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device, string strVectorizerName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsWithHDC__SWIG_0(swigCPtr, HDC, OdTvDCRect.getCPtr(wndRect), (int)device, strVectorizerName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Device context variant without the vectorizer name.
  /// </summary>
  public virtual OdTvResult setupGsWithHDC(IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsWithHDC__SWIG_1(swigCPtr, HDC, OdTvDCRect.getCPtr(wndRect), (int)device);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes x and y as plain ints rather than a rectangle. Nothing in managed code checks them for
  /// zero or negative values before they reach native code.
  /// </summary>
  public virtual OdTvResult setupGsBitmap(int x, int y, OdTvGsDevice_Name device, string strVectorizerName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsBitmap__SWIG_0(swigCPtr, x, y, (int)device, strVectorizerName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Bitmap setup without the vectorizer name, through a separate entry point.
  /// </summary>
  public virtual OdTvResult setupGsBitmap(int x, int y, OdTvGsDevice_Name device) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setupGsBitmap__SWIG_1(swigCPtr, x, y, (int)device);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reports whether the native side has a loaded graphics system. Call it before update or regen
  /// when the setup result was not checked.
  /// </summary>
  public virtual bool isGsLoaded(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isGsLoaded__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the load check.
  /// </summary>
  public virtual bool isGsLoaded() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isGsLoaded__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a status code. Afterwards, isGsLoaded reads the resulting state.
  /// </summary>
  public virtual OdTvResult unloadGs() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_unloadGs(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Helpers.GetRXObject turns the native pointer into a managed OdGiRasterImage before the pending
  /// exception is checked, so that helper runs even on a call that then throws.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getRasterImage(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getRasterImage__SWIG_0(swigCPtr, ref rc), true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion without a status argument.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getRasterImage() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getRasterImage__SWIG_1(swigCPtr), true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invalidates with no rectangle through one entry point. The overload below sends a screen
  /// rectangle through another.
  /// </summary>
  public virtual OdTvResult invalidate() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_invalidate__SWIG_0(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The rectangle is sent by handle. A null screenRect becomes a zero handle, and what the native
  /// side does with it is decided there.
  /// </summary>
  public virtual OdTvResult invalidate(OdTvDCRect screenRect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_invalidate__SWIG_1(swigCPtr, OdTvDCRect.getCPtr(screenRect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the native validity flag. The rc overload adds a status so a failed query can be told
  /// apart from a genuine false.
  /// </summary>
  public virtual bool isValid(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isValid__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free validity query.
  /// </summary>
  public virtual bool isValid() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isValid__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads call three native entry points: one with a rectangle and the skip flag, one
  /// with only a rectangle, one with nothing. OdTvDCRect.getCPtr sends a null rectangle as a zero
  /// handle.
  /// </summary>
  public virtual OdTvResult update(OdTvDCRect pUpdatedRect, bool bSkipPartialRequest) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_update__SWIG_0(swigCPtr, OdTvDCRect.getCPtr(pUpdatedRect), bSkipPartialRequest);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Rectangle-only update, without the partial request flag.
  /// </summary>
  public virtual OdTvResult update(OdTvDCRect pUpdatedRect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_update__SWIG_1(swigCPtr, OdTvDCRect.getCPtr(pUpdatedRect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Argument-free update through its own entry point.
  /// </summary>
  public virtual OdTvResult update() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_update__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends the new output rectangle by handle. It pairs with getSize below, which takes the same
  /// type of argument.
  /// </summary>
  public virtual OdTvResult onSize(OdTvDCRect outputRect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_onSize(swigCPtr, OdTvDCRect.getCPtr(outputRect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The rectangle is passed by handle, so values the native side writes land in the caller's own
  /// OdTvDCRect object. The return value carries only the status.
  /// </summary>
  public virtual OdTvResult getSize(OdTvDCRect outputRect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getSize(swigCPtr, OdTvDCRect.getCPtr(outputRect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The regen mode enum is sent as its int value. No managed validation of the value is done.
  /// </summary>
  public virtual OdTvResult regen(OdTvGsDevice_RegenMode regenMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_regen(swigCPtr, (int)regenMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The three ints are forwarded in order: bits per pixel first, then the x and y pixel counts.
  /// </summary>
  public virtual OdTvResult onDisplayChange(int bitsPerPixel, int xPixels, int yPixels) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_onDisplayChange(swigCPtr, bitsPerPixel, xPixels, yPixels);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Each overload wraps the returned native id in a new OdTvGsViewId with the ownership argument
  /// true. The three overloads differ in whether the save flag and the status variable are sent.
  /// </summary>
  public virtual OdTvGsViewId createView(string name, bool bNeedSaveInFile, ref OdTvResult rc) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_createView__SWIG_0(swigCPtr, name, bNeedSaveInFile, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the name and the save flag with no status argument.
  /// </summary>
  public virtual OdTvGsViewId createView(string name, bool bNeedSaveInFile) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_createView__SWIG_1(swigCPtr, name, bNeedSaveInFile), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the name. The save flag is left to the native entry point that omits it.
  /// </summary>
  public virtual OdTvGsViewId createView(string name) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_createView__SWIG_2(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the view id by handle. A null id arrives as a zero handle.
  /// </summary>
  public virtual OdTvResult addView(OdTvGsViewId viewId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_addView(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// viewIndex is forwarded without a managed range check. numViews gives the current count, so
  /// indices from zero to that count are the meaningful range to pass.
  /// </summary>
  public virtual OdTvResult insertView(int viewIndex, OdTvGsViewId viewId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_insertView(swigCPtr, viewIndex, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Four eraseView overloads pick a view either by id or by index, each with and without a status
  /// argument. All four return the native boolean result.
  /// </summary>
  public virtual bool eraseView(OdTvGsViewId viewId, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_eraseView__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool eraseView(OdTvGsViewId viewId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_eraseView__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index form: the int is forwarded as given, so a negative or too large index is left to native
  /// code to reject.
  /// </summary>
  public virtual bool eraseView(int viewIndex, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_eraseView__SWIG_2(swigCPtr, viewIndex, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool eraseView(int viewIndex) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_eraseView__SWIG_3(swigCPtr, viewIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by id only. There is no index form of removeView, unlike eraseView.
  /// </summary>
  public virtual bool removeView(OdTvGsViewId viewId, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_removeView__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeView(OdTvGsViewId viewId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_removeView__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the whole view list at once and returns only a status code. numViews reads the count
  /// afterwards.
  /// </summary>
  public virtual OdTvResult eraseAllViews() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_eraseAllViews(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the native view count. It is the bound to respect for the index taken by insertView,
  /// eraseView and viewAt.
  /// </summary>
  public virtual int numViews(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_numViews__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int numViews() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_numViews__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four viewAt overloads: two look a view up by index and two by a screen point sent as an
  /// OdGePoint2d handle. Each wraps the result in a new OdTvGsViewId with ownership true.
  /// </summary>
  public virtual OdTvGsViewId viewAt(int viewIndex, ref OdTvResult rc) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_viewAt__SWIG_0(swigCPtr, viewIndex, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGsViewId viewAt(int viewIndex) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_viewAt__SWIG_1(swigCPtr, viewIndex), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is sent by handle. A null screenPoint becomes a zero handle.
  /// </summary>
  public virtual OdTvGsViewId viewAt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint, ref OdTvResult rc) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_viewAt__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGsViewId viewAt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_viewAt__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native active view id in a new owning OdTvGsViewId on each call, so repeated calls
  /// produce separate wrapper objects.
  /// </summary>
  public virtual OdTvGsViewId getActiveView(ref OdTvResult rc) {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getActiveView__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGsViewId getActiveView() {
    OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getActiveView__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint colour is passed unchanged, and no channel layout is applied in managed code.
  /// getBackgroundColor returns the same kind of value.
  /// </summary>
  public virtual OdTvResult setBackgroundColor(uint backgroundColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setBackgroundColor(swigCPtr, backgroundColor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the raw uint colour. The rc overload adds a status code.
  /// </summary>
  public virtual uint getBackgroundColor(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundColor__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getBackgroundColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundColor__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array and numColors are sent as separate arguments. numColors is passed as given, and this
  /// method does not compare it with the array length.
  /// </summary>
  public virtual OdTvResult setLogicalPalette(uint[] logicalPalette, int numColors) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setLogicalPalette(swigCPtr, logicalPalette, numColors);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Six setOption overloads share a name, and C# chooses one from the static type of the value.
  /// For example, setOption(opt, 5) binds to the int form, (short)5 to short, 5u to uint, 5.0 to
  /// double, true to bool and a string to the string form. Each calls its own native entry point.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, bool bVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_0(swigCPtr, (int)opt, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// A short value reaches this overload only when its static type is short, because an int literal
  /// binds to the int overload below.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, short nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_1(swigCPtr, (int)opt, nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Default target for int literals and int variables.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, int nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_2(swigCPtr, (int)opt, nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// A double value or literal such as 60.0 binds here.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, double dVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_3(swigCPtr, (int)opt, dVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Needs a uint-typed argument such as 5u. Without the suffix, overload resolution picks the int
  /// form.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, uint nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_4(swigCPtr, (int)opt, nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Forwards the string through the marshaller. A null string is passed as a null pointer.
  /// </summary>
  public virtual OdTvResult setOption(OdTvGsDevice_Options opt, string strVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOption__SWIG_5(swigCPtr, (int)opt, strVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The out parameters of these overloads are assigned from the native call, so the caller's
  /// variable is set even when the returned status reports failure. Check the status before
  /// trusting the value.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out bool bVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_0(swigCPtr, (int)opt, out bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Short-typed read of an option value.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out short nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_1(swigCPtr, (int)opt, out nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Int-typed read of an option value.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out int nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_2(swigCPtr, (int)opt, out nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Double-typed read of an option value.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out double dVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_3(swigCPtr, (int)opt, out dVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Unsigned read of an option value.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out uint nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_4(swigCPtr, (int)opt, out nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a raw pointer that is neither wrapped nor freed here. Its lifetime belongs to the
  /// native side.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, out IntPtr pVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_5(swigCPtr, (int)opt, out pVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends the current string to native code and reads back a replacement. The value is copied into
  /// task memory as UTF-16, the pointer's address is passed by ref, and a finally block converts
  /// and frees whatever pointer remains after the call.
  /// </summary>
  public virtual OdTvResult getOption_2(OdTvGsDevice_Options opt, ref string sVal) {
	// StringToCoTaskMemUni copies sVal into unmanaged UTF-16 memory. A null sVal gives
	// IntPtr.Zero.
	IntPtr tmp_ref_sVal = Marshal.StringToCoTaskMemUni(sVal);
	// Keeps the pointer that was sent so the finally block can tell whether native code replaced
	// it.
	IntPtr result = tmp_ref_sVal;
	try 
	{
		// Passed by ref, so the native side may overwrite tmp_ref_sVal with a different pointer.
		int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption_2(swigCPtr, (int)opt, ref tmp_ref_sVal);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (OdTvResult)ret;
	}
	finally
	{
		// Reads back only when the pointer changed. If native code writes into the original buffer
		// and returns the same pointer, sVal keeps the caller's value. This block also runs when
		// an exception is thrown above.
		if(tmp_ref_sVal != result)
		{
			sVal = Marshal.PtrToStringUni(tmp_ref_sVal);
		}
		// Frees whichever pointer tmp_ref_sVal holds after the call. FreeCoTaskMem ignores
		// IntPtr.Zero, so a null input that was not replaced frees nothing.
		Marshal.FreeCoTaskMem(tmp_ref_sVal);
	}
  }

  /// <summary>
  /// Same marshalling as getOption_2, through the native getOption entry point for strings. It is
  /// an overload of getOption rather than a separately named method.
  /// </summary>
  public virtual OdTvResult getOption(OdTvGsDevice_Options opt, ref string sVal) {
	IntPtr tmp_ref_sVal = Marshal.StringToCoTaskMemUni(sVal);
	IntPtr result = tmp_ref_sVal;
	try 
	{
		// The native side may replace tmp_ref_sVal here, and the comparison in the finally block
		// decides whether sVal is updated.
		int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOption__SWIG_6(swigCPtr, (int)opt, ref tmp_ref_sVal);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (OdTvResult)ret;
	}
	finally
	{
		if(tmp_ref_sVal != result)
		{
			sVal = Marshal.PtrToStringUni(tmp_ref_sVal);
		}
		Marshal.FreeCoTaskMem(tmp_ref_sVal);
	}
  }

  /// <summary>
  /// Forwards the display flag. getShowFPS reads it back.
  /// </summary>
  public virtual OdTvResult setShowFPS(bool bShow) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setShowFPS(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getShowFPS(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getShowFPS__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getShowFPS() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getShowFPS__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The style enum is sent as an int and the value as a byte, so only values from 0 to 255 can be
  /// expressed.
  /// </summary>
  public virtual OdTvResult setLineWeightConfiguration(OdTvGsDevice_LineWeightStyle styleEntry, byte uValue) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setLineWeightConfiguration(swigCPtr, (int)styleEntry, uValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the stored byte for one style entry. The rc overload adds a status.
  /// </summary>
  public virtual byte getLineWeightConfiguration(OdTvGsDevice_LineWeightStyle styleEntry, ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getLineWeightConfiguration__SWIG_0(swigCPtr, (int)styleEntry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getLineWeightConfiguration(OdTvGsDevice_LineWeightStyle styleEntry) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getLineWeightConfiguration__SWIG_1(swigCPtr, (int)styleEntry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the active flag as given. getActive reads the state back.
  /// </summary>
  public virtual OdTvResult setActive(bool bIsActive) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setActive(swigCPtr, bIsActive);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getActive(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getActive__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getActive() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getActive__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The background flag is forwarded unchanged. getBackgroundPartialViewingInProgress is the
  /// separate query for whether such work is running.
  /// </summary>
  public virtual OdTvResult setBackgroundPartialView(bool bIsInBackground) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setBackgroundPartialView(swigCPtr, bIsInBackground);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getBackgroundPartialView(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundPartialView__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getBackgroundPartialView() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundPartialView__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the enable flag. The getter pair below reads it back.
  /// </summary>
  public virtual OdTvResult setOcclusionPartialFiltering(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setOcclusionPartialFiltering(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getOcclusionPartialFiltering(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOcclusionPartialFiltering__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getOcclusionPartialFiltering() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getOcclusionPartialFiltering__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The limit is an unsigned count forwarded as is, so negative values cannot be expressed.
  /// </summary>
  public virtual OdTvResult setPartialViewingObjectIgnoringCriteria(uint nLimit) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setPartialViewingObjectIgnoringCriteria(swigCPtr, nLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual uint getPartialViewingObjectIgnoringCriteria(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getPartialViewingObjectIgnoringCriteria__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getPartialViewingObjectIgnoringCriteria() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getPartialViewingObjectIgnoringCriteria__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A read-only status with no setter. The rc overload tells a failed query apart from false.
  /// </summary>
  public virtual bool getBackgroundPartialViewingInProgress(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundPartialViewingInProgress__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getBackgroundPartialViewingInProgress() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundPartialViewingInProgress__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as is. isPartialViewingPaused reads the resulting state.
  /// </summary>
  public virtual OdTvResult pausePartialViewing(bool bPause) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_pausePartialViewing(swigCPtr, bPause);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reports the paused state. The rc overload adds a status.
  /// </summary>
  public virtual bool isPartialViewingPaused(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isPartialViewingPaused__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPartialViewingPaused() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_isPartialViewingPaused__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the native pointer of pRegenAbort. A null argument becomes a zero handle.
  /// </summary>
  public virtual OdTvResult setRegenAbort(OdTvRegenAbort pRegenAbort) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setRegenAbort(swigCPtr, OdTvRegenAbort.getCPtr(pRegenAbort));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns null when the native pointer is zero. Otherwise it wraps the pointer with ownership
  /// false, so disposing the returned wrapper does not release the device's object.
  /// </summary>
  public virtual OdTvRegenAbort getRegenAbort(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getRegenAbort__SWIG_0(swigCPtr, ref rc);
    OdTvRegenAbort ret = (cPtr == IntPtr.Zero) ? null : new OdTvRegenAbort(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and ownership rules without a status argument.
  /// </summary>
  public virtual OdTvRegenAbort getRegenAbort() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getRegenAbort__SWIG_1(swigCPtr);
    OdTvRegenAbort ret = (cPtr == IntPtr.Zero) ? null : new OdTvRegenAbort(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the smoothing flag. The getters below return it.
  /// </summary>
  public virtual OdTvResult setLineSmoothing(bool bOn) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setLineSmoothing(swigCPtr, bOn);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getLineSmoothing(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getLineSmoothing__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLineSmoothing() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getLineSmoothing__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mSec is an unsigned millisecond count forwarded unchanged. This class has no matching getter.
  /// </summary>
  public virtual OdTvResult setSceneGraphCreationInteruptTime(uint mSec) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setSceneGraphCreationInteruptTime(swigCPtr, mSec);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// textQuality is passed by ref, so the native side can change the caller's variable as well as
  /// returning a status.
  /// </summary>
  public virtual OdTvResult setTTFDrawMode(OdTvGsDevice_TTFDrawMode mode, ref uint textQuality) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setTTFDrawMode__SWIG_0(swigCPtr, (int)mode, ref textQuality);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Mode-only form, through the entry point that takes no quality argument.
  /// </summary>
  public virtual OdTvResult setTTFDrawMode(OdTvGsDevice_TTFDrawMode mode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setTTFDrawMode__SWIG_1(swigCPtr, (int)mode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Both textQuality and rc are ref parameters, so C# requires the caller to assign them before
  /// the call. The native side may overwrite either of them, and the returned int is cast to
  /// OdTvGsDevice_TTFDrawMode.
  /// </summary>
  public virtual OdTvGsDevice_TTFDrawMode getTTFDrawMode(ref uint textQuality, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getTTFDrawMode__SWIG_0(swigCPtr, ref textQuality, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsDevice_TTFDrawMode)ret;
  }

  public virtual OdTvGsDevice_TTFDrawMode getTTFDrawMode(ref uint textQuality) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getTTFDrawMode__SWIG_1(swigCPtr, ref textQuality);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsDevice_TTFDrawMode)ret;
  }

  /// <summary>
  /// Returns only the mode, with no quality or status output.
  /// </summary>
  public virtual OdTvGsDevice_TTFDrawMode getTTFDrawMode() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getTTFDrawMode__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsDevice_TTFDrawMode)ret;
  }

  /// <summary>
  /// Forwards the plot generation flag. The getters below read it back.
  /// </summary>
  public virtual OdTvResult setPlotGeneration(bool plotGeneration) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setPlotGeneration(swigCPtr, plotGeneration);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getPlotGeneration(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getPlotGeneration__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getPlotGeneration() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getPlotGeneration__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bAutoRegen is sent with the style id. The overload without it uses a separate entry point.
  /// </summary>
  public virtual OdTvResult setHighlightStyle(OdTvHighlightStyleId highlightStyleId, bool bAutoRegen) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setHighlightStyle__SWIG_0(swigCPtr, OdTvHighlightStyleId.getCPtr(highlightStyleId), bAutoRegen);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setHighlightStyle(OdTvHighlightStyleId highlightStyleId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setHighlightStyle__SWIG_1(swigCPtr, OdTvHighlightStyleId.getCPtr(highlightStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Wraps the returned id in a new OdTvHighlightStyleId with ownership true on every call.
  /// </summary>
  public virtual OdTvHighlightStyleId getHighlightStyle(ref OdTvResult rc) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getHighlightStyle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvHighlightStyleId getHighlightStyle() {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getHighlightStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole style array is sent by handle. A null array arrives as a zero handle.
  /// </summary>
  public virtual OdTvResult setHighlightStyles(OdArray_OdTvHighlightStyleId_OdObjectsAllocator styles, bool bAutoRegen) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setHighlightStyles__SWIG_0(swigCPtr, OdArray_OdTvHighlightStyleId_OdObjectsAllocator.getCPtr(styles), bAutoRegen);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setHighlightStyles(OdArray_OdTvHighlightStyleId_OdObjectsAllocator styles) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setHighlightStyles__SWIG_1(swigCPtr, OdArray_OdTvHighlightStyleId_OdObjectsAllocator.getCPtr(styles));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Each call wraps the native array in a new owning
  /// OdArray_OdTvHighlightStyleId_OdObjectsAllocator.
  /// </summary>
  public virtual OdArray_OdTvHighlightStyleId_OdObjectsAllocator getHighlightStyles(ref OdTvResult rc) {
    OdArray_OdTvHighlightStyleId_OdObjectsAllocator ret = new OdArray_OdTvHighlightStyleId_OdObjectsAllocator(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getHighlightStyles__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdArray_OdTvHighlightStyleId_OdObjectsAllocator getHighlightStyles() {
    OdArray_OdTvHighlightStyleId_OdObjectsAllocator ret = new OdArray_OdTvHighlightStyleId_OdObjectsAllocator(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getHighlightStyles__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed handle to a native update callback object. It holds the pointer and an ownership flag,
  /// and its Dispose deletes the native object only when the flag is set.
  /// </summary>
  public class UpdateCallback : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so that derived classes can see whether this wrapper must delete the native
    /// object.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Stores the pointer and ownership as given. When getUpdateCallback builds a wrapper it passes
    /// false, so disposing that wrapper leaves the native callback alive.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public UpdateCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null callback yields a zero handle. setUpdateCallback uses this to pass null to the
    /// device.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvGsDevice.UpdateCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer path reaches the same cleanup as Dispose. An owning wrapper that is never
    /// disposed still frees its native object when collected.
    /// </summary>
    ~UpdateCallback() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize after cleanup stops the finalizer from running the release a second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing argument is not consulted, so the explicit and finalizer paths do the same
    /// work. Ownership is cleared before delete_OdTvGsDevice_UpdateCallback, and the handle is
    /// zeroed afterwards.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvGsDevice_UpdateCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Sends the device id by handle to the native callback method. It returns nothing, so failure
    /// shows up only as a thrown pending exception.
    /// </summary>
    public virtual void updateRequest(OdTvGsDeviceId pDeviceId) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_UpdateCallback_updateRequest(swigCPtr, OdTvGsDeviceId.getCPtr(pDeviceId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Managed handle to a native background process callback object. It uses the same ownership and
  /// dispose rules as UpdateCallback.
  /// </summary>
  public class OdTvBackgroundProcessCallback : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Stores the pointer and ownership as given. getBackgroundProcessCallback passes false here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvBackgroundProcessCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null callback yields a zero handle for setBackgroundProcessCallback.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvGsDevice.OdTvBackgroundProcessCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer fallback that releases an owned native object when Dispose was never called.
    /// </summary>
    ~OdTvBackgroundProcessCallback() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is ignored. Ownership is dropped before the delete call and the handle is
    /// then zeroed, so repeated calls are harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvGsDevice_OdTvBackgroundProcessCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Forwards the begin notification to the native callback object.
    /// </summary>
    public virtual void onBackgroundProcessBegins() {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_OdTvBackgroundProcessCallback_onBackgroundProcessBegins(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The end state enum is sent as its int value.
    /// </summary>
    public virtual void onBackgroundProcessEnds(OdTvGsDevice_OdTvBackgroundProcessCallback_BackgroundProcessEndState endState) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_OdTvBackgroundProcessCallback_onBackgroundProcessEnds(swigCPtr, (int)endState);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native unsigned step value unchanged.
    /// </summary>
    public virtual uint processedObjectsNotificationStep() {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_OdTvBackgroundProcessCallback_processedObjectsNotificationStep(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the 64-bit count argument unchanged.
    /// </summary>
    public virtual void onObjectsProcessed(ulong arg0) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_OdTvBackgroundProcessCallback_onObjectsProcessed(swigCPtr, arg0);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// The device receives only the native pointer. If the wrapper passed here owns its object and is
  /// then disposed or finalized, delete_OdTvGsDevice_UpdateCallback runs regardless of this
  /// registration, so keep that wrapper alive while the device holds it.
  /// </summary>
  public virtual OdTvResult setUpdateCallback(OdTvGsDevice.UpdateCallback pCallback) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setUpdateCallback(swigCPtr, OdTvGsDevice.UpdateCallback.getCPtr(pCallback));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns null when no native pointer comes back. Otherwise it wraps the pointer with ownership
  /// false, so disposing the result does not delete the callback the device holds.
  /// </summary>
  public virtual OdTvGsDevice.UpdateCallback getUpdateCallback(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getUpdateCallback__SWIG_0(swigCPtr, ref rc);
    OdTvGsDevice.UpdateCallback ret = (cPtr == IntPtr.Zero) ? null : new OdTvGsDevice.UpdateCallback(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and non-owning wrap without a status argument.
  /// </summary>
  public virtual OdTvGsDevice.UpdateCallback getUpdateCallback() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getUpdateCallback__SWIG_1(swigCPtr);
    OdTvGsDevice.UpdateCallback ret = (cPtr == IntPtr.Zero) ? null : new OdTvGsDevice.UpdateCallback(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the calculator's native pointer is handed over. A null argument is sent as a zero handle.
  /// </summary>
  public virtual OdTvResult setObjectsPriorityCalculator(OdTvObjectPriorityCalculator pCalculator) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setObjectsPriorityCalculator(swigCPtr, OdTvObjectPriorityCalculator.getCPtr(pCalculator));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes the same care as setUpdateCallback: an owning wrapper that is disposed or collected
  /// deletes the native callback even while the device still refers to it.
  /// </summary>
  public virtual OdTvResult setBackgroundProcessCallback(OdTvGsDevice.OdTvBackgroundProcessCallback pCallback) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setBackgroundProcessCallback(swigCPtr, OdTvGsDevice.OdTvBackgroundProcessCallback.getCPtr(pCallback));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the wrapper is created with ownership false.
  /// </summary>
  public virtual OdTvGsDevice.OdTvBackgroundProcessCallback getBackgroundProcessCallback(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundProcessCallback__SWIG_0(swigCPtr, ref rc);
    OdTvGsDevice.OdTvBackgroundProcessCallback ret = (cPtr == IntPtr.Zero) ? null : new OdTvGsDevice.OdTvBackgroundProcessCallback(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrap without a status argument.
  /// </summary>
  public virtual OdTvGsDevice.OdTvBackgroundProcessCallback getBackgroundProcessCallback() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getBackgroundProcessCallback__SWIG_1(swigCPtr);
    OdTvGsDevice.OdTvBackgroundProcessCallback ret = (cPtr == IntPtr.Zero) ? null : new OdTvGsDevice.OdTvBackgroundProcessCallback(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag. The getters below read it back.
  /// </summary>
  public virtual OdTvResult setAllowShareable(bool bAllow) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setAllowShareable(swigCPtr, bAllow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getAllowShareable(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getAllowShareable__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getAllowShareable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getAllowShareable__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is named bDisable, so true is the value that sets the forbid state.
  /// </summary>
  public virtual OdTvResult setForbidImageHighlight(bool bDisable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setForbidImageHighlight(swigCPtr, bDisable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getForbidImageHighlight(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getForbidImageHighlight__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getForbidImageHighlight() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getForbidImageHighlight__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag for this scene graph mode. The getters below read it back.
  /// </summary>
  public virtual OdTvResult setUseMemoryEconomySceneGraphMode(bool bUse) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setUseMemoryEconomySceneGraphMode(swigCPtr, bUse);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getUseMemoryEconomySceneGraphMode(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getUseMemoryEconomySceneGraphMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUseMemoryEconomySceneGraphMode() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getUseMemoryEconomySceneGraphMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the check flag. hasSceneGraphProcessedAuxiliary below reports results from that
  /// processing.
  /// </summary>
  public virtual OdTvResult setCheckSceneGraphAuxiliaryProcessing(bool bCheck) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setCheckSceneGraphAuxiliaryProcessing(swigCPtr, bCheck);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getCheckSceneGraphAuxiliaryProcessing(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getCheckSceneGraphAuxiliaryProcessing__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getCheckSceneGraphAuxiliaryProcessing() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getCheckSceneGraphAuxiliaryProcessing__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only query. The rc overload separates a failed query from false.
  /// </summary>
  public virtual bool hasSceneGraphProcessingData(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_hasSceneGraphProcessingData__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSceneGraphProcessingData() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_hasSceneGraphProcessingData__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bReset is forwarded with the query. The third overload sends neither bReset nor rc, through
  /// its own entry point.
  /// </summary>
  public virtual bool hasSceneGraphProcessedAuxiliary(bool bReset, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_hasSceneGraphProcessedAuxiliary__SWIG_0(swigCPtr, bReset, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSceneGraphProcessedAuxiliary(bool bReset) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_hasSceneGraphProcessedAuxiliary__SWIG_1(swigCPtr, bReset);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSceneGraphProcessedAuxiliary() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_hasSceneGraphProcessedAuxiliary__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer pointer is forwarded raw. This wrapper neither pins, copies nor frees it, so the
  /// memory must stay valid for as long as the native side uses it.
  /// </summary>
  public virtual OdTvResult setDirectRenderBuffer(IntPtr pBuff) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setDirectRenderBuffer(swigCPtr, pBuff);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Managed handle to a native interactivity options object. It uses the same ownership and
  /// dispose pattern as the callback classes, and each property or method call crosses into native
  /// code.
  /// </summary>
  public class InteractivityOptions : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Raw-pointer constructor used by the public constructors below and by
    /// getInteractivityOptions, all with ownership true.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public InteractivityOptions(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null options object becomes a zero handle, which is how IsEqual and IsNotEqual send a null
    /// argument.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvGsDevice.InteractivityOptions obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees an owned native options object when the wrapper is collected without Dispose.
    /// </summary>
    ~InteractivityOptions() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only release as the other nested classes: ownership is cleared,
    /// delete_OdTvGsDevice_InteractivityOptions runs, and the handle is zeroed under the lock.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvGsDevice_InteractivityOptions(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Every get and set calls native code, so the value is never cached in this wrapper.
    /// </summary>
    public byte m_flags {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_m_flags_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_m_flags_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Reads and writes the native frame rate field directly. setFFRFpsValue and getFFRFpsValue
    /// reach it through separate entry points.
    /// </summary>
    public double m_dFFRFpsValue {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_m_dFFRFpsValue_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_m_dFFRFpsValue_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native object and takes ownership of it, so this wrapper frees it on Dispose
    /// or finalization.
    /// </summary>
    public InteractivityOptions() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsDevice_InteractivityOptions__SWIG_0(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the native object from a flags byte and a frame rate, and also takes ownership.
    /// </summary>
    public InteractivityOptions(byte flags, double frameRateInHz) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsDevice_InteractivityOptions__SWIG_1(flags, frameRateInHz), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each setter below sends one bool to its own native method. How the value relates to m_flags
    /// is decided there, not here.
    /// </summary>
    public void setDisableMaterials(bool bValue) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setDisableMaterials(swigCPtr, bValue);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDisableVisualStyleOverrides(bool bValue) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setDisableVisualStyleOverrides(swigCPtr, bValue);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDisableFillPatterns(bool bValue) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setDisableFillPatterns(swigCPtr, bValue);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUsePBOForBitmap(bool bValue) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setUsePBOForBitmap(swigCPtr, bValue);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDisplayPostEffects(bool bValue) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setDisplayPostEffects(swigCPtr, bValue);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the frame rate through a method rather than the m_dFFRFpsValue property.
    /// </summary>
    public void setFFRFpsValue(double frameRateInHz) {
      TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_setFFRFpsValue(swigCPtr, frameRateInHz);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each getter below returns the native boolean for its option unchanged.
    /// </summary>
    public bool getDisableMaterials() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getDisableMaterials(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getDisableVisualStyleOverrides() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getDisableVisualStyleOverrides(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getDisableFillPatterns() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getDisableFillPatterns(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUsePBOForBitmap() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getUsePBOForBitmap(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getDisplayPostEffects() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getDisplayPostEffects(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Method counterpart to the m_dFFRFpsValue getter.
    /// </summary>
    public double getFFRFpsValue() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_getFFRFpsValue(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The comparison is done in native code. A null argument is sent as a zero handle.
    /// </summary>
    public bool IsNotEqual(OdTvGsDevice.InteractivityOptions opt) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_IsNotEqual(swigCPtr, OdTvGsDevice.InteractivityOptions.getCPtr(opt));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native equality check, the counterpart of IsNotEqual.
    /// </summary>
    public bool IsEqual(OdTvGsDevice.InteractivityOptions opt) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_InteractivityOptions_IsEqual(swigCPtr, OdTvGsDevice.InteractivityOptions.getCPtr(opt));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Each call wraps the native result in a new InteractivityOptions with ownership true, so every
  /// returned wrapper frees its own native object when disposed or collected. Changes reach the
  /// device through setInteractivityOptions.
  /// </summary>
  public virtual OdTvGsDevice.InteractivityOptions getInteractivityOptions(ref OdTvResult rc) {
    OdTvGsDevice.InteractivityOptions ret = new OdTvGsDevice.InteractivityOptions(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getInteractivityOptions__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning wrap without a status argument.
  /// </summary>
  public virtual OdTvGsDevice.InteractivityOptions getInteractivityOptions() {
    OdTvGsDevice.InteractivityOptions ret = new OdTvGsDevice.InteractivityOptions(TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getInteractivityOptions__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the options object by handle. A null argument becomes a zero handle.
  /// </summary>
  public virtual OdTvResult setInteractivityOptions(OdTvGsDevice.InteractivityOptions options) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_setInteractivityOptions(swigCPtr, OdTvGsDevice.InteractivityOptions.getCPtr(options));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static, and takes the raw pointer as an argument rather than this instance's handle, so it can
  /// name the native class of any pointer it is given.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) 
  {
    String ret = TV_Visualize_GlobalsPINVOKE.OdTvGsDevice_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
