// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.DbConstraints {

public class OdDbImpAssocPathActionParam : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocPathActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocPathActionParam obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbImpAssocPathActionParam() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocPathActionParam(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int addParam(global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam arg0, string arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass arg2, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg3, int arg4) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_addParam(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam.getCPtr(arg0), arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg2), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg3), arg4);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getDependencies(bool arg0, bool arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_getDependencies(swigCPtr, arg0, arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int removeAllParams(global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam arg0, bool arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_removeAllParams(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int removeParam(global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathActionParam_removeParam(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocCompoundActionParam.getCPtr(arg0), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
