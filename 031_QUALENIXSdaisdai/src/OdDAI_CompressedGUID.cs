/*
 * Wraps a native compressed GUID object held through a handle, and sends each operation to a
 * native entry point in sdai_GlobalsPINVOKE. Every call is followed by a check for an exception
 * the native side left pending, which is rethrown before any result is used. A wrapper either owns
 * its native object or only refers to it. The constructors and generate create owned objects,
 * which Dispose or the finalizer deletes once. The results of Assign are not owned, so disposing
 * them only clears the handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_CompressedGUID : IDisposable {
  /// <summary>
  /// Native pointer, kept in a HandleRef so this wrapper stays reachable while a native call is
  /// using it; Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_CompressedGUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_CompressedGUID obj) {
    // A null wrapper maps to a zero handle, so callers passing null send a null pointer to native
    // code instead of failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_CompressedGUID() {
    // Finalizer path; Dispose(bool) ignores the flag, so native deletion works the same way here
    // as from Dispose().
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs at most once in effect: after the first call the handle is zero and later calls do
  /// nothing. For example, an owning wrapper disposed twice deletes its native object once, and a
  /// non-owning one is never deleted, only detached.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_CompressedGUID(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdDAI_CompressedGUID() : this(sdai_GlobalsPINVOKE.new_OdDAI_CompressedGUID__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across the boundary; this check turns a
    // recorded error into a .NET exception.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_CompressedGUID(QUALENIX.Kernel.TD_RootIntegrated.OdGUID other) : this(sdai_GlobalsPINVOKE.new_OdDAI_CompressedGUID__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_CompressedGUID Assign(string s) {
    // The returned wrapper is created with ownership false, so disposing it frees nothing.
    OdDAI_CompressedGUID ret = new OdDAI_CompressedGUID(sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_Assign__SWIG_0(swigCPtr, s), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_CompressedGUID Assign(QUALENIX.Kernel.TD_RootIntegrated.OdGUID other) {
    OdDAI_CompressedGUID ret = new OdDAI_CompressedGUID(sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_Assign__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(other)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_CompressedGUID other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_IsEqual(swigCPtr, OdDAI_CompressedGUID.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdDAI_CompressedGUID other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_IsNotEqual(swigCPtr, OdDAI_CompressedGUID.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string c_str() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_c_str(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_isValid(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_CompressedGUID generate() {
    // Static factory; unlike Assign, the returned wrapper owns its new native object.
    OdDAI_CompressedGUID ret = new OdDAI_CompressedGUID(sdai_GlobalsPINVOKE.OdDAI_CompressedGUID_generate(), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
