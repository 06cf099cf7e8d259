// Stand-in for a wrapper type of the native CAD kernel's module that this program's files call but do not
// hold (its native library is the host's): written from its callers, with only the members they call.
namespace QUALENIX.BimNv.TNW_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Database-level protocol extension for external (point-cloud) geometry. The kernel declares these
/// members pure virtual, so a managed subclass supplies them all.
/// </summary>
public abstract class OdNwAbstractDBExternalGeometryPE : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwAbstractDBExternalGeometryPE(IntPtr cPtr, bool cMemoryOwn) : base(TNW_Db_GlobalsPINVOKE.OdNwAbstractDBExternalGeometryPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwAbstractDBExternalGeometryPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TNW_Db_GlobalsPINVOKE.delete_OdNwAbstractDBExternalGeometryPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public abstract OdResult setFindReferenceCallback(OdRxObject pThis, TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback);
  public abstract OdStreamBuf getEmbeddedStreamBuffer(OdRxObject pThis, string refName, TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback, bool create);
  public abstract void resetCache(OdRxObject pThis);
}

}
