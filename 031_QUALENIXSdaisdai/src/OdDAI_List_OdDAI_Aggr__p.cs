/*
 * Wraps a native list of OdDAI_Aggr pointers so managed code can build, edit, compare and read it.
 * Each call passes the stored handle to an sdai_GlobalsPINVOKE entry point, then rethrows any
 * exception the native side left pending. The three public constructors create wrappers that own
 * their native list and free it on Dispose. Assign and getArray return wrappers that do not own
 * their target, so disposing them frees nothing.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("FxCopIDisposablePattern", "CA1049:TypesThatOwnNativeResourcesShouldBeDisposable", Justification = "https://github.com/swig/swig/issues/1212")]
public class OdDAI_List_OdDAI_Aggr__p : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_List_OdDAI_Aggr__p(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_List_OdDAI_Aggr__p obj) {
    if (obj != null)
      return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Deletes the native list at most once, and only when this wrapper owns it. The flag is cleared
  /// before the delete, and the handle is zeroed afterwards. A repeat call therefore skips both
  /// steps and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_List_OdDAI_Aggr__p(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdDAI_List_OdDAI_Aggr__p() : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdDAI_Aggr__p__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_List_OdDAI_Aggr__p(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdDAI_Aggr__p__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_List_OdDAI_Aggr__p(OdDAI_List_OdDAI_Aggr__p other) : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdDAI_Aggr__p__SWIG_2(OdDAI_List_OdDAI_Aggr__p.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_Aggr elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_addByIndex(swigCPtr, indexAddAfter, OdDAI_Aggr.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call may replace the pointer passed by reference. The finally block runs even when
  /// a pending exception is thrown. If the handle changed, it rebinds aggrToAdd to a new non-owning
  /// wrapper around the returned pointer. For example, a null aggrToAdd starts as IntPtr.Zero, and
  /// if native code writes a new pointer, the caller gets a wrapper for it.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
IntPtr swig_ref_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    try
    {
      sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ref_aggrToAdd); 
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally
    {
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ref_aggrToAdd)
      {
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ref_aggrToAdd, false);
      }
    }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_List_OdDAI_Aggr__p right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_IsEqual(swigCPtr, OdDAI_List_OdDAI_Aggr__p.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_List_OdDAI_Aggr__p Assign(OdDAI_List_OdDAI_Aggr__p right) {
    // The result wraps whatever pointer the native assignment returns, with ownership set to
    // false, so disposing it leaves that memory alone.
    OdDAI_List_OdDAI_Aggr__p ret = new OdDAI_List_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_Assign__SWIG_0(swigCPtr, OdDAI_List_OdDAI_Aggr__p.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Aggr__p_OdObjectsAllocator getArray() {
    // The returned array wrapper is non-owning, so disposing it does not delete the native array.
    OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_List_OdDAI_Aggr__p_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
