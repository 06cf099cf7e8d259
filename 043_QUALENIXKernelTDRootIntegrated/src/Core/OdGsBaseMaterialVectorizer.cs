/*
 * Wraps a native material vectorizer under OdGsBaseVectorizer and forwards metafile, drawing,
 * setup and viewport calls to native code. Every call passes this class's pointer plus handles for
 * its arguments. It then checks for a pending native exception and rethrows it before returning,
 * so results come back only from calls that completed without one. Disposal follows the same order
 * as the other wrappers: delete when owned, zero the pointer, chain to the base.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGsBaseMaterialVectorizer : OdGsBaseVectorizer {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGsBaseMaterialVectorizer(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGsBaseMaterialVectorizer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGsBaseMaterialVectorizer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual void beginMetafile(OdRxObject arg0) {
            // A null arg0 reaches native code as a zero handle, because getCPtr maps null that
            // way.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_beginMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
            // Native errors are recorded rather than thrown across the boundary; this check turns
            // a recorded error into a managed exception right after the call.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool doDraw(uint arg0, OdGiDrawable arg1) {
            // The result is read first but returned only if no exception is pending; otherwise it
            // is dropped when the throw happens.
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_doDraw(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void endMetafile(OdRxObject arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_endMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdRxObject newGsMetafile() {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_newGsMetafile(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setUp(ref OdGsViewImpl arg0) {
            // The raw address is copied into a local so native code can replace it through the ref
            // parameter.
            IntPtr tmp0 = OdGsViewImpl.getCPtr(arg0).Handle;
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_setUp(swigCPtr, ref tmp0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Example: if native code writes zero, the caller's variable becomes null; any other
            // address is wrapped in a new OdGsViewImpl that owns the native object, replacing the
            // caller's reference.
            arg0 = (tmp0 == IntPtr.Zero) ? null : new OdGsViewImpl(tmp0, true);
        }

        public virtual void updateViewport() {
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseMaterialVectorizer_updateViewport(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
