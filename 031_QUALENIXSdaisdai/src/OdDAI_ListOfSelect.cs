/*
 * Lets managed code use an ordered list of OdDAI_Select elements held in native memory. Calls
 * forward the derived native pointer and the argument handles to sdai_GlobalsPINVOKE. Each call
 * then rethrows any exception recorded as pending by the native side. The upcast pointer belongs
 * to the base class, while the derived pointer stays in this class. Whether Dispose deletes the
 * native list is fixed by the ownership flag passed at construction.
 */
using System;

using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  
public class OdDAI_ListOfSelect : OdDAI_AggrOrdered {
  /// <summary>
  /// cPtr is upcast for the base constructor and kept unchanged here; cMemoryOwn determines whether
  /// this wrapper deletes the native list on Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfSelect(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties this wrapper to the handle, so the wrapper is not collected during a
    // native call that uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ListOfSelect obj) {
    // When obj is null the native side receives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is reset inside the lock before the delete call, so the native list is
    // never freed twice by repeated or concurrent Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfSelect(swigCPtr);
        }
        // After release, or for a non-owning wrapper, the handle is zeroed so no later call uses
        // the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup always follows, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// These public constructors pass true, giving this wrapper ownership of the native list they
  /// create.
  /// </summary>
  public OdDAI_ListOfSelect() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfSelect__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfSelect(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfSelect__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfSelect(OdDAI_ListOfSelect other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfSelect__SWIG_2(OdDAI_ListOfSelect.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_Select elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_addByIndex(swigCPtr, indexAddAfter, OdDAI_Select.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    global::System.IntPtr swig_ptrTo_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    // The aggregate pointer is passed by ref, so the native side may replace it. The finally block
    // runs even on a rethrown exception. If the pointer differs from the original, aggrToAdd
    // becomes a new wrapper with ownership false. Example: null goes in as zero; a non-zero
    // pointer written back leaves the caller holding a wrapper.
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false); }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ListOfSelect right) {
    // A null right is passed as a zero handle to the native comparison.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_IsEqual(swigCPtr, OdDAI_ListOfSelect.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfSelect Assign(OdDAI_ListOfSelect right) {
    // The returned list wrapper is created with ownership false, so its Dispose does not delete
    // the native list.
    OdDAI_ListOfSelect ret = new OdDAI_ListOfSelect(sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_Assign__SWIG_0(swigCPtr, OdDAI_ListOfSelect.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Select_OdObjectsAllocator getArray() {
    // The array wrapper also has ownership false, so the caller receives a view without ownership.
    OdArray_OdDAI_Select_OdObjectsAllocator ret = new OdArray_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfSelect_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
