// Stand-in for a wrapper type of the native CAD kernel's module that this program's files call but do not
// hold (its native library is the host's): written from its callers, with only the members they call.
namespace QUALENIX.BimNv.TNW_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Protocol extension through which a database reads external (point-cloud) geometry. The kernel declares
/// these members pure virtual, so a managed subclass supplies them all.
/// </summary>
public abstract class OdNwAbstractExternalGeometryPE : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwAbstractExternalGeometryPE(IntPtr cPtr, bool cMemoryOwn) : base(TNW_Db_GlobalsPINVOKE.OdNwAbstractExternalGeometryPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwAbstractExternalGeometryPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TNW_Db_GlobalsPINVOKE.delete_OdNwAbstractExternalGeometryPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public abstract OdResult setStreamMap(StringToStreamType streamMap);
  public abstract OdResult getPointCloud(string refName, OdGUID scanGuid, ulong voxIdx, OdGePoint3dArray coords, OdCmEntityColorArray colors);
  public abstract OdResult getPointCloud(OdNwGeometryExternal pGeomExternal, OdGePoint3dArray coords, OdCmEntityColorArray colors);
  public abstract OdResult getPointCloud(OdNwGeometryExternal pGeomExternal, OdNwPointCloudData pcData);
  public abstract OdResult isStreamMapEmpty(out bool result);
  public abstract OdResult setFindReferenceCallback(TNW_Db_Globals.std_function_bool_OdStringOut_OdStreamBufPtrOutDelegate findReferenceCallback);
}

}
