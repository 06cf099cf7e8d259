/*
 * Exposes a native data logic object that works on raw memory for a given attribute. It can
 * compare, copy, read into or write from an OdRxValue, unset, test, create in place and destroy.
 * Each method passes the stored handle, the raw IntPtr addresses unchanged and the attribute's
 * handle to native code, then rethrows any pending native exception. No checks are made on the
 * managed side, so the caller alone is responsible for the addresses being valid for that
 * attribute.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_AttributeDataLogic : IDisposable {
        /// <summary>
        /// Handle to the native object. It is set to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Only an owning wrapper deletes the native object. Wrappers returned by
        /// OdDAI_AttributeKey.dataLogic are built with this false and only borrow it.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_AttributeDataLogic(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_AttributeDataLogic obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~OdDAI_AttributeDataLogic() {
            Dispose(false);
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    
        protected virtual void Dispose(bool disposing) {
          // Serializes disposal, so an owned object is deleted once even if Dispose and the
          // finalizer race.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                // The flag is cleared first, so a repeat call cannot reach this delete.
                sdai_GlobalsPINVOKE.delete_OdDAI_AttributeDataLogic(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }
    
    /// <summary>
    /// left and right go to native code as given. A null attribute is sent as a zero handle.
    /// </summary>
    public virtual bool compare(IntPtr left, IntPtr right, OdDAI_Attribute attribute) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_compare(swigCPtr, left, right, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool result comes straight from native code; nothing is copied on the managed side.
    /// </summary>
    public virtual bool copy(IntPtr from, IntPtr to, OdDAI_Attribute attribute) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_copy(swigCPtr, from, to, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the OdRxValue the caller supplies instead of returning a new one, so to should be an
    /// existing wrapper; a null one is sent as a zero pointer.
    /// </summary>
    public virtual void get(IntPtr from, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue to, OdDAI_Attribute attribute) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_get(swigCPtr, from, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(to), OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads from the managed value's native object and writes to the raw address; the native bool
    /// result is returned unchanged.
    /// </summary>
    public virtual bool set(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from, IntPtr to, OdDAI_Attribute attribute) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from), to, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards only the address and the attribute handle.
    /// </summary>
    public virtual void unset(IntPtr what, OdDAI_Attribute attribute) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_unset(swigCPtr, what, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool test(IntPtr what, OdDAI_Attribute attribute) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_test(swigCPtr, what, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No managed allocation happens here; the caller's address is passed straight to native code.
    /// </summary>
    public virtual void create(IntPtr allocatedMemory, OdDAI_Attribute attribute) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_create(swigCPtr, allocatedMemory, OdDAI_Attribute.getCPtr(attribute));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the other operations, destroy takes no attribute, and only the address is forwarded.
    /// </summary>
    public virtual void destroy(IntPtr createdObjectMemory) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeDataLogic_destroy(swigCPtr, createdObjectMemory);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    }
}
