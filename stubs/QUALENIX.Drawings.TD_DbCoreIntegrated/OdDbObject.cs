// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbObject : OdGiDrawable {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbObject obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObject(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual bool SubWorldDraw(OdGiWorldDraw arg0) {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void addPersistentReactor(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_addPersistentReactor(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void appendToOwner(OdDbIdPair arg0, OdDbObject arg1, ref OdDbIdMapping arg2) {
            IntPtr tmp2 = OdDbIdMapping.getCPtr(arg2).Handle;
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_appendToOwner(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1), ref tmp2);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            arg2 = (tmp2 == IntPtr.Zero) ? null : new OdDbIdMapping(tmp2, true);
        }

        public virtual void applyPartialUndo(OdDbDwgFiler arg0, OdRxClass arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_applyPartialUndo(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void audit(OdDbAuditInfo arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_audit(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void composeForLoad(OdDb_SaveType arg0, DwgVersion arg1, OdDbAuditInfo arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_composeForLoad(swigCPtr, (int)arg0, (int)arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(arg2));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void copyMeFrom(OdRxObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_copyMeFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void copied(OdDbObject arg0, OdDbObject arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_copied(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDbDatabase database() {
            OdDbDatabase ret = Helpers.GetRXObject<OdDbDatabase>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_database(swigCPtr), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdDbObject decomposeForSave(DwgVersion arg0, OdDbObjectId arg1, out bool arg2) {
            OdDbObject ret = Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_decomposeForSave(swigCPtr, (int)arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg1), out arg2), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdDbObject decomposeForSave(OdDb_SaveType arg0, DwgVersion arg1, OdDbObjectId arg2, out bool arg3) {
            OdDbObject ret = Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_decomposeForSave__SWIG_1(swigCPtr, (int)arg0, (int)arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg2), out arg3), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdGiDrawable drawable() {
            OdGiDrawable ret = Helpers.GetRXObject<OdGiDrawable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_drawable(swigCPtr), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult dwgInFields(OdDbDwgFiler arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void dwgOutFields(OdDbDwgFiler arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult dxfIn(OdDbDxfFiler arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfIn(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult dxfInFields(OdDbDxfFiler arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult dxfInFields_R12(OdDbDxfFiler arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfInFields_R12(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void dxfOut(OdDbDxfFiler arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfOut(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void dxfOutFields(OdDbDxfFiler arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void dxfOutFields_R12(OdDbDxfFiler arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_dxfOutFields_R12(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void erased(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_erased__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void erased(OdDbObject arg0, bool arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_erased__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), arg1);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual DwgVersion getObjectSaveVersion(OdDbFiler arg0) {
            DwgVersion ret = (DwgVersion)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_getObjectSaveVersion__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual DwgVersion getObjectSaveVersion(OdDbFiler arg0, out MaintReleaseVer arg1) {
            int tmp1;
            DwgVersion ret = (DwgVersion)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_getObjectSaveVersion__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler.getCPtr(arg0), out tmp1);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            arg1 = (MaintReleaseVer)tmp1;
            return ret;
        }

        public virtual void goodbye(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_goodbye(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int mergeStyle() {
            int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_mergeStyle(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void modified(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_modified(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void modifiedGraphics(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_modifiedGraphics(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void modifiedXData(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_modifiedXData(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void modifyUndone(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_modifyUndone(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void objectClosed(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_objectClosed(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void openedForModify(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_openedForModify(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void reappended(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_reappended(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void recvPropagateModify(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_recvPropagateModify(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult removeField(OdDbObjectId arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_removeField__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdDbObjectId removeField(string arg0) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_removeField__SWIG_1(swigCPtr, arg0);
            OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void removePersistentReactor(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_removePersistentReactor(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdRxClass saveAsClass(OdRxClass arg0) {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_saveAsClass(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg0)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdDbObjectId setField(string arg0, OdDbField arg1) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_setField(swigCPtr, arg0, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField.getCPtr(arg1));
            OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setOwnerId(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_setOwnerId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void setXData(OdResBuf arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_setXData(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void subClose() {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subClose(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult subErase(bool arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subErase(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult subGetClassID(IntPtr arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subGetClassID(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void subHandOverTo(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subHandOverTo(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void subObjModified(OdDbObject arg0, OdDbObject arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subObjModified(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult subOpen(OdDb_OpenMode arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subOpen(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void subSwapIdWith(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subSwapIdWith__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void subSwapIdWith(OdDbObjectId arg0, bool arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subSwapIdWith__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), arg1);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void subSwapIdWith(OdDbObjectId arg0, bool arg1, bool arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_subSwapIdWith__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0), arg1, arg2);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void unappended(OdDbObject arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_unappended(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResBuf xData(string arg0) {
            OdResBuf ret = Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_xData(swigCPtr, arg0), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void xmitPropagateModify() {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObject_xmitPropagateModify(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
