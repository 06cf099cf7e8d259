/*
 * Wraps a native attribute data block, which holds a value and a type path, in a managed object
 * that may or may not own the native memory. Every call passes the stored handle to a native entry
 * point in sdai_GlobalsPINVOKE. It then checks for a pending native exception and rethrows it in
 * managed code before any result is returned. Objects built by the public constructors own their
 * native block and free it on Dispose or finalization. Objects built from a returned pointer with
 * cMemoryOwn false only borrow it, as do the wrappers handed out by the value and typePath
 * getters.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_AttributeDataBlock : IDisposable {
        /// <summary>
        /// Handle to the native block. It is replaced by a zero handle once disposed, so any later
        /// call passes a zero pointer to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native block. It is cleared before the
        /// delete, so a second Dispose cannot delete the block again.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_AttributeDataBlock(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_AttributeDataBlock obj) {
            // A null wrapper maps to a zero handle, so static calls and argument passing never
            // throw a managed null reference here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~OdDAI_AttributeDataBlock() {
            // Finalizer path, which frees owned native memory if Dispose was never called.
            Dispose(false);
        }
    
        public void Dispose() {
            Dispose(true);
            // The native memory is already released, so the finalizer would have nothing left to
            // do.
            global::System.GC.SuppressFinalize(this);
        }
    
        protected virtual void Dispose(bool disposing) {
          // Locking serializes Dispose with the finalizer or other threads, so an owned pointer is
          // deleted at most once.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                sdai_GlobalsPINVOKE.delete_OdDAI_AttributeDataBlock(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }
    
    /// <summary>
    /// Allocates a new native block owned by this wrapper.
    /// </summary>
    public OdDAI_AttributeDataBlock() : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeDataBlock__SWIG_0(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native code builds a separate block from rightValue, and this wrapper owns that copy. A null
    /// rightValue is passed as a zero pointer.
    /// </summary>
    public OdDAI_AttributeDataBlock(OdDAI_AttributeDataBlock rightValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeDataBlock__SWIG_1(OdDAI_AttributeDataBlock.getCPtr(rightValue)), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsEqual(OdDAI_AttributeDataBlock rightValue) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_IsEqual(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(rightValue));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_AttributeDataBlock Assign(OdDAI_AttributeDataBlock rightValue) {
      // Changes this block through native code. The returned wrapper is built with cMemoryOwn
      // false, so disposing it never frees native memory.
      OdDAI_AttributeDataBlock ret = new OdDAI_AttributeDataBlock(sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_Assign(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(rightValue)), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string toString() {
      string ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_toString(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void unset() {
      sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_unset(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so getFrom may be null; it then reaches native code as a zero pointer.
    /// </summary>
    public static string getValueSpecifiedTypePath(OdDAI_AttributeDataBlock getFrom) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_getValueSpecifiedTypePath(OdDAI_AttributeDataBlock.getCPtr(getFrom));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_ADB_Value value {
      set {
        sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_value_set(swigCPtr, OdDAI_ADB_Value.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_value_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the wrapper does not own the pointer, so
        // disposing it leaves this block's value untouched.
        OdDAI_ADB_Value ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_ADB_Value(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OdDAI_SafePathHolder typePath {
      set {
        sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_typePath_set(swigCPtr, OdDAI_SafePathHolder.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AttributeDataBlock_typePath_get(swigCPtr);
        // Each read builds a fresh non-owning wrapper, so two reads never return the same managed
        // object.
        OdDAI_SafePathHolder ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_SafePathHolder(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    }
}
