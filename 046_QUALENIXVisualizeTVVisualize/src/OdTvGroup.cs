namespace QUALENIX.Visualize.TV_Visualize {
    /// <summary>
    /// The C#-Language wrapping class for QUALENIX .Net Library 'OdTvGroup' class
    /// </summary>
    /// <seealso cref="QUALENIX.Visualize.TV_Visualize.OdTvSceneIObject" />
    public class OdTvGroup : OdTvSceneIObject {
        /// <summary>
        /// Holds the pointer to the native group itself, kept apart from the base class pointer,
        /// which the base constructor receives after the upcast. Every native call in this class
        /// must pass this handle and not the base one.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This lock object is never taken here. Dispose locks on the instance itself, so code that
        /// locks this wrapper elsewhere will contend with disposal.
        /// </summary>
        private object locker = new object();

        /// <summary>Internal SWIG engine constructor.</summary>
        /// <param name="cPtr">The cPtr.</param>
        /// <param name="cMemoryOwn">if set to <c>true</c> [c memory own].</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvGroup(System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGroup_SWIGUpcast(cPtr), cMemoryOwn) {
            // The HandleRef keeps this wrapper reachable while a native call that uses swigCPtr is
            // running. Without it the collector could finalize the wrapper and free the native
            // group mid-call.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>Internal SWIG engine helper function.</summary>
        /// <param name="obj">Object to get native C handle reference for.</param>
        /// <returns>Native C handle reference</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvGroup obj) {
            // A null wrapper maps to a zero handle, so native code receives a null pointer and not
            // a managed NullReferenceException. This lets a null argument be passed through to the
            // engine.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <exclude />
        protected override void Dispose(bool disposing) {
            // Locking the instance makes disposal from a finalizer and from an explicit Dispose
            // call mutually exclusive, so the native delete below runs at most once.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Only a wrapper that owns the native memory deletes it. Ownership is cleared
                    // before the delete so that a second pass through Dispose, even a reentrant
                    // one, cannot free the same object twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TV_Visualize_GlobalsPINVOKE.delete_OdTvGroup(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the memory. After
                    // disposal getCPtr returns a null pointer, not a dangling one.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // The base class is disposed after this class has released its own pointer. It
                // still runs when the handle was already zero, so base cleanup is never skipped.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Gets object name.
        /// </summary>
        /// <param name="rc">The function execution result</param>
        /// <returns>string  Object name.</returns>
        public virtual string getName(ref OdTvResult rc) {
            // This overload also reports a status through rc. The overload without rc gives the
            // caller no status at all.
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGroup_getName__SWIG_0(swigCPtr, ref rc);
            // Native code cannot throw across the interop boundary. It records an exception, and
            // this check rethrows it in managed code before a possibly meaningless return value is
            // used. Every wrapper method below follows the same pattern.
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Gets object name.
        /// </summary>
        /// <returns>string  Object name.</returns>
        public virtual string getName() {
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGroup_getName__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets object name.
        /// </summary>
        /// <param name="sName">Object name.</param>
        /// <returns>OdTvResult  The function execution result.</returns>
        public virtual OdTvResult setName(string sName) {
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGroup_setName(swigCPtr, sName);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <param name="name">Entity name</param>
        /// <param name="rc">The function execution result</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendEntity(string name, ref OdTvResult rc) {
            // The returned id wrapper is created as owner of its native copy, so disposing or
            // finalizing it frees that copy. The entity itself stays in the group.
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendEntity__SWIG_0(swigCPtr, name, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <param name="name">Entity name</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendEntity(string name) {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendEntity__SWIG_1(swigCPtr, name), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }



        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendEntity() {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendEntity__SWIG_2(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <param name="blockId">Block ID</param>
        /// <param name="name">Entity name</param>
        /// <param name="rc">The function execution result</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendInsert(OdTvBlockId blockId, string name, ref OdTvResult rc) {
            // A null blockId reaches native code as a zero pointer through getCPtr. How the engine
            // treats that is reported only through rc and any pending exception.
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendInsert__SWIG_0(swigCPtr, OdTvBlockId.getCPtr(blockId), name, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <param name="blockId">Block ID</param>
        /// <param name="name">Entity name</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendInsert(OdTvBlockId blockId, string name) {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendInsert__SWIG_1(swigCPtr, OdTvBlockId.getCPtr(blockId), name), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Appends new entity to the group.
        /// </summary>
        /// <param name="blockId">Block ID</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendInsert(OdTvBlockId blockId) {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendInsert__SWIG_2(swigCPtr, OdTvBlockId.getCPtr(blockId)), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends new sub-group to the group.
        /// </summary>
        /// <param name="name">Group name</param>
        /// <param name="rc">The function execution result</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendGroup(string name, ref OdTvResult rc) {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendGroup__SWIG_0(swigCPtr, name, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Appends new sub-group to the group.
        /// </summary>
        /// <param name="name">Group name</param>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendGroup(string name) {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendGroup__SWIG_1(swigCPtr, name), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Appends new sub-group to the group.
        /// </summary>
        /// <returns>OdTvEntityId  Created object</returns>
        public virtual OdTvEntityId appendGroup() {
            OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_appendGroup__SWIG_2(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }



        /// <summary>
        /// Removes entity from group.
        /// </summary>
        /// <param name="id">Entity id reference</param>
        /// <returns>OdTvResult  The function execution result.</returns>
        public virtual OdTvResult removeEntity(OdTvEntityId id) {
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGroup_removeEntity(swigCPtr, OdTvEntityId.getCPtr(id));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates object entity iterator.
        /// </summary>
        /// <param name="rc">The function execution result.</param>
        /// <returns>OdTvEntitiesIteratorPtr    Returns smart pointer to created iterator</returns>
        public virtual OdTvEntitiesIterator getEntitiesIterator(ref OdTvResult rc) {
            // The iterator is built through the shared helper with both flags set to true, not
            // through a direct constructor. The caller receives a wrapper that takes part in
            // releasing the native iterator and should dispose of it when finished.
            OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvGroup_getEntitiesIterator__SWIG_0(swigCPtr, ref rc), true, true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Creates object entity iterator.
        /// </summary>
        /// <returns>OdTvEntitiesIteratorPtr    Returns smart pointer to created iterator</returns>
        public virtual OdTvEntitiesIterator getEntitiesIterator() {
            OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvGroup_getEntitiesIterator__SWIG_1(swigCPtr), true, true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gets whether the object is empty.
        /// </summary>
        /// <param name="rc">Returns result.</param>
        /// <returns>bool True if the object is empty and false otherwise.</returns>
        public virtual bool isEmpty(ref OdTvResult rc) {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGroup_isEmpty__SWIG_0(swigCPtr, ref rc);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Gets whether the object is empty.
        /// </summary>
        /// <returns>bool True if the object is empty and false otherwise.</returns>
        public virtual bool isEmpty() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGroup_isEmpty__SWIG_1(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets visual style ID.
        /// </summary>
        /// <param name="vsId">Visual style ID.</param>
        /// <returns>OdTvResult   The function execution result.</returns>
        public virtual OdTvResult setVisualStyle(OdTvVisualStyleId vsId) {
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGroup_setVisualStyle(swigCPtr, OdTvVisualStyleId.getCPtr(vsId));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gets visual style ID.
        /// </summary>
        /// <param name="rc">Receives the result of function execution.</param>
        /// <returns>OdTvVisualStyleId    Visual style ID.</returns>
        public virtual OdTvVisualStyleId getVisualStyle(ref OdTvResult rc) {
            // The visual style id is returned as a new owning wrapper. Each call yields a separate
            // object that must be disposed of independently.
            OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_getVisualStyle__SWIG_0(swigCPtr, ref rc), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Gets visual style ID.
        /// </summary>
        /// <returns>OdTvVisualStyleId    Visual style ID.</returns>
        public virtual OdTvVisualStyleId getVisualStyle() {
            OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGroup_getVisualStyle__SWIG_1(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Copies the current object to the specified group.
        /// </summary>
        /// <param name="targetGroupId">The id of the group to which the current object should be copied.</param>
        /// <returns>OdTvResult   The function execution result.</returns>
        public virtual OdTvResult copyTo(OdTvEntityId targetGroupId) {
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGroup_copyTo__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(targetGroupId));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }



        /// <summary>
        /// Copies the current object to the specified group.
        /// </summary>
        /// <param name="targetGroupId">The id of the group to which the current object should be copied.</param>
        /// <param name="pResolver">The attribute resolver object that describes the attributes that need not be copied.</param>
        /// <returns>OdTvResult   The function execution result.</returns>
        public virtual OdTvResult copyTo(OdTvEntityId targetGroupId, OdTvAttributeResolver pResolver) {
            // A null resolver is passed as a zero pointer, which should match the behaviour of the
            // overload that takes no resolver only if the engine treats them alike. Nothing here
            // checks that.
            OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGroup_copyTo__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(targetGroupId), OdTvAttributeResolver.getCPtr(pResolver));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <exclude />
        protected static string getRealClassName(System.IntPtr ptr){
            // This is static and takes a raw pointer, so the real native class name can be found
            // before any wrapper exists. That lets a wrapper of the matching derived type be
            // chosen.
            string ret = TV_Visualize_GlobalsPINVOKE.OdTvGroup_getRealClassName(ptr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
