/*
 * Wraps a native overrule object and offers two static entry points that need no instance:
 * addOverrule registers an overrule against a class descriptor, and setIsOverruling switches
 * overruling on or off.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxOverrule : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxOverrule(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxOverrule obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxOverrule(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Both arguments are passed by pointer, and null becomes a zero pointer. The native status
        /// code is cast directly to OdResult, so an unknown code yields an unnamed enum value
        /// rather than an error.
        /// </summary>
        public static OdResult addOverrule(OdRxClass arg0, OdRxOverrule arg1) {
            OdResult ret = (OdResult)TD_RootIntegrated_GlobalsPINVOKE.OdRxOverrule_addOverrule__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdRxOverrule.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// No pointer is involved, so the setting is not tied to any wrapper instance or its
        /// lifetime.
        /// </summary>
        public static void setIsOverruling(bool arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdRxOverrule_setIsOverruling(arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
