/*
 * Wraps a native attribute key record. The record pairs an attribute with a declaration order
 * index, a type offset and size, derived and complex flags, and a data logic object. Each property
 * reads or writes the native field directly, so a change is seen at once through every wrapper
 * around the same key. Keys returned by OdDAI_AttributeKeyCollection lookups are non-owning
 * wrappers. The parameterless constructor creates a key this wrapper owns and frees.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_AttributeKey : IDisposable {
        /// <summary>
        /// Native handle, replaced by a zero handle after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only for keys made by the parameterless constructor or passed in with cMemoryOwn
        /// true.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_AttributeKey(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_AttributeKey obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~OdDAI_AttributeKey() {
            Dispose(false);
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    
        protected virtual void Dispose(bool disposing) {
          // Serializes disposal with the finalizer, so an owned key is deleted once.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                sdai_GlobalsPINVOKE.delete_OdDAI_AttributeKey(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }
    
    /// <summary>
    /// Plain unsigned native field. The setter writes through immediately, with no range check on
    /// the managed side.
    /// </summary>
    public uint declareOrderIndex {
      set {
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_declareOrderIndex_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_declareOrderIndex_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// typeOffset and typeSize are stored exactly as given. Nothing here keeps them consistent with
    /// each other or with OdDAI_AttributeKeyCollection.getDataBlockSize.
    /// </summary>
    public uint typeOffset {
      set {
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_typeOffset_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_typeOffset_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public uint typeSize {
      set {
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_typeSize_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_typeSize_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OdDAI_Attribute attribute {
      set {
        // Only the attribute's native pointer is passed. This wrapper keeps no managed reference
        // to the attribute object, and null is stored as a zero pointer.
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_attribute_set(swigCPtr, OdDAI_Attribute.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_attribute_get(swigCPtr);
        // Each read builds a new non-owning wrapper, so reference equality between two reads is
        // false even for the same native attribute.
        OdDAI_Attribute ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Attribute(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool isDerived {
      set {
        // The flag is written straight into the native key; nothing on the managed side reacts to
        // it.
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_isDerived_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_isDerived_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool isComplex {
      set {
        // Same as isDerived: a direct write with no managed side effects.
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_isComplex_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_isComplex_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OdDAI_AttributeDataLogic dataLogic {
      set {
        // As with attribute, only the native pointer is stored and no managed reference is kept.
        sdai_GlobalsPINVOKE.OdDAI_AttributeKey_dataLogic_set(swigCPtr, OdDAI_AttributeDataLogic.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeKey_dataLogic_get(swigCPtr);
        // Non-owning wrapper. Disposing it only clears its own handle and leaves the key's data
        // logic in place.
        OdDAI_AttributeDataLogic ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_AttributeDataLogic(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native key owned by this wrapper, freed on Dispose or finalization.
    /// </summary>
    public OdDAI_AttributeKey() : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeKey(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    }
}
