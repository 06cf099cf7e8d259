/*
 * Wraps a native dictionary property for the STEP file model hierarchy, exposing two queries on a
 * given object: one returns a value iterator and the other a count. Each query passes swigCPtr to
 * StepCore_GlobalsPINVOKE and rethrows any pending native exception. Dispose deletes the native
 * object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This is C# wrapper for OdStpXFileModelHierarchy.
/// </summary>
/// <remarks>
/// This class represents some C++ class.
/// Inside it has SwigCPtr pointer to C structure, containing binary copy of that C++ class object.
/// </remarks>
/// <version>not specified</version>
/// <transmits_exceptions>OdError</transmits_exceptions>
public class OdStpXFileModelHierarchy : QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionaryProperty {
    /// <summary>
    /// Native pointer typed as OdStpXFileModelHierarchy, separate from the upcast pointer the base
    /// holds. Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdStpXFileModelHierarchy(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStpXFileModelHierarchy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdStpXFileModelHierarchy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clears ownership before delete_OdStpXFileModelHierarchy and zeroes the handle, so repeated
    /// calls delete nothing further. The base Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdStpXFileModelHierarchy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// A null pO reaches native code as a zero handle. The iterator is wrapped with both helper flags
  /// true.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator SubNewValueIterator(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pO) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator>(StepCore_GlobalsPINVOKE.OdStpXFileModelHierarchy_SubNewValueIterator(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pO)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes count through the out parameter, and its int status comes back cast to
  /// OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubTryGetCount(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pO, out int count) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepCore_GlobalsPINVOKE.OdStpXFileModelHierarchy_SubTryGetCount(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pO), out count);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
