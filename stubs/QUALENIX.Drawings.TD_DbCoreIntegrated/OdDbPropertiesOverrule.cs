// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbPropertiesOverrule : OdRxOverrule {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbPropertiesOverrule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPropertiesOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbPropertiesOverrule obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbPropertiesOverrule(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdDbPropertiesOverrule() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbPropertiesOverrule(), true) {
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
        }

        public virtual bool isApplicable(OdRxObject arg0) {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPropertiesOverrule_isApplicable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void list(OdDbEntity arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPropertiesOverrule_list(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }


        public delegate void SwigDelegateOdDbPropertiesOverrule_0(IntPtr pSubject);
        public delegate bool SwigDelegateOdDbPropertiesOverrule_1(IntPtr pOverruledSubject);
        private SwigDelegateOdDbPropertiesOverrule_0 swigDelegate0;
        private SwigDelegateOdDbPropertiesOverrule_1 swigDelegate1;
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbEntity) };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(OdRxObject) };

        /// <summary>Connects the overrides a subclass declares; null goes for each one it does not.</summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("list", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbPropertiesOverrule_0(pSubject => list(Helpers.GetRXObject<OdDbEntity>(pSubject, false, false)));
            if (SwigDerivedClassHasMethod("isApplicable", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbPropertiesOverrule_1(pSubject => isApplicable(Helpers.GetRXObject<OdRxObject>(pSubject, false, false)));
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPropertiesOverrule_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbPropertiesOverrule));
        }

    }
}
