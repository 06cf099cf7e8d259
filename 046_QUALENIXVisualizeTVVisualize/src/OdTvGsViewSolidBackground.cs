using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {
    /// <summary>
    /// <c>OdTvGsViewSolidBackground</c> is a class that defines a record in the SvGsDevice associated with each GsView.
    /// <para>
    /// <c>Corresponding C++ class:</c> <c>OdTvGsViewSolidBackground</c>  
    /// </para>
    /// <para>
    /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:99" /></c>
    /// </para>
    /// <para>  
    /// <c><b>Remarks:</b></c> 
    /// </para>
    /// The GsView background is updated
    /// by the OdTvGsView::onViewPaletteBackgroundChanged() function.
    /// </summary>
    public class OdTvGsViewSolidBackground : OdTvHandledIObject {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdTvGsViewSolidBackground(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base receives the upcast pointer while this level keeps the pointer as passed
            // in. The two can differ, so each level calls native code only with its own. HandleRef
            // keeps this wrapper reachable for the length of each native call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvGsViewSolidBackground obj) {
            // A null wrapper maps to a zero handle, and that zero handle is what native code
            // receives for a null argument.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Clearing the inherited owner flag before the native delete means the
                        // base Dispose calls, which read the same flag, do not release the object
                        // a second time. A repeated Dispose finds the handle already zero.
                        swigCMemOwn = false;
                        TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewSolidBackground(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so each base level still drops its
                // own pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Sets color of view solid background.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::setColorSolid</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:104" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// The result of function execution.
        /// </returns>
        public virtual OdTvResult setColorSolid(OdTvColorDef color) {
            int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_setColorSolid(swigCPtr, OdTvColorDef.getCPtr(color));
            // A native exception is stored as pending during the call and rethrown here, before
            // the result is converted or returned.
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // The cast does no range check, so any integer the native side returns passes through
            // as an OdTvResult.
            return (OdTvResult)ret;
        }

        /// <summary>
        /// Returns color of view solid background and result of function execution. 
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::getColorSolid</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:106" /></c>
        /// </para>
        /// </summary> 
        /// <param name="rc">
        /// [out] The result of function execution. (<see cref="QUALENIX.Visualize.TV_Visualize.OdTvResult"/>)
        /// </param>
        /// <returns>
        /// Color of view solid background.
        /// </returns>
        public virtual OdTvColorDef getColorSolid(ref OdTvResult rc) {
            // The wrapper owns the returned color and deletes it when disposed. rc receives the
            // native result code; the overload without rc gives none.
            OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_getColorSolid__SWIG_0(swigCPtr, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns color of view solid background.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::getColorSolid</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:107" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// Color of view solid background.
        /// </returns>
        public virtual OdTvColorDef getColorSolid() {
            OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_getColorSolid__SWIG_1(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the name of the view solid background.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::setName</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:109" /></c>
        /// </para>
        /// </summary>
        public virtual OdTvResult setName(String sName) {
            int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_setName(swigCPtr, sName);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdTvResult)ret;
        }

        /// <summary>
        /// Returns the name of the view solid background and result of function execution. 
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::getName</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:111" /></c>
        /// </para>
        /// </summary> 
        /// <param name="rc">
        /// [out] The result of function execution. (<see cref="QUALENIX.Visualize.TV_Visualize.OdTvResult"/>)
        /// </param>
        /// <returns>
        /// The name of the solid background or <c>L""</c> if an error occurs.
        /// </returns>
        public virtual String getName(ref OdTvResult rc) {
            String ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_getName__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns name of view solid background.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvGsViewSolidBackground::getName</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:112" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// The name of the solid background or <c>L""</c> if an error occurs.
        /// </returns>
        public virtual String getName() {
            String ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_getName__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and taking a raw pointer, so the runtime class name can be read before any
        /// wrapper exists. It hides the base version.
        /// </summary>
        protected new static String getRealClassName(IntPtr ptr) {
            String ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewSolidBackground_getRealClassName(ptr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
