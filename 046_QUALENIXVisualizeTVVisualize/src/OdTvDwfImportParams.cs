/*
 * Holds DWF import settings in a native object: a background value, a 256-entry palette, a device
 * rectangle, several flags and a choose-feedback callback. Each setter and getter passes the
 * stored handle to native code and then rethrows any exception left pending there. The default
 * constructor creates the native object, connects the director and registers with DelegateHolder,
 * which the pointer constructor does not do.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDwfImportParams : QUALENIX.Visualize.TV_Visualize.OdTvBaseImportParams {
  private new HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwfImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwfImportParams obj) {
    // A null wrapper maps to a zero handle, so null can be passed through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means a repeated Dispose only zeros the handle and
        // never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwfImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The order is: check for a native failure, connect the director using the new handle, then
  /// register this object with DelegateHolder. A wrapper built from an existing pointer gets none
  /// of these steps.
  /// </summary>
  public OdTvDwfImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwfImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDwfImportParams>(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setBackground(uint background) {
    // The value is passed as a uint with no managed conversion.
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setBackground(swigCPtr, background);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBackground() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getBackground(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is handed straight to native code. Its expected length matches the fixed 256 entries
  /// that getPalette reads back.
  /// </summary>
  public void setPalette(uint[] pPalette) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setPalette(swigCPtr, pPalette);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint[] getPalette() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getPalette(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from native code yields null rather than an empty array.
    if (cPtr == global::System.IntPtr.Zero) return null;
    // Exactly 256 entries are copied, whatever was passed to setPalette. The native buffer must
    // hold at least that many.
    int countT = 256;
    int[] arr = new int[countT];
    // Marshal.Copy offers no uint[] overload, so the entries are read as int and converted
    // afterwards.
    Marshal.Copy(cPtr, arr, 0, countT);
    // In the default unchecked context the cast keeps the bit pattern, so an entry read as -1
    // becomes 4294967295.
    return Array.ConvertAll<int, uint>(arr, (int in_value) => {
        return (uint)in_value;
    });
  }

  public void setDCRect(OdTvDCRect rect) {
    // A null rect passes a zero handle, because getCPtr maps null that way.
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The result is wrapped with ownership set, so disposing the returned rect frees the native
    // object it holds.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectNaming(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setObjectNaming(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getObjectNaming(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoreSourceObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setStoreSourceObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClearEmptyObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setClearEmptyObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getClearEmptyObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative local_pCallback = null;
    // The managed callback is wrapped in a delegate with the native signature, which turns the
    // incoming pointer into an OdTvFilerFeedbackForChooseObject before calling it. A null callback
    // sends a zero pointer.
    if (pCallback != null) local_pCallback = (__arg0) => { pCallback(Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(__arg0)); };
    global::System.IntPtr ip_pCallback = pCallback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(local_pCallback);
    // The wrapper is kept in DelegateHolder because native code holds only a function pointer, and
    // the runtime does not keep a delegate alive for such a pointer.
    Kernel.TD_RootIntegrated.DelegateHolder.Add(local_pCallback);
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setFeedbackForChooseCallback(swigCPtr, ip_pCallback);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    global::System.IntPtr nativeCallback = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getFeedbackForChooseCallback(swigCPtr);
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate ret = null;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A zero native pointer gives null. Otherwise each call returns a new lambda that converts its
    // argument to a pointer and invokes the native function, so it is not the delegate given to
    // setFeedbackForChooseCallback.
    if (nativeCallback != global::System.IntPtr.Zero) ret = (OdTvFilerFeedbackForChooseObject __arg0) => ((TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)))(Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(__arg0));
    return ret;
  }

  public void setConvertIndexedToRGB(bool bNeedConvertIndexedtoRGB) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_setConvertIndexedToRGB(swigCPtr, bNeedConvertIndexedtoRGB);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertIndexedToRGB() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_getConvertIndexedToRGB(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Links the native object to this wrapper so native code can call into it. It uses swigCPtr, so
  /// it must run after the handle is set.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvDwfImportParams_director_connect(swigCPtr);
  }

}

}
