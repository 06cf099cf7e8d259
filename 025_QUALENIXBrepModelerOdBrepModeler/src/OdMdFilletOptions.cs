/*
 * Wraps native fillet settings, currently a tolerance, that OdMdFillet's constructor reads through
 * getCPtr. An instance is created either with defaults or as a copy of another, and both
 * constructors own the new native object. Assign and setTolerance return non-owning wrappers
 * around the pointer the native call hands back, so calls can be chained without creating extra
 * owners. Disposal follows the same rule as OdMdFillet: only an owning wrapper deletes its native
 * object, and only once.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.BrepModeler.OdBrepModeler {

using global::System;
using global::System.Runtime.InteropServices;


public class OdMdFilletOptions : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When this is false, disposing only drops the handle and leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdFilletOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdMdFilletOptions obj) {
    // A null argument becomes a zero handle; for example, new OdMdFilletOptions(null) passes a
    // null pointer to the native copy.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdMdFilletOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdFilletOptions(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdMdFilletOptions() : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdFilletOptions__SWIG_0(), true) {
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a separate native object owned by this wrapper, so disposing it leaves iOther
  /// untouched.
  /// </summary>
  public OdMdFilletOptions(OdMdFilletOptions iOther) : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdFilletOptions__SWIG_1(OdMdFilletOptions.getCPtr(iOther)), true) {
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdMdFilletOptions Assign(OdMdFilletOptions iOther) {
    // The result is marked non-owning, so disposing it never deletes the native object it points
    // to.
    OdMdFilletOptions ret = new OdMdFilletOptions(OdBrepModeler_GlobalsPINVOKE.OdMdFilletOptions_Assign(swigCPtr, OdMdFilletOptions.getCPtr(iOther)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdFilletOptions setTolerance(OdGeTol iTolerance) {
    // The returned wrapper is also non-owning, which allows chained setters without creating a
    // second owner.
    OdMdFilletOptions ret = new OdMdFilletOptions(OdBrepModeler_GlobalsPINVOKE.OdMdFilletOptions_setTolerance(swigCPtr, OdGeTol.getCPtr(iTolerance)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeTol getTolerance() {
    // The pointer is wrapped without a zero check and with ownership false, so disposing the
    // returned OdGeTol leaves the native tolerance in place.
    OdGeTol ret = new OdGeTol(OdBrepModeler_GlobalsPINVOKE.OdMdFilletOptions_getTolerance(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
