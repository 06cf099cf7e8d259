/*
 * Wraps a native reference object whose value is a string, marshalling it to and from managed
 * strings through sdai_GlobalsPINVOKE. It uses the same ownership flag and locked Dispose as the
 * other wrappers, deleting the native object only when this instance owns it. After every native
 * call, a pending native exception is rethrown before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

public class OdDAI_Reference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Reference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Reference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Reference() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is dropped first, so the delete cannot run twice.
          sdai_GlobalsPINVOKE.delete_OdDAI_Reference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string getValue() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Reference_getValue(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(string newValue) {
    // The new string is handed to the native object, and a pending error is rethrown after the
    // call.
    sdai_GlobalsPINVOKE.OdDAI_Reference_setValue(swigCPtr, newValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so derived wrappers can ask for a native object's class name
  /// without first wrapping it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Reference_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
