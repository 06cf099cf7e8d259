// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.DbConstraints {

public class OdDbAssocFaceActionParam : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocFaceActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocFaceActionParam obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocFaceActionParam(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void addPersistentReactor(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_addPersistentReactor(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void appendToOwner(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping arg2) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_appendToOwner(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair.getCPtr(arg0), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void applyPartialUndo(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_applyPartialUndo(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void audit(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_audit(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void auditAssociativeData(OdDbAssocStatus arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_auditAssociativeData(swigCPtr, (int)arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clonePersSubentNamingDataOverride(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_clonePersSubentNamingDataOverride(swigCPtr, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void collectPersSubentNamingDataOverride(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray arg0, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_collectPersSubentNamingDataOverride(swigCPtr, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(arg0), global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion arg1) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_compareWith__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), (int)arg1);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_compareWith__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void composeForLoad(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType arg0, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo arg2) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_composeForLoad(swigCPtr, (int)arg0, (int)arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void copied(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_copied(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void copyMeFrom(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_copyMeFrom(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject decomposeForSave(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg1, bool arg2) {
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_decomposeForSave__SWIG_0(swigCPtr, (int)arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), arg2), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject decomposeForSave(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType arg0, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg2, bool arg3) {
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_decomposeForSave__SWIG_1(swigCPtr, (int)arg0, (int)arg1, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg2), arg3), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int detachDependencies() {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_detachDependencies(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_drawable(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int dxfIn(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfIn(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dxfInFields_R12(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfInFields_R12(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dxfOut(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfOut(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dxfOutFields_R12(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_dxfOutFields_R12(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, bool arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_erased__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_erased__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getFaceRef(OdArray_OdDbFaceRef_OdObjectsAllocator arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_getFaceRef(swigCPtr, OdArray_OdDbFaceRef_OdObjectsAllocator.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getObjectSaveVersion(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler arg0, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_getObjectSaveVersion__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler.getCPtr(arg0), (int)arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getObjectSaveVersion(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_getObjectSaveVersion__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void goodbye(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_goodbye(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int makeParamConstant() {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_makeParamConstant(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int makeParamEmpty(bool arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_makeParamEmpty(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int mergeStyle() {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_mergeStyle(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void modified(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_modified(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifiedGraphics(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_modifiedGraphics(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifiedXData(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_modifiedXData(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifyUndone(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_modifyUndone(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void objectClosed(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_objectClosed(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void openedForModify(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_openedForModify(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reappended(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_reappended(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void recvPropagateModify(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_recvPropagateModify(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int removeField(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_removeField__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int removeField(string arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_removeField__SWIG_1(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void removePersistentReactor(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_removePersistentReactor(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass saveAsClass(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass arg0) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_saveAsClass(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg0)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1, bool arg2, int arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1, arg2, arg3);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1, bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1, arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_2(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_3(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceSubentityGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceSubentityGeometry(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId setField(string arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField arg1) {
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setField(swigCPtr, arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField.getCPtr(arg1));
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setName(string arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setName(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOwnerId(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setOwnerId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int setStatus(OdDbAssocStatus arg0, bool arg1, bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setStatus__SWIG_0(swigCPtr, (int)arg0, arg1, arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setStatus(OdDbAssocStatus arg0, bool arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setStatus__SWIG_1(swigCPtr, (int)arg0, arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setStatus(OdDbAssocStatus arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setStatus__SWIG_2(swigCPtr, (int)arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setXData(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setXData(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int status(bool arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_status(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subClose() {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subClose(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int subErase(bool arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subErase(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subGetClassID(global::System.IntPtr arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subGetClassID(swigCPtr, arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subHandOverTo(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subHandOverTo(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subObjModified(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subObjModified(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int subOpen(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subOpen(swigCPtr, (int)arg0);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subSwapIdWith(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, bool arg1, bool arg2) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subSwapIdWith__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), arg1, arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subSwapIdWith(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0, bool arg1) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subSwapIdWith__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subSwapIdWith(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_subSwapIdWith__SWIG_2(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int transformConstantGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_transformConstantGeometry(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void unappended(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_unappended(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf xData(string arg0) {
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_xData(swigCPtr, arg0), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xmitPropagateModify() {
    DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_xmitPropagateModify(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
