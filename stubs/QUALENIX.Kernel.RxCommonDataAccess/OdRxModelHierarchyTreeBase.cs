// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Kernel.RxCommonDataAccess {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdRxModelHierarchyTreeBase : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxModelHierarchyTreeBase(IntPtr cPtr, bool cMemoryOwn) : base(RxCommonDataAccess_GlobalsPINVOKE.OdRxModelHierarchyTreeBase_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxModelHierarchyTreeBase obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        RxCommonDataAccess_GlobalsPINVOKE.delete_OdRxModelHierarchyTreeBase(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual OdRxModelTreeBaseNode getDatabaseNode() {
            OdRxModelTreeBaseNode ret = Helpers.GetObject<OdRxModelTreeBaseNode>(RxCommonDataAccess_GlobalsPINVOKE.OdRxModelHierarchyTreeBase_getDatabaseNode(swigCPtr), true, true);
            if (RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Pending) throw RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
