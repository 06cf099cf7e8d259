/*
 * Wraps a native aligned-dimension export object in a managed class, with calls crossing into
 * native code through P/Invoke. Both the base class and this class track the same native object,
 * and disposal frees it only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Exchange.TD_DgnExport {

public class TD_DGN_EXPORT_OdDbAlignedDimensionExportPE : TD_DGN_EXPORT_OdDgnExportPE {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer, while this wrapper keeps the original pointer for its
  /// own native calls.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

  public TD_DGN_EXPORT_OdDbAlignedDimensionExportPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DgnExport_GlobalsPINVOKE.TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_DGN_EXPORT_OdDbAlignedDimensionExportPE obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
     lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and clearing the flag first prevents a
        // second delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DgnExport_GlobalsPINVOKE.delete_TD_DGN_EXPORT_OdDbAlignedDimensionExportPE(swigCPtr);
        }
        // The zeroed handle makes any later Dispose call skip the native cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void subExportElement(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pDbEntity, QUALENIX.Dgn.TG_Db.OdDgElement owner) {
    TD_DgnExport_GlobalsPINVOKE.TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_subExportElement(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pDbEntity), QUALENIX.Dgn.TG_Db.OdDgElement.getCPtr(owner));
    // Native errors are recorded as pending during the call and rethrown here as managed
    // exceptions.
    if (TD_DgnExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
