/*
 * Wraps a native database reactor whose methods all forward to native entry points through
 * swigCPtr and raise any exception the native call left pending. It can only be built around an
 * existing native pointer, because it has no parameterless constructor and no director hookup.
 * Dispose deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmartCenterObserver : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabaseReactor {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmartCenterObserver(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmartCenterObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call, so a repeated Dispose does not delete
  /// twice. The handle is zeroed, and base disposal runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdSmartCenterObserver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void clearData() {
    DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_clearData(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base reactor method so that a call made from managed code goes to this class's
  /// native entry point. The database and object are passed as handles from their getCPtr methods.
  /// </summary>
  public override void objectModified(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDb, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject) {
    DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_objectModified(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDb), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is virtual, so a subclass can replace the managed call. The base version sends the
  /// string to native code and returns its answer unchanged.
  /// </summary>
  public virtual bool hasCommand(string commandName) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_hasCommand(swigCPtr, commandName);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSmartCenterId(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_hasSmartCenterId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native class pointer with flags false and true, the same flags the reactor
  /// getter uses.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass getActClass() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_getActClass(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdSmartCenterObserver_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
