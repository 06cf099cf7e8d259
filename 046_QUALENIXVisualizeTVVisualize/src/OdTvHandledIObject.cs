/*
 * Wraps a native object that belongs to a database and exposes its database handle, its native
 * database handle and the id of its owning database. Every call passes the stored native pointer,
 * then checks for a pending native exception and rethrows it before returning. The constructor
 * gives the base an upcast pointer but keeps its own copy for calls made here. Dispose clears that
 * copy, then lets the base dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {
    /// <summary>
    /// This is a helper class. It can handle each entity, which can be added into the database.
    /// </summary>
    public class OdTvHandledIObject : OdTvIObjectWithXdata {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdTvHandledIObject(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvHandledIObject obj) {
            // A null wrapper maps to a zero handle, so passing null to a native call sends a null
            // pointer instead of throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // Zeroing swigCPtr under the lock makes a repeated Dispose skip straight to the base.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Overloads taking rc report the native status through it; the others return only the
        /// value.
        /// </summary>
        public virtual ulong getDatabaseHandle(ref OdTvResult rc) {
            ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getDatabaseHandle__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual ulong getDatabaseHandle() {
            ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getDatabaseHandle__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual long getNativeDatabaseHandle(ref OdTvResult rc) {
            long ret = TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getNativeDatabaseHandle__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual long getNativeDatabaseHandle() {
            long ret = TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getNativeDatabaseHandle__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdTvDatabaseId getDatabase(ref OdTvResult rc) {
            // The returned id is wrapped as owning the native object it receives.
            OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getDatabase__SWIG_0(swigCPtr, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdTvDatabaseId getDatabase() {
            OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getDatabase__SWIG_1(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and declared new, it hides the base version and works on a raw pointer without a
        /// wrapper instance.
        /// </summary>
        protected new static String getRealClassName(IntPtr ptr) {
            String ret = TV_Visualize_GlobalsPINVOKE.OdTvHandledIObject_getRealClassName(ptr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
