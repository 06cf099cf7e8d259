/*
 * Carries a file name, a schema name and a validation time in a native object that this class
 * wraps. Every property get or set goes straight to the native fields, so no value is cached on
 * the managed side. Objects made by the public constructors own their native memory. That memory
 * is released by Dispose or, if Dispose is never called, by the finalizer.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_NotifierExtraInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_NotifierExtraInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_NotifierExtraInfo obj) {
    // Null maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_NotifierExtraInfo() {
    // This is reached only when Dispose was never called, so an owned native object is still
    // deleted on the finalizer thread.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, since the native object is already
    // released and the handle zeroed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle zeroed after it, which makes Dispose
    // idempotent: a second call sees a zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_NotifierExtraInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string fileName {
    set {
      sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_fileName_set(swigCPtr, value);
      // An error raised during the native call is held as a pending exception and rethrown here,
      // once control is back in managed code.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_fileName_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string schemaName {
    set {
      sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_schemaName_set(swigCPtr, value);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_schemaName_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint validationTime {
    set {
      sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_validationTime_set(swigCPtr, value);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = sdai_GlobalsPINVOKE.OdDAI_NotifierExtraInfo_validationTime_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDAI_NotifierExtraInfo() : this(sdai_GlobalsPINVOKE.new_OdDAI_NotifierExtraInfo__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native object initialized from all three values in a single native call,
  /// instead of setting the properties one by one.
  /// </summary>
  public OdDAI_NotifierExtraInfo(string _fileName, string _schemaName, uint _validationTime) : this(sdai_GlobalsPINVOKE.new_OdDAI_NotifierExtraInfo__SWIG_1(_fileName, _schemaName, _validationTime), true) {
    // The wrapper already exists when this check throws, so an owned pointer is still released
    // later by the finalizer.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_NotifierExtraInfo(string _fileName, string _schemaName) : this(sdai_GlobalsPINVOKE.new_OdDAI_NotifierExtraInfo__SWIG_2(_fileName, _schemaName), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
