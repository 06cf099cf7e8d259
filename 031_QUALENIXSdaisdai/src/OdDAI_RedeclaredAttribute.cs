/*
 * Wraps a native redeclared-attribute object, held as a pointer in a HandleRef, and forwards each
 * public method to a matching entry point in sdai_GlobalsPINVOKE. After every native call, any
 * exception the native side left pending is retrieved and thrown before a result is returned. A
 * per-instance ownership flag decides whether Dispose deletes the native object. Objects handed
 * back by Assign and getAttr are wrapped without ownership, so disposing them never frees native
 * memory.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

public class OdDAI_RedeclaredAttribute : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the wrapping constructor takes it
  /// from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_RedeclaredAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_RedeclaredAttribute obj) {
    // A null wrapper becomes a zero pointer, so native calls receive a null object instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_RedeclaredAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on one instance, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a second Dispose or the finalizer cannot free
          // the same pointer again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_RedeclaredAttribute(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later call passes a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned (true), so Dispose or the finalizer deletes it.
  /// </summary>
  public OdDAI_RedeclaredAttribute() : this(sdai_GlobalsPINVOKE.new_OdDAI_RedeclaredAttribute__SWIG_0(), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from t into a new owned native object; a null t is passed on as a zero pointer.
  /// </summary>
  public OdDAI_RedeclaredAttribute(OdDAI_RedeclaredAttribute t) : this(sdai_GlobalsPINVOKE.new_OdDAI_RedeclaredAttribute__SWIG_1(OdDAI_RedeclaredAttribute.getCPtr(t)), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_RedeclaredAttribute Assign(OdDAI_RedeclaredAttribute right) {
    // The returned wrapper does not own its pointer (false), so it stays usable only while the
    // native object it points to is alive.
    OdDAI_RedeclaredAttribute ret = new OdDAI_RedeclaredAttribute(sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_Assign(swigCPtr, OdDAI_RedeclaredAttribute.getCPtr(right)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compare(OdDAI_RedeclaredAttribute right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_compare(swigCPtr, OdDAI_RedeclaredAttribute.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr() {
    // The value wrapper is also non-owning; disposing it leaves the attribute's native storage
    // intact.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_getAttr(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool putAttr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_putAttr(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testAttr() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_testAttr(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetAttr() {
    sdai_GlobalsPINVOKE.OdDAI_RedeclaredAttribute_unsetAttr(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
