/*
 * Wraps a native update modifier and exposes one call, preUpdateView, which hands a view
 * implementation's handle to the native object. Construction, ownership and disposal follow the
 * same handle-and-flag pattern as the notifier wrappers.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class ExGsVisualizeUpdateModifier : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Built only from an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeUpdateModifier(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeUpdateModifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExGsVisualizeUpdateModifier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_ExGsVisualizeUpdateModifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null view is passed as a zero pointer, and after disposal this object's own handle is zero
  /// as well; any exception recorded natively is rethrown here.
  /// </summary>
  public virtual void preUpdateView(QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl pView) {
    TV_Visualize_GlobalsPINVOKE.ExGsVisualizeUpdateModifier_preUpdateView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(pView));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
