/*
 * Wraps a native object as an OdRxObject subclass and forwards each query to a
 * TD_RootIntegrated_GlobalsPINVOKE entry, keyed by this type's own pointer. After every native
 * call, a pending native exception is rethrown before any result leaves the method, so a value
 * computed by a failed call is never returned. The base holds the pointer converted by
 * OdGiDrawable_SWIGUpcast, so base and subclass each keep their own handle to one object. Dispose
 * deletes through this type's entry point before the base clears its own handle.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiDrawable : OdRxObject {
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn goes to the base, which holds the ownership flag that this class's Dispose
        /// reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiDrawable obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The delete is keyed by this type's pointer, not the upcast one, and the flag is cleared
        /// so that the base finds it false.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiDrawable(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The argument travels as its OdRxObject pointer, or zero for null. The native integer is
        /// cast to OdRx_Ordering without any range check.
        /// </summary>
        public virtual OdRx_Ordering comparedTo(OdRxObject arg0) {
            OdRx_Ordering ret = (OdRx_Ordering)TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_comparedTo(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only 0 has a name in DrawableType; any other integer from the native side still casts
        /// into an unnamed DrawableType value.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType drawableType() {
            QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType)TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_drawableType(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The wrapper comes from Helpers.GetRXObject rather than a direct constructor call as in
        /// id(); the pending-exception check happens only after it is built.
        /// </summary>
        public virtual OdGsCache gsNode() {
            OdGsCache ret = Helpers.GetRXObject<OdGsCache>(TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_gsNode(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero pointer yields null. Otherwise each call builds a new OdDbStub marked as owning
        /// the pointer, so two calls return two distinct wrapper objects.
        /// </summary>
        public virtual OdDbStub id() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_id(swigCPtr);
            OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new OdDbStub(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native flag as it is; the pending-exception check runs after the value is
        /// read.
        /// </summary>
        public virtual bool isPersistent() {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_isPersistent(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A null argument reaches the native side as a zero pointer through OdGsCache.getCPtr.
        /// </summary>
        public virtual void setGsNode(OdGsCache arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_setGsNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native uint comes back unchanged, with no bit decoding on this side.
        /// </summary>
        public virtual uint subRegenSupportFlags() {
            uint ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_subRegenSupportFlags(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Protected, so it can be reached only from subclasses. A null traits argument becomes a
        /// zero pointer.
        /// </summary>
        protected virtual uint subSetAttributes(OdGiDrawableTraits arg0) {
            uint ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Protected and void; native failures surface only through the pending-exception rethrow.
        /// </summary>
        protected virtual void subViewportDraw(OdGiViewportDraw arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_subViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Public, unlike its sub-draw siblings. It passes the viewport-draw pointer and returns
        /// the native uint unchanged.
        /// </summary>
        public virtual uint subViewportDrawLogicalFlags(OdGiViewportDraw arg0) {
            uint ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_subViewportDrawLogicalFlags(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The bool result is kept only if no native exception is pending after the call.
        /// </summary>
        protected virtual bool subWorldDraw(OdGiWorldDraw arg0) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiDrawable_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>The kinds of drawable the kernel distinguishes.</summary>
        public enum DrawableType {
            /// <summary>
            /// The one named value; drawableType() can still produce others through its cast.
            /// </summary>
            kGeometry = 0
        }

    }
}
