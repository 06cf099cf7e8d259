/*
 * Wraps a native select value that holds either a curve or a point, and reaches it through a
 * handle to the native object. Building one from a select creates a new native object that this
 * wrapper owns. The is and set methods forward to native calls, and after each call any exception
 * left pending by the native side is rethrown in managed code. Dispose frees the native object at
 * most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {

    using System;
    using System.Runtime.InteropServices;

    public class Domainmodel_CurveOrPointSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
        private HandleRef swigCPtr;
        private object locker = new object();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CurveOrPointSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveOrPointSelect_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CurveOrPointSelect obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of failing in managed code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
              // Resetting the ownership flag and clearing the handle make a repeated Dispose skip
              // the native delete.
              if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CurveOrPointSelect(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Passing true marks the new native object as owned, so Dispose deletes it.
        /// </summary>
        public Domainmodel_CurveOrPointSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CurveOrPointSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isCurve() {
          bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveOrPointSelect_isCurve(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setCurve(Domainmodel_Curve valueToSet) {
          // The curve's native pointer is passed, and a null curve gives a zero pointer through
          // getCPtr.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveOrPointSelect_setCurve(swigCPtr, Domainmodel_Curve.getCPtr(valueToSet));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isPoint() {
          bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveOrPointSelect_isPoint(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setPoint(Domainmodel_Point valueToSet) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveOrPointSelect_setPoint(swigCPtr, Domainmodel_Point.getCPtr(valueToSet));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
