/*
 * Exposes a loaded native module as an OdRxObject. initApp and uninitApp drive its setup and
 * teardown, moduleName and sysData read its name and raw system data, and deleteModule asks native
 * code to destroy it. Every call goes through the stored pointer and rethrows any exception the
 * native code left pending. Disposal is separate from deleteModule and deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxModule : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxModule obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxModule(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Leaves the wrapper's handle and ownership flag as they were; only Dispose zeroes them.
        /// </summary>
        public virtual void deleteModule() {
            TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_deleteModule(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void initApp() {
            TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_initApp(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native name comes back already marshalled to a managed string.
        /// </summary>
        public virtual string moduleName() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_moduleName(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returned as a bare IntPtr with no wrapper and no ownership tracking, so nothing in this
        /// class frees it.
        /// </summary>
        public virtual IntPtr sysData() {
            IntPtr ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_sysData(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Mirrors initApp; the wrapper's handle is untouched afterwards.
        /// </summary>
        public virtual void uninitApp() {
            TD_RootIntegrated_GlobalsPINVOKE.OdRxModule_uninitApp(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
