// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.DbConstraints {

public class OdDbImpAssocParamBasedActionBody : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocParamBasedActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocParamBasedActionBody obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbImpAssocParamBasedActionBody() {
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
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocParamBasedActionBody(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody paramIDToCompare, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_compareWith__SWIG_0(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody paramIDToCompare) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_compareWith__SWIG_1(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody.getCPtr(paramIDToCompare));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void collectPersSubentNamingDataOverride(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody thisBody, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray stepIds, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray persSubentIds) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_collectPersSubentNamingDataOverride(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody.getCPtr(thisBody), global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clonePersSubentNamingDataOverride(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody thisBody, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner apsmc) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_clonePersSubentNamingDataOverride(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody.getCPtr(thisBody), global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(apsmc));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void composeForLoad(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_composeForLoad(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult addMoreObjectsToDeepCloneOverride(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody pBody, ref global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray additionalObjectsToClone) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_addMoreObjectsToDeepCloneOverride(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody.getCPtr(pBody), ref idMap, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void auditAssociativeDataOverride(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody arg0, OdDbAssocStatus arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_auditAssociativeDataOverride(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody.getCPtr(arg0), (int)arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int dependentObjectClonedOverride(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody arg0, OdDbAssocDependency arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg2, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_dependentObjectClonedOverride(swigCPtr, global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody.getCPtr(arg0), OdDbAssocDependency.getCPtr(arg1), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg2), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg3));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getArrayEntity(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocParamBasedActionBody_getArrayEntity(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
