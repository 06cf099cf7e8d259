/*
 * Wraps a native vectorizing view under OdGsView and forwards cache clearing, default lighting, 3D
 * clipping, updates and extents queries to native code. Each call passes this class's pointer
 * first and rethrows any pending native exception before returning. Disposal deletes through the
 * original pointer when owned, zeroes it and then runs the base cleanup.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGsBaseVectorizeView : OdGsView {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGsBaseVectorizeView(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGsBaseVectorizeView obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGsBaseVectorizeView(swigCPtr);
                    }
                    // Zeroed under the lock before base cleanup, so getCPtr on this class yields a
                    // zero handle from then on.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual void clearLinetypeCache() {
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_clearLinetypeCache(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void enableDefaultLighting(bool arg0) {
            // The one-argument overload calls a separate native entry point and sends no lighting
            // type at all.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_enableDefaultLighting__SWIG_0(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void enableDefaultLighting(bool arg0, OdGsView_DefaultLightingType arg1) {
            // The lighting type crosses as its underlying int, so a value cast from an undefined
            // number is passed on unchanged.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_enableDefaultLighting__SWIG_1(swigCPtr, arg0, (int)arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void setViewport3dClipping(OdGiClipBoundary arg0) {
            // Passing null sends a zero handle to native code, since getCPtr maps null that way.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_setViewport3dClipping(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void update() {
            // Takes no arguments beyond this view's pointer; any native error surfaces as the
            // rethrown exception.
            TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_update(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool viewExtents(OdGeBoundBlock3d arg0, uint arg1) {
            // The bound block goes by handle together with the uint argument, and the bool result
            // is returned only when no exception is pending.
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGsBaseVectorizeView_viewExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg0), arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
