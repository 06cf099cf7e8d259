/*
 * Wraps a native signature-section object, whose state is a position, a text content, a
 * certificate, an as-comment flag, an external-certificate flag and a validity flag. Constructors
 * create the native object in two families, one starting from a position with optional text and
 * flags, and one starting from a certificate. Accessors pass the stored handle to the native get
 * and set entry points. After each native call the interop layer's pending-exception slot is
 * checked, and any error it recorded is rethrown as a managed exception. Native memory is deleted
 * at most once, by Dispose or the finalizer, and only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_SignatureSection : IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. It is protected so derived
        /// wrappers can read and clear it.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_SignatureSection(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SignatureSection obj) {
            // A null wrapper maps to a zero handle, so null arguments reach native code as null
            // pointers.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~OdDAI_SignatureSection() {
            // If the caller never disposes, the finalizer still frees owned native memory, passing
            // false because other managed objects may already be gone.
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from
            // repeating the work. Even if it ran, the zeroed handle would make it do nothing.
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so a second or concurrent Dispose
                        // under the lock cannot delete the same object twice.
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SignatureSection(swigCPtr);
                    }
                    // The handle is reset whether or not it was owned, so a borrowed wrapper also
                    // stops pointing at native memory after Dispose.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// The position-based overloads drop trailing parameters one at a time, down to the
        /// parameterless one. Each calls its own native constructor and passes true, so the new
        /// wrapper owns the result, and a native error is rethrown before it is returned.
        /// </summary>
        public OdDAI_SignatureSection(ulong position, string content, bool asComment, bool externalCertificate, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices pCryptoServices) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_0(position, content, asComment, externalCertificate, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices.getCPtr(pCryptoServices)), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(ulong position, string content, bool asComment, bool externalCertificate) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_1(position, content, asComment, externalCertificate), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(ulong position, string content, bool asComment) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_2(position, content, asComment), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(ulong position, string content) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_3(position, content), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(ulong position) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_4(position), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection() : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_5(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The certificate-based overloads follow the same trailing-parameter pattern. A null
        /// certificate or crypto-services object is passed through getCPtr as a zero pointer rather
        /// than rejected here.
        /// </summary>
        public OdDAI_SignatureSection(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate, bool asComment, bool externalCertificate, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices pCryptoServices) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_6(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate), asComment, externalCertificate, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices.getCPtr(pCryptoServices)), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate, bool asComment, bool externalCertificate) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_7(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate), asComment, externalCertificate), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate, bool asComment) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_8(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate), asComment), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_SignatureSection(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate) : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureSection__SWIG_9(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate)), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The position is an unsigned 64-bit value, passed to native code unchanged and read back
        /// by getPosition.
        /// </summary>
        public void setPosition(ulong position) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setPosition(swigCPtr, position);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public ulong getPosition() {
            ulong ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getPosition(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native result unchanged as a bool. This overload forwards the
        /// crypto-services object, and the one below omits it.
        /// </summary>
        public bool setContent(string content, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices pCryptoServices) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setContent__SWIG_0(swigCPtr, content, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices.getCPtr(pCryptoServices));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool setContent(string content) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setContent__SWIG_1(swigCPtr, content);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public string getContent() {
            string ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getContent(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Replaces the certificate through native code. As with setContent, one overload forwards
        /// crypto services and the other does not.
        /// </summary>
        public void setCertificate(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate, QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices pCryptoServices) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setCertificate__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate), QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices.getCPtr(pCryptoServices));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setCertificate(QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject pCertificate) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setCertificate__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject.getCPtr(pCertificate));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject getCertificate() {
            // The returned pointer is wrapped through the kernel helper rather than a direct
            // constructor. The pending-exception check runs after wrapping, so on error the
            // wrapper is built but never returned.
            QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject>(sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getCertificate(swigCPtr), true, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The as-comment and external-certificate flags live in the native object. Each getter
        /// reads back whatever the matching setter or constructor last stored there.
        /// </summary>
        public bool getAsComment() {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getAsComment(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setAsComment(bool asComment) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setAsComment(swigCPtr, asComment);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool getExternalCertificate() {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getExternalCertificate(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setExternalCertificate(bool externalCertificate) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setExternalCertificate(swigCPtr, externalCertificate);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The validity flag can be written directly by callers through setIsValid. This wrapper
        /// does not compute or check it.
        /// </summary>
        public bool getIsValid() {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getIsValid(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setIsValid(bool isValid) {
            sdai_GlobalsPINVOKE.OdDAI_SignatureSection_setIsValid(swigCPtr, isValid);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static, and takes a raw pointer instead of a wrapper, so a native object can be asked
        /// for its class name before any wrapper exists. Protected for use by derived types.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_SignatureSection_getRealClassName(ptr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }
}
