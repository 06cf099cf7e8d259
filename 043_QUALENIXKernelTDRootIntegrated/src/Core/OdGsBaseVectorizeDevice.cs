/*
 * Wraps a native vectorizing device under OdGsDevice and forwards model and view creation,
 * resizing, property lookup and updates to native code. Object-returning calls wrap the native
 * result with Helpers.GetRXObject. Every call checks for a pending native exception and throws it
 * before any result is handed back. Disposal deletes through this class's pointer when owned,
 * zeroes it and chains to the base.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGsBaseVectorizeDevice : OdGsDevice {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGsBaseVectorizeDevice(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGsBaseVectorizeDevice obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGsBaseVectorizeDevice(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual OdGsModel createModel() {
            // The wrap happens before the exception check, so a wrapper can already exist when the
            // pending exception is thrown; that result is then dropped.
            OdGsModel ret = Helpers.GetRXObject<OdGsModel>(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_createModel(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdGsView createView(OdGsClientViewInfo arg0, bool arg1) {
            // A null arg0 becomes a zero handle; arg1 goes through as a plain bool.
            OdGsView ret = Helpers.GetRXObject<OdGsView>(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_createView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsClientViewInfo.getCPtr(arg0), arg1), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void onSize(OdGsDCRect arg0) {
            // Takes a rectangle handle and returns nothing; errors surface only as the rethrown
            // pending exception.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_onSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdRxDictionary properties() {
            // Returns a dictionary wrapper; if native code reports an error, the exception is
            // thrown and the wrapper is never returned.
            OdRxDictionary ret = Helpers.GetRXObject<OdRxDictionary>(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_properties(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void update(OdGsDCRect arg0) {
            // Same call shape as onSize: this pointer plus the rectangle handle, then the
            // pending-exception check.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeDevice_update(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
