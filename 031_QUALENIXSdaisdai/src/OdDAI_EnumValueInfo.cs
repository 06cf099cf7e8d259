/*
 * Wraps a native OdDAI_EnumValueInfo record whose one string property, value, is read and written
 * through native calls rather than held in the wrapper. The parameterless constructor creates and
 * owns a fresh record, while the IntPtr constructor adopts an existing one with the flag given.
 * Dispose or the finalizer deletes the record only when owned, then zeroes the handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_EnumValueInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EnumValueInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_EnumValueInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_EnumValueInfo() {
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
          sdai_GlobalsPINVOKE.delete_OdDAI_EnumValueInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every get fetches the string from the native record at that moment, so native-side changes
  /// show up; set hands the text to the native setter.
  /// </summary>
  public string value {
    set {
      sdai_GlobalsPINVOKE.OdDAI_EnumValueInfo_value_set(swigCPtr, value);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = sdai_GlobalsPINVOKE.OdDAI_EnumValueInfo_value_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public OdDAI_EnumValueInfo() : this(sdai_GlobalsPINVOKE.new_OdDAI_EnumValueInfo(), true) {
    // Any exception recorded while the native record was created is thrown here, before the new
    // wrapper is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
