// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Kernel.RxCommonDataAccess {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    /// <summary>
    /// The child nodes of a model tree node, read one by one from the native array.
    /// </summary>
    public class OdRxModelTreeBaseNodePtrArray : IDisposable, IEnumerable<OdRxModelTreeBaseNode> {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxModelTreeBaseNodePtrArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~OdRxModelTreeBaseNodePtrArray() {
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
                        RxCommonDataAccess_GlobalsPINVOKE.delete_OdRxModelTreeBaseNodePtrArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public int Count {
            get {
                int ret = RxCommonDataAccess_GlobalsPINVOKE.OdRxModelTreeBaseNodePtrArray_size(swigCPtr);
                if (RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Pending) throw RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public OdRxModelTreeBaseNode this[int index] {
            get {
                OdRxModelTreeBaseNode ret = Helpers.GetObject<OdRxModelTreeBaseNode>(RxCommonDataAccess_GlobalsPINVOKE.OdRxModelTreeBaseNodePtrArray_getitem(swigCPtr, index), true, true);
                if (RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Pending) throw RxCommonDataAccess_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public IEnumerator<OdRxModelTreeBaseNode> GetEnumerator() {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
