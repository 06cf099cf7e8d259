// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbEntity : OdDbObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbEntity obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbEntity(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static OdDbEntity cast(OdRxObject arg0) {
            OdDbEntity ret = Helpers.GetRXObject<OdDbEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_desc(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbHandle getDbHandle() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_getDbHandle(swigCPtr);
            OdDbHandle ret = (cPtr == IntPtr.Zero) ? null : new OdDbHandle(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDb_TextHorzMode horizontalMode() {
            OdDb_TextHorzMode ret = (OdDb_TextHorzMode)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_horizontalMode(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string layer() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_layer(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public LineWeight lineWeight() {
            LineWeight ret = (LineWeight)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_lineWeight(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string linetype() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_linetype(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void list() {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_list(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint3d position() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_position(swigCPtr);
            OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint3d(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double rotation() {
            double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_rotation(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setColor(OdCmColor arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setColor(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdCmColor.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setDatabaseDefaults(OdDbDatabase arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setDatabaseDefaults(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setHorizontalMode(OdDb_TextHorzMode arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setHorizontalMode(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setLayer(OdDbObjectId arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setLayer(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setLinetype(string arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setLinetype(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setPosition(OdGePoint3d arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setRotation(double arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setRotation(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setVerticalMode(OdDb_TextVertMode arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setVerticalMode(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setVisibility(OdDb_Visibility arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_setVisibility(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDbObjectId textStyle() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_textStyle(swigCPtr);
            OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDb_TextVertMode verticalMode() {
            OdDb_TextVertMode ret = (OdDb_TextVertMode)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_verticalMode(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDb_Visibility visibility() {
            OdDb_Visibility ret = (OdDb_Visibility)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEntity_visibility(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
