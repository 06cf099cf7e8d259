/*
 * Wraps a native select value that can hold one of five kinds of component (composite assembly,
 * filament laminate, ply, ply laminate or processed core), with an is/set pair for each kind.
 * Every call passes the stored native pointer to a native entry point. It then checks a
 * pending-exception flag and rethrows any error raised on the native side before returning.
 * Building a wrapper from an existing select creates a new native object that this wrapper owns,
 * and Dispose deletes that object.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_ComponentClassForAssemblySelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the raw native pointer paired with this object, so the garbage collector keeps the
  /// wrapper alive during native calls; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ComponentClassForAssemblySelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ComponentClassForAssemblySelect obj) {
    // A null wrapper maps to a zero handle, so callers passing null get a null native pointer
    // instead of a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking and clearing the ownership flag before the delete mean the native delete runs at
    // most once, even when Dispose is called again or from another thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComponentClassForAssemblySelect(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper only drops its reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership is true because the native object is newly allocated for this wrapper; the check
  /// after it surfaces any failure from the native constructor.
  /// </summary>
  public Domainmodel_ComponentClassForAssemblySelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComponentClassForAssemblySelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCompositeAssembly()  {
    bool result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_isCompositeAssembly(swigCPtr);
    // Native errors are recorded instead of crossing the boundary, so they are rethrown here and
    // the result is never returned in that case.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setCompositeAssembly(Domainmodel_CompositeAssembly valueToSet)  {
    // getCPtr turns a null argument into a zero pointer rather than throwing, so null reaches the
    // native setter unchanged.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_setCompositeAssembly(swigCPtr, Domainmodel_CompositeAssembly.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFilamentLaminate()  {
    bool result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_isFilamentLaminate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setFilamentLaminate(Domainmodel_FilamentLaminate valueToSet)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_setFilamentLaminate(swigCPtr, Domainmodel_FilamentLaminate.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPly()  {
    bool result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_isPly(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setPly(Domainmodel_Ply valueToSet)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_setPly(swigCPtr, Domainmodel_Ply.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPlyLaminate()  {
    bool result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_isPlyLaminate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setPlyLaminate(Domainmodel_PlyLaminate valueToSet)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_setPlyLaminate(swigCPtr, Domainmodel_PlyLaminate.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessedCore()  {
    // The result comes straight from the native object and is returned only when no native error
    // is pending.
    bool result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_isProcessedCore(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setProcessedCore(Domainmodel_ProcessedCore valueToSet)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentClassForAssemblySelect_setProcessedCore(swigCPtr, Domainmodel_ProcessedCore.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
