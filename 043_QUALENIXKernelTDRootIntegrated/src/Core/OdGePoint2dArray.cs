/*
 * Wraps a native OdGePoint2dArray and gives it list-like access: Count and the indexer each call
 * into the native array, and every element read comes back as a new OdGePoint2d wrapper that owns
 * its pointer.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGePoint2dArray : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePoint2dArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePoint2dArray obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGePoint2dArray() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePoint2dArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The bool argument is passed straight to new_OdGePoint2dArray, and the new native array
        /// is owned and deleted by this wrapper.
        /// </summary>
        public OdGePoint2dArray(bool arg0) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGePoint2dArray(arg0), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Count {
            get {
                // The value is read from the native array on every access, so it reflects changes
                // made through the indexer or by any other holder of the pointer.
                int ret = TD_RootIntegrated_GlobalsPINVOKE.OdGePoint2dArray_Count_get(swigCPtr);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public OdGePoint2d this[int index] {
            get {
                // The index goes to the native getter unchecked here, and any pending native
                // exception is thrown after the wrapper is built.
                IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGePoint2dArray_getitem(swigCPtr, index);
                // Each read makes a separate owning wrapper, so reading the same index twice gives
                // two objects, each of which should be disposed.
                OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            set {
                // A null value reaches the native setter as a zero pointer, through getCPtr.
                TD_RootIntegrated_GlobalsPINVOKE.OdGePoint2dArray_setitem(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

    }
}
