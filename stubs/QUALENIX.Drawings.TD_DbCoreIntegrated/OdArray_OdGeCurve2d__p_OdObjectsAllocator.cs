// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdArray_OdGeCurve2d__p_OdObjectsAllocator : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdArray_OdGeCurve2d__p_OdObjectsAllocator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdArray_OdGeCurve2d__p_OdObjectsAllocator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdArray_OdGeCurve2d__p_OdObjectsAllocator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdArray_OdGeCurve2d__p_OdObjectsAllocator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdArray_OdGeCurve2d__p_OdObjectsAllocator(bool bSetLength) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdArray_OdGeCurve2d__p_OdObjectsAllocator(bSetLength), true) {
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Count {
            get {
                int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdGeCurve2d__p_OdObjectsAllocator_Count_get(swigCPtr);
                if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public OdGeCurve2d this[int index] {
            get {
                IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdGeCurve2d__p_OdObjectsAllocator_getitem(swigCPtr, index);
                OdGeCurve2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeCurve2d(cPtr, false);
                if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public void Add(OdGeCurve2d x) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdGeCurve2d__p_OdObjectsAllocator_Add(swigCPtr, OdGeCurve2d.getCPtr(x));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdArray_OdGeCurve2d__p_OdObjectsAllocator_Clear(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
