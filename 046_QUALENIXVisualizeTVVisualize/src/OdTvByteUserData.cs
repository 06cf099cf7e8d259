/*
 * Wraps a native byte user-data object that holds a data pointer, a size, an ownership mode and a
 * save flag. Each public constructor creates the native object, rethrows any pending native
 * exception, connects director callbacks and registers the instance with the delegate holder. The
 * getters read through the stored handle. Dispose deletes the native object only when this wrapper
 * owns its memory.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OdTvByteUserData : OdTvUserDataOwnedByObj {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdTvByteUserData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvByteUserData obj) {
          // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
          // a NullReferenceException being thrown here.
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // twice. The handle is then zeroed, so later calls skip the native work entirely.
          // base.Dispose still runs on every call.
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TV_Visualize_GlobalsPINVOKE.delete_OdTvByteUserData(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

          public OdTvByteUserData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvByteUserData__SWIG_0(), true) {
          // Native errors are stored as pending and rethrown here, before directors are connected,
          // so a failed native construction never gets callbacks attached.
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();

          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvByteUserData>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }


          /// <summary>
          /// The ownership enum crosses to native code as its integer value.
          /// </summary>
          public OdTvByteUserData(IntPtr pData, uint iSize, OdTvByteUserData_Ownership ownership, bool bSave) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvByteUserData__SWIG_1(pData, iSize, (int)ownership, bSave), true) {
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();

          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvByteUserData>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }


          /// <summary>
          /// This overload and the next omit trailing arguments and call distinct native
          /// constructors rather than passing default values from here.
          /// </summary>
          public OdTvByteUserData(IntPtr pData, uint iSize, OdTvByteUserData_Ownership ownership) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvByteUserData__SWIG_2(pData, iSize, (int)ownership), true) {
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();

          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvByteUserData>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }


          public OdTvByteUserData(IntPtr pData, uint iSize) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvByteUserData__SWIG_3(pData, iSize), true) {
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();

          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvByteUserData>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }


        /// <summary>
        /// Returns the raw native address unchanged, and getSize reports the matching size for the
        /// same object.
        /// </summary>
        public IntPtr getData() {
            IntPtr ret = TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_getData(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint getSize() {
            uint ret = TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_getSize(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getNeedSave() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_getNeedSave(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and takes a raw pointer, so it can be called on a native object before any
        /// wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_getRealClassName(ptr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Relies on swigCPtr already being set, which the chained this(...) constructor guarantees
        /// before any constructor body calls it.
        /// </summary>
        private void SwigDirectorConnect() {
          TV_Visualize_GlobalsPINVOKE.OdTvByteUserData_director_connect(swigCPtr);
        }
    }

}
