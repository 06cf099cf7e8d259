/*
 * Wraps a native 2D circular arc as a subclass of OdGeCurve2d, exposing its center, radius, start
 * and end points, and direction. Getters that return points hand back new owning OdGePoint2d
 * wrappers. Setters pass values or point pointers straight to the native arc. Inherited curve
 * methods such as evalPoint and scaleBy act on the same arc through the upcast pointer the base
 * keeps.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGeCircArc2d : OdGeCurve2d {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGeCircArc2d(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGeCircArc2d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGeCircArc2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a new native arc that this wrapper owns. Its initial center and radius are
        /// whatever the native default constructor sets.
        /// </summary>
        public OdGeCircArc2d() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGeCircArc2d(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint2d center() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_center(swigCPtr);
            // A zero pointer from the native call becomes null. Otherwise the point wrapper owns
            // the returned object and frees it on dispose, independently of the arc.
            OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGePoint2d endPoint() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_endPoint(swigCPtr);
            // Null and ownership are handled as in center(), so the caller should dispose the
            // returned point.
            OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isClockWise() {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_isClockWise(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double radius() {
            double ret = TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_radius(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A null point is sent as a zero pointer, and the native setter decides how to treat it.
        /// </summary>
        public void setCenter(OdGePoint2d arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_setCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The radius is passed unchecked, so zero or negative values reach the native arc as
        /// given.
        /// </summary>
        public void setRadius(double arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_setRadius(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGePoint2d startPoint() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGeCircArc2d_startPoint(swigCPtr);
            OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
