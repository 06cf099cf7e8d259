/*
 * Wraps a native select value that can carry a plane or a planar box, and forwards every query and
 * setter to a matching native function. Each wrapper keeps its own handle to the native object,
 * while the base class gets an upcast handle. Dispose deletes the native object only when this
 * wrapper owns it. After every native call, an exception left pending by the native side is
 * rethrown here as a managed exception.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;

    public class Domainmodel_PlaneOrPlanarBoxSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
        /// <summary>
        /// Points at the derived native type. It is reset to a zero handle once released, so later
        /// Dispose calls skip the deletion.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_PlaneOrPlanarBoxSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneOrPlanarBoxSelect_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlaneOrPlanarBoxSelect obj) {
            // A null wrapper yields a zero handle, so native calls get a null pointer instead of
            // throwing here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The ownership flag is cleared before the delete, so a repeated call can
                    // never delete the native object twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlaneOrPlanarBoxSelect(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every call, even when the handle was already zero.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The native object built from select is owned by this wrapper (true), so disposing the
        /// wrapper deletes it.
        /// </summary>
        public Domainmodel_PlaneOrPlanarBoxSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlaneOrPlanarBoxSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
            if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The native result is read before the pending-exception check, and it is returned only if
        /// no exception is pending.
        /// </summary>
        public bool isPlanarBox() {
            bool ret = QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneOrPlanarBoxSelect_isPlanarBox(swigCPtr);
            if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public void setPlanarBox(Domainmodel_PlanarBox valueToSet) {
            // A null valueToSet is passed on as a zero pointer through getCPtr.
            QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneOrPlanarBoxSelect_setPlanarBox(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PlanarBox.getCPtr(valueToSet));
            if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public bool isPlane() {
            bool ret = QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneOrPlanarBoxSelect_isPlane(swigCPtr);
            if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public void setPlane(Domainmodel_Plane valueToSet) {
            QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneOrPlanarBoxSelect_setPlane(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Plane.getCPtr(valueToSet));
            if (QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
