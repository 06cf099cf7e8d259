// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbPolyline : OdDbCurve {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbPolyline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbPolyline obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbPolyline(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public void addVertexAt(uint arg0, OdGePoint2d arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_addVertexAt__SWIG_0(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addVertexAt(uint arg0, OdGePoint2d arg1, double arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_addVertexAt__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg1), arg2);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addVertexAt(uint arg0, OdGePoint2d arg1, double arg2, double arg3, double arg4) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_addVertexAt__SWIG_2(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg1), arg2, arg3, arg4);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdCmColor color() {
            OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_color(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdDbPolyline createObject() {
            OdDbPolyline ret = Helpers.GetRXObject<OdDbPolyline>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_createObject(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getArcSegAt(uint arg0, OdGeCircArc2d arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_getArcSegAt(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGeCircArc2d.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public double getBulgeAt(uint arg0) {
            double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_getBulgeAt(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getLineSegAt(uint arg0, OdGeLineSeg2d arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_getLineSegAt(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGeLineSeg2d.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getWidthsAt(uint arg0, out double arg1, out double arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_getWidthsAt(swigCPtr, arg0, out arg1, out arg2);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint numVerts() {
            uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_numVerts(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbPolyline_SegType segType(uint arg0) {
            OdDbPolyline_SegType ret = (OdDbPolyline_SegType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_segType(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setClosed(bool arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPolyline_setClosed(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
