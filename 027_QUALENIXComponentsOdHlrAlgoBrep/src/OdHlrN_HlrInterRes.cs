/*
 * Wraps a native result object that exposes two list fields, params_ and intervals, as properties.
 * Each property reads or writes the field through its own native accessor. The parameterless
 * constructor creates the native object and owns it, so Dispose or the finalizer deletes it once.
 * Getters return views of the lists that do not own them.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrInterRes : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrInterRes(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdHlrN_HlrInterRes obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrInterRes() {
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
          // Runs only when this wrapper created or was given ownership of the native object.
          // Ownership is cleared first so the delete happens once.
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrInterRes(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public std_list_double params_ {
    set {
      // The list's handle is passed to the native setter. A null list becomes a zero handle
      // through getCPtr.
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInterRes_params__set(swigCPtr, std_list_double.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInterRes_params__get(swigCPtr);
      // A zero pointer yields null. Otherwise the list is wrapped without ownership, so disposing
      // the returned list does not free the field.
      std_list_double ret = (cPtr == IntPtr.Zero) ? null : new std_list_double(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public std_list_OdHlrN_CoinInt intervals {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInterRes_intervals_set(swigCPtr, std_list_OdHlrN_CoinInt.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrInterRes_intervals_get(swigCPtr);
      // Same rule as params_: null for a zero pointer, and otherwise a non-owning view of the
      // native list.
      std_list_OdHlrN_CoinInt ret = (cPtr == IntPtr.Zero) ? null : new std_list_OdHlrN_CoinInt(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is allocated first and passed to the main constructor with ownership set, so
  /// this wrapper becomes responsible for deleting it.
  /// </summary>
  public OdHlrN_HlrInterRes() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrInterRes(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
