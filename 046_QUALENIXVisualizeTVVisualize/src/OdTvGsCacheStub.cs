namespace QUALENIX.Visualize.TV_Visualize {
    /// <summary>
    /// The C#-Language wrapping class for QUALENIX .Net Library 'OdTvGsCacheStub' class
    /// </summary>
    /// <seealso cref="QUALENIX.Visualize.TV_Visualize.OdTvHandledIObject" />
    public class OdTvGsCacheStub : OdTvHandledIObject {
        /// <summary>
        /// This is a separate pointer to the native cache stub. The base class holds the upcast
        /// pointer, so calls specific to the stub must use this field.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This object is never locked. Disposal synchronises on the instance itself.
        /// </summary>
        private object locker = new object();

        /// <summary>Internal SWIG engine constructor.</summary>
        /// <param name="cPtr">The cPtr.</param>
        /// <param name="cMemoryOwn">if set to <c>true</c> [c memory own].</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvGsCacheStub(System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_SWIGUpcast(cPtr), cMemoryOwn) {
            // Through the HandleRef the wrapper stays alive for the length of each native call
            // that uses it, so finalization cannot free the stub during such a call.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>Internal SWIG engine helper function.</summary>
        /// <param name="obj">Object to get native C handle reference for.</param>
        /// <returns>Native C handle reference</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvGsCacheStub obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <exclude />
        protected override void Dispose(bool disposing) {
            // Locking the instance lets a finalizer and an explicit Dispose run one after the
            // other. Together with clearing ownership first, this limits the native delete to one
            // call.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TV_Visualize_GlobalsPINVOKE.delete_OdTvGsCacheStub(swigCPtr);
                    }
                    // The handle is cleared even for non-owning wrappers. Any later use passes a
                    // null pointer and not a freed address.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the name of the original object.
        /// </summary>
        /// <param name="rc">The function execution result</param>
        /// <returns>string Object name.</returns>
        public virtual string getName(ref OdTvResult rc) {
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getName__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Returns the name of the original object.
        /// </summary>
        /// <returns>string Object name.</returns>
        public virtual string getName() {
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getName__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gets the extents of the object depending on an extents type.
        /// </summary>
        /// <param name="ext">Extents</param>
        /// <param name="eType">Extents type that may be used for caching.</param>
        /// <returns>OdTvResult   The function execution result.</returns>
        public virtual OdTvResult getExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext, OdTv_ExtentsType eType) {
            // ext is filled in by the engine through its native pointer. The caller must pass an
            // existing OdGeExtents3d and read the result from it. Only the returned status says
            // whether it was written. The enum is narrowed to int for the interop call.
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext), (int)eType);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Gets the extents of the object.
        /// </summary>
        /// <param name="ext">Extents</param>
        /// <returns>OdTvResult   The function execution result.</returns>
        public virtual OdTvResult getExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
            // This overload does not pass an extents type. The engine's choice in that case is not
            // visible here.
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the type of the original object.
        /// </summary>
        /// <param name="rc">The function execution result</param>
        /// <returns>OdTvEntityId::EntityTypes    Entity type.</returns>
        public virtual OdTvEntityId_EntityTypes getOriginalObjectType(ref OdTvResult rc) {
            // The native integer is cast straight to the enum with no range check. An unknown
            // native value becomes an unnamed enum value and does not cause an exception.
            OdTvEntityId_EntityTypes ret = (OdTvEntityId_EntityTypes)TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getOriginalObjectType__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Returns the type of the original object.
        /// </summary>
        /// <returns>OdTvEntityId::EntityTypes    Entity type.</returns>
        public virtual OdTvEntityId_EntityTypes getOriginalObjectType() {
            OdTvEntityId_EntityTypes ret = (OdTvEntityId_EntityTypes)TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getOriginalObjectType__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <exclude />
        protected static string getRealClassName(System.IntPtr ptr){
            // The native class name is read from a raw pointer so that the wrapper type can be
            // chosen before a wrapper is built.
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsCacheStub_getRealClassName(ptr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
