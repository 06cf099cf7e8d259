/*
 * Wraps a native validation context that refers to a model, either around an existing pointer or
 * as a newly created native object. The protected constructor, meant for subclasses, creates an
 * owned native context for the given model and connects the director with no callback delegates.
 * The pModel property reads and writes the model pointer stored natively, and getRealClassName
 * asks native code for the class name behind a raw pointer.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_ValidationContext : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native context; it is cleared first so the delete happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ValidationContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ValidationContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_ValidationContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object when swigCMemOwn is set, then clears the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(locker) {
      // A zero handle means already released, so a second Dispose does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ValidationContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The model's handle is passed to native code; a null model becomes a zero pointer.
  /// </summary>
  protected OdDAI_ValidationContext(OdDAI_Model _pModel) : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationContext(OdDAI_Model.getCPtr(_pModel)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  public OdDAI_Model pModel {
    set {
      // Assigning null stores a zero pointer natively.
      sdai_GlobalsPINVOKE.OdDAI_ValidationContext_pModel_set(swigCPtr, OdDAI_Model.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
        global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationContext_pModel_get(swigCPtr);
        // Each read builds a new non-owning wrapper, so disposing it never deletes the model, and
        // a zero pointer yields null.
        OdDAI_Model ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Model(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    } 
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationContext_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only the handle is passed, since no managed methods are routed back to native code.
    sdai_GlobalsPINVOKE.OdDAI_ValidationContext_director_connect(swigCPtr);
  }

}

}
