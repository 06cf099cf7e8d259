// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbHatch : OdDbEntity {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbHatch(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbHatch obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbHatch(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public void appendLoop(int arg0, OdRxObject arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_appendLoop(swigCPtr, arg0, OdRxObject.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdCmColor color() {
            OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_color(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdDbHatch createObject() {
            OdDbHatch ret = Helpers.GetRXObject<OdDbHatch>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_createObject(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getLoopAt(int arg0, OdRxObject arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_getLoopAt__SWIG_0(swigCPtr, arg0, OdRxObject.getCPtr(arg1));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getLoopAt(int arg0, OdGePoint2dArray arg1, OdDoubleArray arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_getLoopAt__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(arg2));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDbHatch_HatchObjectType hatchObjectType() {
            OdDbHatch_HatchObjectType ret = (OdDbHatch_HatchObjectType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_hatchObjectType(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbHatch_HatchStyle hatchStyle() {
            OdDbHatch_HatchStyle ret = (OdDbHatch_HatchStyle)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_hatchStyle(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isGradient() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_isGradient(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isHatch() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_isHatch(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int loopTypeAt(int arg0) {
            int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_loopTypeAt(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int numLoops() {
            int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_numLoops(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setAssociative(bool arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_setAssociative(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setHatchStyle(OdDbHatch_HatchStyle arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_setHatchStyle(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setPattern(OdDbHatch_HatchPatternType arg0, string arg1) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_setPattern(swigCPtr, (int)arg0, arg1);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void appendLoop(int loopType, OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_appendLoop__SWIG_1(swigCPtr, loopType, OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getLoopAt(int loopIndex, OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatch_getLoopAt__SWIG_2(swigCPtr, loopIndex, OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
