/*
 * Wraps a native OdGePoint3dVector that managed code can build and grow: the parameterless
 * constructor creates an owned native vector, Add hands a point's pointer to
 * OdGePoint3dVector_Add, and Count asks the native side for the current size.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGePoint3dVector : IDisposable {
        private HandleRef swigCPtr;
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGePoint3dVector(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGePoint3dVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGePoint3dVector() {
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
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGePoint3dVector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The wrapper takes ownership before the pending-exception check, so if construction
        /// reports an error, the finalizer still releases any pointer that came back.
        /// </summary>
        public OdGePoint3dVector() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGePoint3dVector(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(OdGePoint3d arg0) {
            // A null point reaches the native call as a zero pointer through getCPtr; the passed
            // OdGePoint3d keeps its own ownership flag unchanged and still needs disposing.
            TD_RootIntegrated_GlobalsPINVOKE.OdGePoint3dVector_Add(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Count {
            get {
                // Nothing is cached: each read calls OdGePoint3dVector_Count_get, so the value
                // tracks the native vector after Add.
                int ret = TD_RootIntegrated_GlobalsPINVOKE.OdGePoint3dVector_Count_get(swigCPtr);
                if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
