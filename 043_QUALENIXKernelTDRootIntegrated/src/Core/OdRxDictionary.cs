/*
 * Lookup over a native dictionary object by string key or by uint id. has, getAt and remove each
 * come in both forms, alongside idAt, keyAt, numEntries, reserve, resetKey and iterators. Every
 * call goes straight to a native function with swigCPtr and then rethrows any exception the native
 * side left pending, so no state is kept on the managed side besides the handle. Returned objects
 * pass through Helpers.GetRXObject, and iterators come back as owning wrappers.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdRxDictionary : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdRxDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdRxDictionary obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Follows the same single-delete rule as the other wrappers: ownership is dropped before
        /// delete_OdRxDictionary, and then OdRxObject finishes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdRxDictionary(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The raw pointer from the native call is turned into an OdRxObject by Helpers.GetRXObject
        /// with the flags false and true. A pending native error replaces the result with an
        /// exception.
        /// </summary>
        public OdRxObject getAt(string arg0) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_getAt__SWIG_0(swigCPtr, arg0), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The same conversion applied to the uint overload, which calls getAt__SWIG_1 instead.
        /// </summary>
        public OdRxObject getAt(uint arg0) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_getAt__SWIG_1(swigCPtr, arg0), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The overload is picked by argument type: a string goes to has__SWIG_0 and a uint to
        /// has__SWIG_1.
        /// </summary>
        public bool has(string arg0) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_has__SWIG_0(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool has(uint arg0) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_has__SWIG_1(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, so a managed subclass can override it, though this version always asks the
        /// native dictionary.
        /// </summary>
        public virtual uint idAt(string arg0) {
            uint ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_idAt(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool isCaseSensitive() {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_isCaseSensitive(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a managed string marshalled from the native call, checked for a pending error
        /// before it is used.
        /// </summary>
        public virtual string keyAt(uint arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_keyAt(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero pointer from the native call yields null; otherwise the result is a wrapper
        /// created with ownership true, so the caller should dispose it. The wrapper is made before
        /// the pending-error check, so on error it is left for collection.
        /// </summary>
        public OdRxDictionaryIterator newIterator() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_newIterator__SWIG_0(swigCPtr);
            OdRxDictionaryIterator ret = (cPtr == IntPtr.Zero) ? null : new OdRxDictionaryIterator(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The iteration type is passed to native code as its int value.
        /// </summary>
        public OdRxDictionaryIterator newIterator(OdRx_DictIterType arg0) {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_newIterator__SWIG_1(swigCPtr, (int)arg0);
            OdRxDictionaryIterator ret = (cPtr == IntPtr.Zero) ? null : new OdRxDictionaryIterator(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Not cached; each call asks the native dictionary.
        /// </summary>
        public virtual uint numEntries() {
            uint ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_numEntries(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result goes through the same Helpers.GetRXObject conversion as getAt, with the same
        /// flags.
        /// </summary>
        public virtual OdRxObject remove(string arg0) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_remove__SWIG_0(swigCPtr, arg0), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdRxObject remove(uint arg0) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_remove__SWIG_1(swigCPtr, arg0), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only forwards the count to native code; nothing on the managed side is sized.
        /// </summary>
        public virtual void reserve(uint arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_reserve(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both the id and the new key go to the native call. The bool result comes back unchanged
        /// unless a pending error is thrown instead.
        /// </summary>
        public virtual bool resetKey(uint arg0, string arg1) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdRxDictionary_resetKey(swigCPtr, arg0, arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
