/*
 * Wraps a native character buffer behind a managed handle and forwards each read across P/Invoke,
 * rethrowing any exception the native side left pending. The constructor records the pointer and
 * whether this wrapper owns it. Dispose, called directly or from the finalizer, deletes the native
 * object only when it is owned and then clears the handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_IBufferDataProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_IBufferDataProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_IBufferDataProvider obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_IBufferDataProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_IBufferDataProvider(swigCPtr);
        }
        // Zeroing the handle even when it is not owned makes repeated Dispose calls, including the
        // finalizer's, stop at the guard above.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual char getCurrentChar() {
    char ret = sdai_GlobalsPINVOKE.OdDAI_IBufferDataProvider_getCurrentChar(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool goToNextChar() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_IBufferDataProvider_goToNextChar(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
