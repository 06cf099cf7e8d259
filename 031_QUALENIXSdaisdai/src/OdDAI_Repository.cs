/*
 * Wraps a native repository object for managed code. Each public method forwards to
 * sdai_GlobalsPINVOKE using the pointer in swigCPtr, then throws any exception the native call
 * left in SWIGPendingException. Returned native pointers become managed wrappers through
 * Helpers.GetRXObject, or through the constructors of array and section wrapper types. Methods
 * with a ref parameter pass a native handle by reference and, in a finally block, bring the
 * caller's variable back in line with the handle the native side left. Calls can also run the
 * other way: the public constructor registers callback delegates for methods a managed subclass
 * overrides, and isA, queryX, writeFile and writeStream pick their native entry point from the
 * same override test.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed peer of the native repository. The base chain holds the upcast pointer and the
    /// swigCMemOwn ownership flag that Dispose reads and clears, since neither is declared in this
    /// class.
    /// </summary>
    public class OdDAI_Repository : OdDAI_SessionInstance {
        /// <summary>
        /// Native pointer typed as this class. The base class is given a separately upcast pointer,
        /// so the two values can differ, and each layer has to use its own.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// One field per callback slot, numbered 0 to 25. A slot stays null unless
        /// SwigDirectorConnect finds a managed override for it. Holding the delegates in instance
        /// fields keeps them reachable as long as this wrapper is. Native code keeps only function
        /// pointers made from them, and the garbage collector does not track those.
        /// </summary>
        private SwigDelegateOdDAI_Repository_0 swigDelegate0;
        private SwigDelegateOdDAI_Repository_1 swigDelegate1;
        private SwigDelegateOdDAI_Repository_2 swigDelegate2;
        private SwigDelegateOdDAI_Repository_3 swigDelegate3;
        private SwigDelegateOdDAI_Repository_4 swigDelegate4;
        private SwigDelegateOdDAI_Repository_5 swigDelegate5;
        private SwigDelegateOdDAI_Repository_6 swigDelegate6;
        private SwigDelegateOdDAI_Repository_7 swigDelegate7;
        private SwigDelegateOdDAI_Repository_8 swigDelegate8;
        private SwigDelegateOdDAI_Repository_9 swigDelegate9;
        private SwigDelegateOdDAI_Repository_10 swigDelegate10;
        private SwigDelegateOdDAI_Repository_11 swigDelegate11;
        private SwigDelegateOdDAI_Repository_12 swigDelegate12;
        private SwigDelegateOdDAI_Repository_13 swigDelegate13;
        private SwigDelegateOdDAI_Repository_14 swigDelegate14;
        private SwigDelegateOdDAI_Repository_15 swigDelegate15;
        private SwigDelegateOdDAI_Repository_16 swigDelegate16;
        private SwigDelegateOdDAI_Repository_17 swigDelegate17;
        private SwigDelegateOdDAI_Repository_18 swigDelegate18;
        private SwigDelegateOdDAI_Repository_19 swigDelegate19;
        private SwigDelegateOdDAI_Repository_20 swigDelegate20;
        private SwigDelegateOdDAI_Repository_21 swigDelegate21;
        private SwigDelegateOdDAI_Repository_22 swigDelegate22;
        private SwigDelegateOdDAI_Repository_23 swigDelegate23;
        private SwigDelegateOdDAI_Repository_24 swigDelegate24;
        private SwigDelegateOdDAI_Repository_25 swigDelegate25;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_Repository(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Repository_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_Repository obj) {
            // A null wrapper maps to a zero handle. Any forwarding method that takes a wrapper
            // argument therefore sends null to the native side as a null pointer instead of
            // throwing a NullReferenceException here.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this instance, so two threads disposing at once cannot both reach
        /// the native delete. base.Dispose runs on every call, including repeated ones.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
              if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                // Only an owning wrapper deletes the native object. The flag is cleared before the
                // delete, so no later path through this method can delete it a second time.
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  sdai_GlobalsPINVOKE.delete_OdDAI_Repository(swigCPtr);
                }
                // Zeroing the handle makes a second Dispose skip straight to base.Dispose. It also
                // makes getCPtr return a zero handle for this object from then on.
                swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Converts a generic OdRxObject wrapper to this type by asking the native side to cast its
        /// pointer. It hides the inherited static cast with new, so the result depends on the
        /// static type used in the call.
        /// </summary>
        public static new OdDAI_Repository cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDAI_Repository ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Repository_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // A failed native call records an exception in SWIGPendingException. This check
            // retrieves it and throws it in managed code, so ret is only returned when nothing is
            // pending. The same check follows every forwarding call in this class.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static class descriptor for this type. It hides the inherited desc, so
        /// OdDAI_Repository.desc() and a base-class desc() can return different descriptors.
        /// </summary>
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Repository_desc(), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The runtime descriptor of this instance.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When the runtime type of this object declares its own isA with no parameters, the call
      // goes to the SwigExplicit entry point. Otherwise it goes to the plain one. The test is the
      // same one SwigDirectorConnect uses to decide whether slot 1 gets a delegate.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Repository_isASwigExplicitOdDAI_Repository(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Repository_isA(swigCPtr), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a protocol extension object for protocolClass.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Routing follows the same rule as isA: the SwigExplicit entry point is used only when a
      // subclass declares queryX(OdRxClass). A null protocolClass is passed through as a zero
      // handle.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Repository_queryXSwigExplicitOdDAI_Repository(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Repository_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native repository and takes ownership of it by passing true as cMemoryOwn.
        /// The pending-exception check comes first. SwigDirectorConnect passes swigCPtr to the
        /// native side, so it can only run once the native object exists and this(...) has stored
        /// its pointer.
        /// </summary>
        public OdDAI_Repository() : this(sdai_GlobalsPINVOKE.new_OdDAI_Repository(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Hands this instance to DelegateHolder right after the callback delegates have been
            // created and registered.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
        }

        /// <summary>
        /// Gets the repository name. The setter overload below goes to a different native entry
        /// point.
        /// </summary>
        public string name() {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Repository_name__SWIG_0(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the repository name. The string goes to the native side unchanged, and this method
        /// adds no validation.
        /// </summary>
        public void name(string name) {
            sdai_GlobalsPINVOKE.OdDAI_Repository_name__SWIG_1(swigCPtr, name);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the models as an array wrapper, with false as its second constructor argument.
        /// schemas() passes true at the same position.
        /// </summary>
        public OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator models() {
            OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Model_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Repository_models(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a model identified by the schema's name. The overload below takes a schema
        /// wrapper instead.
        /// </summary>
        public OdDAI_Model createModel(string name, string schemaName) {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_createModel__SWIG_0(swigCPtr, name, schemaName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the name-based overload, but the schema is passed as a pointer. A null schema
        /// reaches the native side as a zero handle through getCPtr.
        /// </summary>
        public OdDAI_Model createModel(string name, OdDAI_Schema schema) {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_createModel__SWIG_1(swigCPtr, name, OdDAI_Schema.getCPtr(schema)), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a model described by modelPtr and returns it. The native call may also replace
        /// modelPtr itself, because its handle is passed by reference.
        /// </summary>
        public OdDAI_Model getModel(ref OdDAI_Model modelPtr) {
          // A null reference is sent as a zero handle. intPtrModelPtr keeps the original value so
          // the finally block can tell whether the native side changed it.
          global::System.IntPtr cPtrModelPtr = modelPtr == null ? global::System.IntPtr.Zero : OdDAI_Model.getCPtr(modelPtr).Handle;
          global::System.IntPtr intPtrModelPtr = cPtrModelPtr;
          try {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModel__SWIG_0(swigCPtr, ref cPtrModelPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } finally {
            // Runs even when a pending exception is thrown. If the native side left zero, the
            // caller's variable becomes null. If it left a different handle, the variable is
            // rebuilt around that handle. If the handle is unchanged, the caller keeps the same
            // wrapper instance. For example, a handle H that comes back as H leaves modelPtr
            // untouched, while H coming back as zero nulls it.
            if (cPtrModelPtr == global::System.IntPtr.Zero)
              modelPtr = null;
            else
              if (cPtrModelPtr != intPtrModelPtr)
                modelPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(cPtrModelPtr, true, true);
          }
        }

        /// <summary>
        /// Read-write counterpart of getModel(ref). It has the same ref protocol and finally block,
        /// but a different native entry point.
        /// </summary>
        public OdDAI_Model getModelRW(ref OdDAI_Model modelPtr) {
          global::System.IntPtr cPtrModelPtr = modelPtr == null ? global::System.IntPtr.Zero : OdDAI_Model.getCPtr(modelPtr).Handle;
          global::System.IntPtr intPtrModelPtr = cPtrModelPtr;
          try {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModelRW__SWIG_0(swigCPtr, ref cPtrModelPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } finally {
            // Same resync rules as in getModel(ref): zero becomes null, a changed handle gets a
            // new wrapper, and an unchanged one keeps the caller's object.
            if (cPtrModelPtr == global::System.IntPtr.Zero)
              modelPtr = null;
            else
              if (cPtrModelPtr != intPtrModelPtr)
                modelPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(cPtrModelPtr, true, true);
          }
        }

        /// <summary>
        /// Looks up a model by name. The overload with no arguments below goes to a separate native
        /// entry point.
        /// </summary>
        public OdDAI_Model getModel(string modelName) {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModel__SWIG_1(swigCPtr, modelName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload with no arguments. The native side decides which model it returns.
        /// </summary>
        public OdDAI_Model getModel() {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModel__SWIG_2(swigCPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Read-write lookup by name. It pairs with getModel(string) in the same way
        /// getModelRW(ref) pairs with getModel(ref).
        /// </summary>
        public OdDAI_Model getModelRW(string modelName) {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModelRW__SWIG_1(swigCPtr, modelName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Read-write counterpart of getModel() with no arguments.
        /// </summary>
        public OdDAI_Model getModelRW() {
            OdDAI_Model ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(sdai_GlobalsPINVOKE.OdDAI_Repository_getModelRW__SWIG_2(swigCPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Deletes a model on the native side. model is passed by reference so the native call can
        /// clear or change the handle, and the finally block carries that result back to the
        /// caller's variable.
        /// </summary>
        public void deleteModel(ref OdDAI_Model model) {
          global::System.IntPtr cPtrModel = model == null ? global::System.IntPtr.Zero : OdDAI_Model.getCPtr(model).Handle;
          global::System.IntPtr intPtrModel = cPtrModel;
          try {
            sdai_GlobalsPINVOKE.OdDAI_Repository_deleteModel(swigCPtr, ref cPtrModel);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          } finally {
            // Runs whether or not an exception was pending. When the native side zeroes the
            // handle, the caller's variable becomes null instead of keeping the old wrapper.
            if (cPtrModel == global::System.IntPtr.Zero)
              model = null;
            else
              if (cPtrModel != intPtrModel)
                model = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(cPtrModel, true, true);
          }
        }

        /// <summary>
        /// Access mode of a named model. The native integer is cast straight to SdaiAccessMode, and
        /// this method does not check that the value is a defined member.
        /// </summary>
        public SdaiAccessMode getModelAccessMode(string modelName) {
            SdaiAccessMode ret = (SdaiAccessMode)sdai_GlobalsPINVOKE.OdDAI_Repository_getModelAccessMode__SWIG_0(swigCPtr, modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload with no arguments. It gets the same unchecked cast from the native integer to
        /// SdaiAccessMode.
        /// </summary>
        public SdaiAccessMode getModelAccessMode() {
            SdaiAccessMode ret = (SdaiAccessMode)sdai_GlobalsPINVOKE.OdDAI_Repository_getModelAccessMode__SWIG_1(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a schema instance whose schema is given by name.
        /// </summary>
        public OdDAI_SchemaInstance createSchemaInstance(string name, string schemaName) {
            OdDAI_SchemaInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SchemaInstance>(sdai_GlobalsPINVOKE.OdDAI_Repository_createSchemaInstance__SWIG_0(swigCPtr, name, schemaName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a schema instance from a schema wrapper. A null schema is passed as a zero
        /// handle.
        /// </summary>
        public OdDAI_SchemaInstance createSchemaInstance(string name, OdDAI_Schema schema) {
            OdDAI_SchemaInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SchemaInstance>(sdai_GlobalsPINVOKE.OdDAI_Repository_createSchemaInstance__SWIG_1(swigCPtr, name, OdDAI_Schema.getCPtr(schema)), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Deletes a schema instance. It uses the same by-reference handle protocol as deleteModel.
        /// </summary>
        public void deleteSchemaInstance(ref OdDAI_SchemaInstance schemaInstance) {
          global::System.IntPtr cPtrSchemaInstance = schemaInstance == null ? global::System.IntPtr.Zero : OdDAI_SchemaInstance.getCPtr(schemaInstance).Handle;
          global::System.IntPtr intPtrSchemaInstance = cPtrSchemaInstance;
          try {
            sdai_GlobalsPINVOKE.OdDAI_Repository_deleteSchemaInstance(swigCPtr, ref cPtrSchemaInstance);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          } finally {
            // A zero handle left by the native side nulls the caller's variable. A changed handle
            // is rewrapped, and an unchanged one keeps the original wrapper.
            if (cPtrSchemaInstance == global::System.IntPtr.Zero)
              schemaInstance = null;
            else
              if (cPtrSchemaInstance != intPtrSchemaInstance)
                schemaInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SchemaInstance>(cPtrSchemaInstance, true, true);
          }
        }

        /// <summary>
        /// The native integer result is cast to OdResult without checking it.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult initialize() {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_initialize(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the schemas as an array wrapper constructed with true as its second argument,
        /// unlike models() and schemaInstances().
        /// </summary>
        public OdArray_OdSmartPtr_OdDAI_Schema_OdObjectsAllocator schemas() {
            OdArray_OdSmartPtr_OdDAI_Schema_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Schema_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Repository_schemas(swigCPtr), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Array of schema instances, constructed with false as its second argument.
        /// </summary>
        public OdArray_OdSmartPtr_OdDAI_SchemaInstance_OdObjectsAllocator schemaInstances() {
            OdArray_OdSmartPtr_OdDAI_SchemaInstance_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_SchemaInstance_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Repository_schemaInstances(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the header section as an RX object wrapper.
        /// </summary>
        public OdDAI_OdHeaderSection getHeaderSection() {
            OdDAI_OdHeaderSection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdDAI_Repository_getHeaderSection(swigCPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The anchor section comes back as an opaque pointer wrapper, constructed with false as
        /// its second argument.
        /// </summary>
        public SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Anchor_t getAnchorSection() {
            SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Anchor_t ret = new SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Anchor_t(sdai_GlobalsPINVOKE.OdDAI_Repository_getAnchorSection(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The reference section is wrapped the same way as the anchor section.
        /// </summary>
        public SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Reference_t getReferenceSection() {
            SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Reference_t ret = new SWIGTYPE_p_OdDAI__SimpleSectionBaseT_OdDAI__Reference_t(sdai_GlobalsPINVOKE.OdDAI_Repository_getReferenceSection(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Signature section kept for reading. getWriteSignatureSection below is a separate native
        /// call.
        /// </summary>
        public OdDAI_SignatureSectionArray getReadSignatureSection() {
            OdDAI_SignatureSectionArray ret = new OdDAI_SignatureSectionArray(sdai_GlobalsPINVOKE.OdDAI_Repository_getReadSignatureSection__SWIG_0(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Signature section used on write. setWriteSignatureSection replaces it.
        /// </summary>
        public OdDAI_SignatureSectionArray getWriteSignatureSection() {
            OdDAI_SignatureSectionArray ret = new OdDAI_SignatureSectionArray(sdai_GlobalsPINVOKE.OdDAI_Repository_getWriteSignatureSection__SWIG_0(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A null array is passed to the native side as a zero handle.
        /// </summary>
        public void setWriteSignatureSection(OdDAI_SignatureSectionArray signatureSection) {
            sdai_GlobalsPINVOKE.OdDAI_Repository_setWriteSignatureSection(swigCPtr, OdDAI_SignatureSectionArray.getCPtr(signatureSection));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads a file using only its path. The two overloads below also take a schema, given as a
        /// name or as a wrapper.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readFile(string fileName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readFile__SWIG_0(swigCPtr, fileName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads a file with the schema given by name.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readFile(string fileName, string schemaName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readFile__SWIG_1(swigCPtr, fileName, schemaName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads a file with the schema given as a wrapper. A null schema is passed as a zero
        /// handle.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readFile(string fileName, OdDAI_Schema schema) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readFile__SWIG_2(swigCPtr, fileName, OdDAI_Schema.getCPtr(schema));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses spfBuf as in-memory content instead of a file path. The string is passed to the
        /// native side unchanged.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readBuffer(string spfBuf) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readBuffer(swigCPtr, spfBuf);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads from a stream wrapper. A null stream is passed as a zero handle.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readStream(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readStream__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Stream read with the schema given by name.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readStream(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, string schemaName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readStream__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), schemaName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Stream read with the schema given as a wrapper.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult readStream(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, OdDAI_Schema schema) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Repository_readStream__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), OdDAI_Schema.getCPtr(schema));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it can read a file's header section without creating a repository first.
        /// </summary>
        public static OdDAI_OdHeaderSection readHeaderSection(string fileName) {
            OdDAI_OdHeaderSection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdDAI_Repository_readHeaderSection__SWIG_0(fileName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static stream variant of readHeaderSection.
        /// </summary>
        public static OdDAI_OdHeaderSection readHeaderSection(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream) {
            OdDAI_OdHeaderSection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdDAI_Repository_readHeaderSection__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream)), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Virtual, so a managed subclass can override it. Native code reaches such an override
      /// through slot 22. When an override exists, calling base.writeFile from it still finds the
      /// subclass method through the runtime type and uses the SwigExplicit entry point.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult writeFile(string filename, bool saveLogFile) {
    // swigMethodTypes22 holds (string, bool), so only an override with exactly these parameters
    // switches the entry point. An override of writeFile(string) affects only the overload below.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("writeFile", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_Repository_writeFileSwigExplicitOdDAI_Repository__SWIG_0(swigCPtr, filename, saveLogFile) : sdai_GlobalsPINVOKE.OdDAI_Repository_writeFile__SWIG_0(swigCPtr, filename, saveLogFile));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Single-argument writeFile. Its override check uses swigMethodTypes23, which is (string).
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult writeFile(string filename) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("writeFile", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_Repository_writeFileSwigExplicitOdDAI_Repository__SWIG_1(swigCPtr, filename) : sdai_GlobalsPINVOKE.OdDAI_Repository_writeFile__SWIG_1(swigCPtr, filename));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Stream variant with saveLogFile. Its override check uses swigMethodTypes24, which is
      /// (OdStreamBuf, bool).
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult writeStream(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, bool saveLogFile) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("writeStream", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_Repository_writeStreamSwigExplicitOdDAI_Repository__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), saveLogFile) : sdai_GlobalsPINVOKE.OdDAI_Repository_writeStream__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), saveLogFile));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Stream variant with one argument. Its override check uses swigMethodTypes25, which is
      /// (OdStreamBuf).
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult writeStream(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("writeStream", swigMethodTypes25) ? sdai_GlobalsPINVOKE.OdDAI_Repository_writeStreamSwigExplicitOdDAI_Repository__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream)) : sdai_GlobalsPINVOKE.OdDAI_Repository_writeStream__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream)));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the owning session. Its GetRXObject flags are false and true, as for desc and
        /// appServices.
        /// </summary>
        public OdDAI_Session session() {
            OdDAI_Session ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Session>(sdai_GlobalsPINVOKE.OdDAI_Repository_session(swigCPtr), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native side whether a model with this name exists, without creating a wrapper
        /// for it.
        /// </summary>
        public bool hasModel(string modelName) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Repository_hasModel(swigCPtr, modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Attaches this repository to host app services and an owner object. Either argument may
        /// be null and is then passed as a zero handle.
        /// </summary>
        public void attachTo(OdDAIHostAppServicesBase svcs, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject owner) {
            sdai_GlobalsPINVOKE.OdDAI_Repository_attachTo(swigCPtr, OdDAIHostAppServicesBase.getCPtr(svcs), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(owner));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Counterpart of attachTo. It takes no arguments.
        /// </summary>
        public void detach() {
            sdai_GlobalsPINVOKE.OdDAI_Repository_detach(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the owner that was given to attachTo, as seen by the native side.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdRxObject attachedTo() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_Repository_attachedTo(swigCPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the host app services given to attachTo, as seen by the native side.
        /// </summary>
        public OdDAIHostAppServicesBase appServices() {
            OdDAIHostAppServicesBase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAIHostAppServicesBase>(sdai_GlobalsPINVOKE.OdDAI_Repository_appServices(swigCPtr), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Attaches a disk folder. The folder handle is passed by reference, so the caller's
        /// variable may be nulled or replaced afterwards.
        /// </summary>
        public void attachDiskFolder(ref OdDAI_DiskFolder pDiskFolder) {
          global::System.IntPtr cPtrPDiskFolder = pDiskFolder == null ? global::System.IntPtr.Zero : OdDAI_DiskFolder.getCPtr(pDiskFolder).Handle;
          global::System.IntPtr intPtrPDiskFolder = cPtrPDiskFolder;
          try {
            sdai_GlobalsPINVOKE.OdDAI_Repository_attachDiskFolder(swigCPtr, ref cPtrPDiskFolder);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          } finally {
            // Same resync rules as the other by-reference methods: zero becomes null, a changed
            // handle is rewrapped, and an unchanged one keeps the caller's object.
            if (cPtrPDiskFolder == global::System.IntPtr.Zero)
              pDiskFolder = null;
            else
              if (cPtrPDiskFolder != intPtrPDiskFolder)
                pDiskFolder = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DiskFolder>(cPtrPDiskFolder, true, true);
          }
        }

        /// <summary>
        /// Returns the disk folder as the native side currently reports it.
        /// </summary>
        public OdDAI_DiskFolder diskFolder() {
            OdDAI_DiskFolder ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DiskFolder>(sdai_GlobalsPINVOKE.OdDAI_Repository_diskFolder(swigCPtr), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native side for the class name behind an arbitrary pointer. It is protected and
        /// static, so subclasses can call it without an instance.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Repository_getRealClassName(ptr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static factory that gets a new native repository from OdDAI_Repository_createObject
        /// instead of new_OdDAI_Repository, and wraps it through GetRXObject.
        /// </summary>
        public static OdDAI_Repository createObject() {
            OdDAI_Repository ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Repository>(sdai_GlobalsPINVOKE.OdDAI_Repository_createObject(), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds the callback table. Each of the 26 slots gets a delegate only if the runtime type
        /// overrides the matching method with the exact parameter types, and all slots, including
        /// null ones, go to the native side in one call. The slot order here has to match the
        /// delegate types and the swigMethodTypes arrays.
        /// </summary>
        private void SwigDirectorConnect() {
          // On a plain OdDAI_Repository no method passes the subclass test, so every slot stays
          // null.
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdDAI_Repository_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdDAI_Repository_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdDAI_Repository_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdDAI_Repository_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdDAI_Repository_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdDAI_Repository_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdDAI_Repository_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdDAI_Repository_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdDAI_Repository_8(SwigDirectorMethodsubSetAttributes);
          if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdDAI_Repository_9(SwigDirectorMethodsubWorldDraw);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdDAI_Repository_10(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdDAI_Repository_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdDAI_Repository_12(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdDAI_Repository_13(SwigDirectorMethodowningModel);
          // isInstanceOf has two overloads. Slot 14 matches (string) and slot 15 matches
          // (OdDAI_Entity), so a subclass that overrides only one of them fills only one slot.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdDAI_Repository_14(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdDAI_Repository_15(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateOdDAI_Repository_16(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateOdDAI_Repository_17(SwigDirectorMethodisKindOf__SWIG_1);
          // getInstanceType has no parameters. Its test uses the empty swigMethodTypes18.
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateOdDAI_Repository_18(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateOdDAI_Repository_19(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateOdDAI_Repository_20(SwigDirectorMethodtestAttr__SWIG_0);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateOdDAI_Repository_21(SwigDirectorMethodtestAttr__SWIG_1);
          // writeFile has two overloads that share a name. The parameter arrays 22 and 23 decide
          // which slot an override fills.
          if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateOdDAI_Repository_22(SwigDirectorMethodwriteFile__SWIG_0);
          if (SwigDerivedClassHasMethod("writeFile", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateOdDAI_Repository_23(SwigDirectorMethodwriteFile__SWIG_1);
          // writeStream overloads are split the same way, using swigMethodTypes24 and 25.
          if (SwigDerivedClassHasMethod("writeStream", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateOdDAI_Repository_24(SwigDirectorMethodwriteStream__SWIG_0);
          if (SwigDerivedClassHasMethod("writeStream", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateOdDAI_Repository_25(SwigDirectorMethodwriteStream__SWIG_1);
          // Delegates are passed positionally. A null slot is sent as a null function pointer.
          sdai_GlobalsPINVOKE.OdDAI_Repository_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
        }

        /// <summary>
        /// Tests whether the runtime type declares its own version of a method, matched by name and
        /// exact parameter types among public and non-public instance methods.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false when the type is OdDAI_Repository itself or one of its
            // ancestors, so only a strictly derived declaring type counts. For example, in class R
            // : OdDAI_Repository overriding writeFile(string), GetMethod returns R's method and
            // the result is true. On a plain OdDAI_Repository, the method is declared by
            // OdDAI_Repository and the result is false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Repository));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Callback for slot 0. It wraps the incoming class pointer, calls the virtual queryX, and
        /// returns the raw handle, which is zero when queryX returns null.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Callback for slot 1. It returns the handle of the descriptor from the overridden isA.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Callback for copyFrom. Managed exceptions are caught and reported to the native side
        /// here instead of being left to cross the callback boundary.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (global::System.Exception e) {
            sdai_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The drawable type is returned as its integer value, because the callback signature uses
        /// int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }

        /// <summary>
        /// Callback for isPersistent. There is no catch block, so this method does not convert an
        /// exception thrown by the override.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }

        /// <summary>
        /// Callback for id. Because it must produce a value, each catch reports the exception to
        /// the native side and then throws it again, since no fallback handle exists to return.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            global::System.Func<global::System.IntPtr> call = () => {
              try {
                // A null result from id() becomes a zero handle through getCPtr.
                HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                return ret.Handle;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (global::System.Exception e) {
                sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
              }
            };
            // The lambda runs right away. Its result, or its rethrown exception, is the outcome of
            // this callback.
            return call();
        }

        /// <summary>
        /// Callback for setGsNode. It has the same catch chain as copyFrom and returns nothing.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (global::System.Exception e) {
            sdai_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Returns the handle of the overridden gsNode result, which is zero for null.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the traits pointer and returns the attribute flags from the override.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
            return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
        }

        /// <summary>
        /// Wraps the world-draw pointer for the overridden subWorldDraw and returns its result.
        /// </summary>
        private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
            return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
        }

        /// <summary>
        /// Viewport draw callback. It uses the same catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            sdai_Globals.throw_native_OdError(e);
          }
          catch (global::System.Exception e) {
            sdai_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Returns the viewport-draw flags for the given viewport-draw pointer.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Callback for subRegenSupportFlags. It takes no arguments and returns the flags from the
        /// override.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the handle of the owning model, which is zero when the override returns null.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
            return OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// Name-based isInstanceOf. The string arrives already marshaled.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-based isInstanceOf. It wraps the entity pointer before calling the override.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
            return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Name-based isKindOf, slot 16.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return isKindOf(entityName);
        }

        /// <summary>
        /// Entity-based isKindOf, slot 17.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
            return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the handle of the entity reported as this instance's type.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
            return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Callback for getAttr. It uses the same wrap, report and rethrow pattern as id, because a
        /// value has to be returned or the call has to fail.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
            global::System.Func<global::System.IntPtr> call = () => {
              try {
                // getCPtr maps a null attribute value to a zero handle.
                HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
                return ret.Handle;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                sdai_Globals.throw_native_OdError(e);
                throw e;
              }
              catch (global::System.Exception e) {
                sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
              }
            };
            return call();
        }

        /// <summary>
        /// Name-based testAttr, slot 20.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
            return testAttr(attrName);
        }

        /// <summary>
        /// Attribute-based testAttr. Its GetRXObject arguments are true and false, unlike the false
        /// and false used by most other callbacks here.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
            return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// filename arrives as a UTF-16 string, because the parameter is marshaled as LPWStr. The
        /// OdResult from the override is returned as an int.
        /// </summary>
        private int SwigDirectorMethodwriteFile__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, bool saveLogFile) {
            return (int)writeFile(filename, saveLogFile);
        }

        /// <summary>
        /// Single-argument writeFile callback. It has the same marshaling and int conversion.
        /// </summary>
        private int SwigDirectorMethodwriteFile__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename) {
            return (int)writeFile(filename);
        }

        /// <summary>
        /// The stream pointer is wrapped with true and false as GetRXObject arguments before the
        /// virtual writeStream is called. A subclass that calls base.writeStream from there reaches
        /// the SwigExplicit entry point.
        /// </summary>
        private int SwigDirectorMethodwriteStream__SWIG_0(global::System.IntPtr pStream, bool saveLogFile) {
            return (int)writeStream(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStream, true, false), saveLogFile);
        }

        /// <summary>
        /// writeStream callback with one argument.
        /// </summary>
        private int SwigDirectorMethodwriteStream__SWIG_1(global::System.IntPtr pStream) {
            return (int)writeStream(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStream, true, false));
        }

      /// <summary>
      /// Parameter type lists, indexed like the callback slots. SwigDerivedClassHasMethod uses them
      /// to pick one overload by exact signature. For example, 22 holds (string, bool) and 23 holds
      /// (string), so each writeFile overload is tested separately.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      /// <summary>
      /// An empty array matches only the overload with no parameters, here isA.
      /// </summary>
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
      private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
      private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
      private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };
      /// <summary>
      /// The order inside an array must match the order of the method's parameters, because
      /// GetMethod matches positionally.
      /// </summary>
      private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(bool) };
      private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(bool) };
      private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };

      /// <summary>
      /// Callback signatures as seen from native code. Object arguments and results cross as
      /// IntPtr, and enums and OdResult cross as int or uint. Slot numbers match the swigDelegate
      /// fields and the argument order of director_connect.
      /// </summary>
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_0(global::System.IntPtr protocolClass);
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_1();
      public delegate void SwigDelegateOdDAI_Repository_2(global::System.IntPtr pSource);
      public delegate int SwigDelegateOdDAI_Repository_3();
      public delegate bool SwigDelegateOdDAI_Repository_4();
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_5();
      public delegate void SwigDelegateOdDAI_Repository_6(global::System.IntPtr arg0);
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_7();
      public delegate uint SwigDelegateOdDAI_Repository_8(global::System.IntPtr arg0);
      public delegate bool SwigDelegateOdDAI_Repository_9(global::System.IntPtr arg0);
      public delegate void SwigDelegateOdDAI_Repository_10(global::System.IntPtr arg0);
      public delegate uint SwigDelegateOdDAI_Repository_11(global::System.IntPtr vd);
      public delegate uint SwigDelegateOdDAI_Repository_12();
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_13();
      /// <summary>
      /// Entity names cross as strings, using default string marshaling.
      /// </summary>
      public delegate bool SwigDelegateOdDAI_Repository_14(string entityName);
      public delegate bool SwigDelegateOdDAI_Repository_15(global::System.IntPtr entityDef);
      public delegate bool SwigDelegateOdDAI_Repository_16(string entityName);
      public delegate bool SwigDelegateOdDAI_Repository_17(global::System.IntPtr entityDef);
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_18();
      public delegate global::System.IntPtr SwigDelegateOdDAI_Repository_19(string attrName);
      public delegate bool SwigDelegateOdDAI_Repository_20(string attrName);
      public delegate bool SwigDelegateOdDAI_Repository_21(global::System.IntPtr attribute);
      /// <summary>
      /// Only the writeFile callbacks force LPWStr marshaling. Their director methods carry the
      /// same attribute on filename.
      /// </summary>
      public delegate int SwigDelegateOdDAI_Repository_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename, bool saveLogFile);
      public delegate int SwigDelegateOdDAI_Repository_23([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filename);
      /// <summary>
      /// The stream crosses as a raw pointer and is wrapped on the managed side by the director
      /// method.
      /// </summary>
      public delegate int SwigDelegateOdDAI_Repository_24(global::System.IntPtr pStream, bool saveLogFile);
      public delegate int SwigDelegateOdDAI_Repository_25(global::System.IntPtr pStream);
      
    }

}
