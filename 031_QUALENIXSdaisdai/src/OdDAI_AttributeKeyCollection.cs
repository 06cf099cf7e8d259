/*
 * Wraps a native collection of attribute keys. It offers lookups by attribute or by name, each
 * with a separate inverse variant, plus counting, data block sizing, ordered iteration and buffer
 * helpers. Lookups return non-owning OdDAI_AttributeKey wrappers, or null when native code returns
 * a zero pointer, so disposing a returned key never deletes it. forEachKeyInDeclareOrder bridges a
 * managed delegate to a native function pointer and registers the bridge with DelegateHolder
 * before calling native code. createByType builds a collection for an entity and returns it inside
 * an owning unique-pointer wrapper.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_AttributeKeyCollection : IDisposable {
        /// <summary>
        /// Native handle, set to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private object locker = new object();
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_AttributeKeyCollection(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_AttributeKeyCollection obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~OdDAI_AttributeKeyCollection() {
            Dispose(false);
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    
        protected virtual void Dispose(bool disposing) {
          // Serializes disposal with the finalizer, so an owned collection is deleted once.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                sdai_GlobalsPINVOKE.delete_OdDAI_AttributeKeyCollection(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }
    
    public OdDAI_AttributeKey getByAttribute(OdDAI_Attribute attribute) {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getByAttribute(swigCPtr, OdDAI_Attribute.getCPtr(attribute));
      // A zero pointer means no key matched and becomes null, so callers must check the result
      // before use.
      OdDAI_AttributeKey ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeKey(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as getByAttribute, but it calls a separate native inverse lookup with its own
    /// zero-pointer-to-null mapping.
    /// </summary>
    public OdDAI_AttributeKey getByAttributeInverse(OdDAI_Attribute attribute) {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getByAttributeInverse(swigCPtr, OdDAI_Attribute.getCPtr(attribute));
      OdDAI_AttributeKey ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeKey(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_AttributeKey getByName(string name) {
      // The name is marshaled to native code for the call; the lookup itself happens natively.
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getByName(swigCPtr, name);
      OdDAI_AttributeKey ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeKey(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_AttributeKey getByNameInverse(string name) {
      // Inverse name lookup; a miss again yields null rather than an exception.
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getByNameInverse(swigCPtr, name);
      OdDAI_AttributeKey ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeKey(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A separate native entry point from getByAttribute, with its result also mapped to null on a
    /// zero pointer.
    /// </summary>
    public OdDAI_AttributeKey findByAttribute(OdDAI_Attribute srcAttribute) {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_findByAttribute(swigCPtr, OdDAI_Attribute.getCPtr(srcAttribute));
      OdDAI_AttributeKey ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeKey(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// withInverse is forwarded as given, and native code decides how it changes the count.
    /// </summary>
    public uint getCount(bool withInverse) {
      uint ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getCount(swigCPtr, withInverse);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The size comes straight from native code with no managed adjustment.
    /// </summary>
    public uint getDataBlockSize() {
      uint ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_getDataBlockSize(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forEachKeyInDeclareOrder(sdai_Globals.std_function_bool_const_OdDAI_AttributeKey_pDelegate callBack) {
    // Stays null when no callback is given, so a zero function pointer is passed to native code.
    sdai_Globals.std_function_bool_const_OdDAI_AttributeKey_pDelegateNative callBack_local = null;
    if (callBack != null) {
      // For each call, the bridge turns the native key pointer into a managed OdDAI_AttributeKey,
      // then hands the user's bool answer back to native code.
      callBack_local = (_arg) => {
              return callBack(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<OdDAI_AttributeKey>(_arg));

        };
    }
    // Native code receives a function pointer to the bridging lambda, not to the user's delegate.
    IntPtr ip_callBack = callBack == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callBack_local);
    // Registers the bridging delegate with DelegateHolder. This happens even when it is null.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(callBack_local);
      // The callback runs during this call. A pending native exception is rethrown only after the
      // native call returns.
      sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_forEachKeyInDeclareOrder(swigCPtr, ip_callBack);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// buffer wraps a pointer to a pointer, which gives native code a place to write through.
    /// </summary>
    public void createBuffer(SWIGTYPE_p_p_unsigned_char buffer) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_createBuffer(swigCPtr, SWIGTYPE_p_p_unsigned_char.getCPtr(buffer));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void cleanBuffer(byte buffer) {
      sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_cleanBuffer(swigCPtr, buffer);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static std_unique_ptr_OdDAI_AttributeKeyCollection createByType(OdDAI_KeyCollectionEntityType entityType, OdDAI_Entity entity) {
      // The unique-pointer wrapper is created with ownership true, so it owns the new collection.
      // entityType is passed as its integer value.
      std_unique_ptr_OdDAI_AttributeKeyCollection ret = new std_unique_ptr_OdDAI_AttributeKeyCollection(sdai_GlobalsPINVOKE.OdDAI_AttributeKeyCollection_createByType((int)entityType, OdDAI_Entity.getCPtr(entity)), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native collection owned by this wrapper.
    /// </summary>
    public OdDAI_AttributeKeyCollection() : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeKeyCollection(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    }
}
