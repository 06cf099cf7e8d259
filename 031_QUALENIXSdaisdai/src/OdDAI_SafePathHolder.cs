/*
 * Wraps a native path-holder object behind a managed handle, forwarding each call through
 * sdai_GlobalsPINVOKE and then rethrowing any exception the native side left pending. A wrapper
 * either owns its native object, as the constructors' wrappers do, and deletes it on Dispose or
 * finalization, or only refers to it, as Assign's result does, and leaves it alone. After Dispose
 * the handle is zero, so later calls pass a null pointer to native code.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_SafePathHolder : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, it only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SafePathHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_SafePathHolder obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, passing false through the same release path.
  /// </summary>
  ~OdDAI_SafePathHolder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose sees it false and skips
          // the delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SafePathHolder(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public OdDAI_SafePathHolder() : this(sdai_GlobalsPINVOKE.new_OdDAI_SafePathHolder__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is built from rightValue's and owned by this wrapper.
  /// </summary>
  public OdDAI_SafePathHolder(OdDAI_SafePathHolder rightValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_SafePathHolder__SWIG_1(OdDAI_SafePathHolder.getCPtr(rightValue)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(OdDAI_SafePathHolder rightValue) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_IsEqual(swigCPtr, OdDAI_SafePathHolder.getCPtr(rightValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_SafePathHolder Assign(OdDAI_SafePathHolder rightValue) {
    // The returned wrapper does not own its pointer, so disposing it never deletes the native
    // object.
    OdDAI_SafePathHolder ret = new OdDAI_SafePathHolder(sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_Assign(swigCPtr, OdDAI_SafePathHolder.getCPtr(rightValue)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call fills typeNameNumber alongside the returned characters.
  /// </summary>
  public char[] getPath(out int typeNameNumber) {
    char[] ret = sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_getPath(swigCPtr, out typeNameNumber);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void putPath(int typeNameNumber, char[] typeNameVector) {
    sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_putPath__SWIG_0(swigCPtr, typeNameNumber, typeNameVector);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void putPath(SWIGTYPE_p_std__string typeNameVector) {
    sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_putPath__SWIG_1(swigCPtr, SWIGTYPE_p_std__string.getCPtr(typeNameVector));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(string addeValue) {
    sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_add(swigCPtr, addeValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearAll() {
    sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_clearAll(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserve(uint count) {
    sdai_GlobalsPINVOKE.OdDAI_SafePathHolder_reserve(swigCPtr, count);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
