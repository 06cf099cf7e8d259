/*
 * Exposes a native error-reporting registry through static calls. log records an unsigned error
 * code, optionally with a description and function id, and errorQuery reads a code back.
 * addHandler and removeHandler register or unregister OdDAI_daiErrorHandlerBase wrappers by
 * passing their native handles. After every native call, a pending-exception check rethrows any
 * native error as a managed exception. Instances hold a native pointer in the same way as the
 * handler base, but all of the class's operations are static.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_daiErrorHandlerManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_daiErrorHandlerManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_daiErrorHandlerManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_daiErrorHandlerManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
          }
        }
        swigCMemOwn = false;
      }
      // Zeroing the handle makes any later Dispose call skip this whole block.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// This takes no arguments and returns nothing, so a native failure shows up only through the
  /// pending-exception check.
  /// </summary>
  public static void catchFunction() {
    sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_catchFunction();
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each log overload calls its own native entry point: this one sends all three values, the next
  /// drops functionId, and the last sends only the code.
  /// </summary>
  public static void log(uint minor, string errorDescription, string functionId) {
    sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_log__SWIG_0(minor, errorDescription, functionId);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void log(uint minor, string errorDescription) {
    sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_log__SWIG_1(minor, errorDescription);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void log(uint minor) {
    sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_log__SWIG_2(minor);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If a native exception is pending, it is thrown before ret is returned, so the caller never
  /// sees the value from a failed call.
  /// </summary>
  public static uint errorQuery() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_errorQuery();
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null handler into a zero handle, so the native side decides the returned bool
  /// for null input.
  /// </summary>
  public static bool addHandler(OdDAI_daiErrorHandlerBase handlerToAdd) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_addHandler(OdDAI_daiErrorHandlerBase.getCPtr(handlerToAdd));
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The handler is matched on the native side by the handle that getCPtr passes; the bool comes
  /// directly from that native call.
  /// </summary>
  public static bool removeHandler(OdDAI_daiErrorHandlerBase handlerToDelete) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_daiErrorHandlerManager_removeHandler(OdDAI_daiErrorHandlerBase.getCPtr(handlerToDelete));
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
