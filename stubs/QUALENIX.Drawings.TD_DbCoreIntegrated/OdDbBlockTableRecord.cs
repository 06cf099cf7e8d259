// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbBlockTableRecord : OdDbObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbBlockTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBlockTableRecord obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockTableRecord(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public void SafeDispose(bool arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SafeDispose(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDbObjectId appendOdDbEntity(OdDbEntity arg0) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_appendOdDbEntity(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0));
            OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdDbBlockTableRecord cast(OdRxObject arg0) {
            OdDbBlockTableRecord ret = Helpers.GetRXObject<OdDbBlockTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdDbBlockTableRecord createObject() {
            OdDbBlockTableRecord ret = Helpers.GetRXObject<OdDbBlockTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_createObject(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getName() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getName(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbObjectIterator newIterator() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_newIterator(swigCPtr);
            OdDbObjectIterator ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectIterator(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGePoint3d origin() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_origin(swigCPtr);
            OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint3d(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setName(string arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setName(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setOrigin(OdGePoint3d arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setOrigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
