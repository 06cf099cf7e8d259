/*
 * Wraps native SDAI objects for managed code: a session validation notifier and five unordered set
 * aggregates holding booleans, doubles, enums, ints and logicals. Each class keeps its own
 * HandleRef to the native object and gives its base class the pointer returned by the matching
 * upcast call. Each method forwards to a sdai_GlobalsPINVOKE entry point and then, in every method
 * except Assign, rethrows any exception the native side left pending. Dispose deletes the native
 * object only while swigCMemOwn is set, then zeroes the handle. createAggrInstance hands each new
 * aggregate either to the current memory transaction or to the caller.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Forwards validation results to a native notifier that works with an OdDAI_Session. The
    /// session can be given at creation through createObject(session), or attached later through
    /// setSession.
    /// </summary>
    public class OdDAI_SessionValidationNotifier : OdDAI_ValidationNotifier {
        /// <summary>
        /// Native pointer held by this class itself. The base class gets the result of the upcast
        /// call instead of this value. Dispose resets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer and creates nothing. cMemoryOwn is handed to the base
        /// class, and Dispose deletes the native object only while swigCMemOwn is true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SessionValidationNotifier(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
            // HandleRef keeps this wrapper reachable for the length of each native call that
            // receives swigCPtr, so it cannot be collected partway through the call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument gives a zero HandleRef, so null reaches the native call as a null
        /// pointer instead of throwing here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SessionValidationNotifier obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance. The owner flag is cleared before the native delete,
        /// and the handle is zeroed whether or not this wrapper owned it, so a second Dispose skips
        /// the delete and goes straight to the base. The base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SessionValidationNotifier(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Wraps the pointer returned by the native cast of pObj as this type. The
        /// pending-exception check runs after the wrapper is built, so a native failure throws and
        /// the built wrapper is discarded.
        /// </summary>
        public static OdDAI_SessionValidationNotifier cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDAI_SessionValidationNotifier ret = (OdDAI_SessionValidationNotifier)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SessionValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // The native call records an error instead of throwing. This check rethrows it;
            // without the check, ret would be returned as if the call had succeeded.
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns the class descriptor the native side gives
        /// for this type, whereas isA asks the object behind swigCPtr.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_desc(), false, true);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native object behind this wrapper for its class descriptor. After Dispose,
        /// swigCPtr is zero and that zero pointer is what gets passed.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_isA(swigCPtr), false, true);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwards the protocol query to the native object. The result comes back typed only as
        /// OdRxObject, whatever protocolClass was asked for.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native notifier with no session passed. setSession can attach one afterwards.
        /// </summary>
        public static OdDAI_SessionValidationNotifier createObject() {
            OdDAI_SessionValidationNotifier ret = (OdDAI_SessionValidationNotifier)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SessionValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_createObject__SWIG_0(), true, true);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the parameterless overload, except that session is passed to the native creation
        /// call; a null session becomes a null pointer through getCPtr.
        /// </summary>
        public static OdDAI_SessionValidationNotifier createObject(OdDAI_Session session) {
            OdDAI_SessionValidationNotifier ret = (OdDAI_SessionValidationNotifier)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SessionValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_createObject__SWIG_1(OdDAI_Session.getCPtr(session)), true, true);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Per-instance report. The instance id, task, invalid parameters and logical outcome each
        /// go across as a raw pointer from their getCPtr, so any null argument arrives natively as
        /// a null pointer.
        /// </summary>
        public override void onValidationResult(OdDAIObjectId instanceId, OdDAI_ValidationTask validationTask, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams, OdDAI_Logical result) {
            sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_onValidationResult__SWIG_0(swigCPtr, OdDAIObjectId.getCPtr(instanceId), OdDAI_ValidationTask.getCPtr(validationTask), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams), OdDAI_Logical.getCPtr(result));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Task-level report: every object the task found invalid arrives together in one
        /// OdDAIObjectIds collection, instead of one call per instance as in the overload above.
        /// </summary>
        public override void onValidationResult(OdDAI_ValidationTask validationTask, OdDAIObjectIds invalidObjects, OdDAI_Logical result) {
            sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_onValidationResult__SWIG_1(swigCPtr, OdDAI_ValidationTask.getCPtr(validationTask), OdDAIObjectIds.getCPtr(invalidObjects), OdDAI_Logical.getCPtr(result));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes the session on the native notifier only; the managed wrapper stores nothing
        /// about the session.
        /// </summary>
        public void setSession(OdDAI_Session session) {
            sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_setSession(swigCPtr, OdDAI_Session.getCPtr(session));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the class name the native side reports for ptr. It takes a raw pointer, not a
        /// wrapper, and neither wraps ptr nor checks it for zero here.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_SessionValidationNotifier_getRealClassName(ptr);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

    /// <summary>
    /// Managed view of a native unordered set of booleans. The four set classes below repeat this
    /// layout member for member; they differ only in element type and in the array type getArray
    /// returns.
    /// </summary>
    public class OdDAI_SetOfBoolean : OdDAI_AggrUnordered {
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// Same wrapping rule as the notifier constructor. The three public constructors below
        /// chain here with cMemoryOwn true, so objects they create are deleted on Dispose.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfBoolean(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SetOfBoolean obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Same release order as the notifier: delete only if owned, zero the handle, then dispose
        /// the base, all under the instance lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfBoolean(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates an empty native set owned by this wrapper. If the native constructor left an
        /// exception pending, the constructor throws, and the half-built wrapper never reaches the
        /// caller.
        /// </summary>
        public OdDAI_SetOfBoolean() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfBoolean__SWIG_0(), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds the native set from an aggregation type passed by pointer; a null aggregationType
        /// is passed as a null pointer.
        /// </summary>
        public OdDAI_SetOfBoolean(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfBoolean__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor: the native side builds a new set from other's native object. The new
        /// wrapper holds the returned pointer with ownership true.
        /// </summary>
        public OdDAI_SetOfBoolean(OdDAI_SetOfBoolean other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfBoolean__SWIG_2(OdDAI_SetOfBoolean.getCPtr(other)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Equality is computed by the native side from the two native objects; a null aggr reaches
        /// it as a null pointer.
        /// </summary>
        public bool IsEqual(OdDAI_SetOfBoolean aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SetOfBoolean_IsEqual(swigCPtr, OdDAI_SetOfBoolean.getCPtr(aggr));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Assigns right into this native set, then wraps the pointer the native assignment returns
        /// with cMemoryOwn false.
        /// </summary>
        public OdDAI_SetOfBoolean Assign(OdDAI_SetOfBoolean right) {
            OdDAI_SetOfBoolean ret = new OdDAI_SetOfBoolean(sdai_GlobalsPINVOKE.OdDAI_SetOfBoolean_Assign__SWIG_0(swigCPtr, OdDAI_SetOfBoolean.getCPtr(right)), false);
            return ret;
        }

        /// <summary>
        /// Wraps the native array behind this set. The wrapper is built with false as its second
        /// argument, where the public constructors above pass true.
        /// </summary>
        public OdArray_OdDAIboolean_OdObjectsAllocator getArray() {
            OdArray_OdDAIboolean_OdObjectsAllocator ret = new OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SetOfBoolean_getArray(swigCPtr), false);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native set to create a new aggregate and returns it through newAggr. The
        /// wrapping sits in finally, so it also runs when the pending-exception check throws.
        /// </summary>
        public void createAggrInstance(out OdDAI_Aggr newAggr) {
            IntPtr tmpoutput_newAggr = IntPtr.Zero;
            try {
                sdai_GlobalsPINVOKE.OdDAI_SetOfBoolean_createAggrInstance(swigCPtr, out tmpoutput_newAggr);
                if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                // Whether a memory transaction is current decides which wrapper gets true as the
                // third argument below.
                QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                // With a transaction, a separate wrapper over the same pointer, with true as its
                // third argument, is added to the transaction.
                if(transaction != null) transaction.AddObject((IDisposable)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, true));
                // For any one pointer, exactly one of the two wrappers gets true. With a
                // transaction: the transaction's wrapper gets true and newAggr gets false. Without
                // one: no transaction wrapper is made and newAggr gets true.
                newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, transaction == null);
            }
        }
    }

    /// <summary>
    /// Set of doubles. It uses the same layout as OdDAI_SetOfBoolean; only getArray differs,
    /// returning a kernel OdDoubleValuesArray.
    /// </summary>
    public class OdDAI_SetOfDouble : OdDAI_AggrUnordered {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfDouble(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfDouble_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SetOfDouble obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Deletes the native set only when this wrapper owns it. The handle is zeroed in either
        /// case, so later calls pass a zero pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfDouble(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Empty native set owned by this wrapper; a pending native exception makes the constructor
        /// throw.
        /// </summary>
        public OdDAI_SetOfDouble() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfDouble__SWIG_0(), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDAI_SetOfDouble(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfDouble__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies other into a new native set owned by this wrapper.
        /// </summary>
        public OdDAI_SetOfDouble(OdDAI_SetOfDouble other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfDouble__SWIG_2(OdDAI_SetOfDouble.getCPtr(other)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEqual(OdDAI_SetOfDouble aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SetOfDouble_IsEqual(swigCPtr, OdDAI_SetOfDouble.getCPtr(aggr));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native assignment's result with cMemoryOwn false, as in the boolean set.
        /// </summary>
        public OdDAI_SetOfDouble Assign(OdDAI_SetOfDouble right) {
            OdDAI_SetOfDouble ret = new OdDAI_SetOfDouble(sdai_GlobalsPINVOKE.OdDAI_SetOfDouble_Assign__SWIG_0(swigCPtr, OdDAI_SetOfDouble.getCPtr(right)), false);
            return ret;
        }

        /// <summary>
        /// Kernel OdDoubleValuesArray wrapper over the set's native array, created with false as
        /// its second argument.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray getArray() {
            QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray(sdai_GlobalsPINVOKE.OdDAI_SetOfDouble_getArray(swigCPtr), false);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The same split as in the boolean set: an ownership-true wrapper goes to the current
        /// transaction if there is one; otherwise the caller's newAggr gets ownership.
        /// </summary>
        public void createAggrInstance(out OdDAI_Aggr newAggr) {
            IntPtr tmpoutput_newAggr = IntPtr.Zero;
            try {
                sdai_GlobalsPINVOKE.OdDAI_SetOfDouble_createAggrInstance(swigCPtr, out tmpoutput_newAggr);
                if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if(transaction != null) transaction.AddObject((IDisposable)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, true));
                // True only when no transaction is current; otherwise the transaction's wrapper
                // from the line above gets the true.
                newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, transaction == null);
            }
        }
    }

    /// <summary>
    /// Set of enum values, laid out like OdDAI_SetOfBoolean; getArray returns an
    /// OdArray_OdDAI_Enum_OdObjectsAllocator.
    /// </summary>
    public class OdDAI_SetOfEnum : OdDAI_AggrUnordered {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfEnum(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfEnum_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SetOfEnum obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Same release sequence as the other sets: conditional delete, zeroed handle, base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfEnum(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdDAI_SetOfEnum() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfEnum__SWIG_0(), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDAI_SetOfEnum(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfEnum__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor; the new native set belongs to this wrapper.
        /// </summary>
        public OdDAI_SetOfEnum(OdDAI_SetOfEnum other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfEnum__SWIG_2(OdDAI_SetOfEnum.getCPtr(other)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Native comparison of two enum sets; a null aggr reaches it as a null pointer.
        /// </summary>
        public bool IsEqual(OdDAI_SetOfEnum aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SetOfEnum_IsEqual(swigCPtr, OdDAI_SetOfEnum.getCPtr(aggr));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDAI_SetOfEnum Assign(OdDAI_SetOfEnum right) {
            OdDAI_SetOfEnum ret = new OdDAI_SetOfEnum(sdai_GlobalsPINVOKE.OdDAI_SetOfEnum_Assign__SWIG_0(swigCPtr, OdDAI_SetOfEnum.getCPtr(right)), false);
            return ret;
        }

        /// <summary>
        /// Enum array wrapper over the set's native array, built with false as its second argument.
        /// </summary>
        public OdArray_OdDAI_Enum_OdObjectsAllocator getArray() {
            OdArray_OdDAI_Enum_OdObjectsAllocator ret = new OdArray_OdDAI_Enum_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SetOfEnum_getArray(swigCPtr), false);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same transaction-based split of ownership for the new aggregate as in the sets above.
        /// </summary>
        public void createAggrInstance(out OdDAI_Aggr newAggr) {
            IntPtr tmpoutput_newAggr = IntPtr.Zero;
            try {
                sdai_GlobalsPINVOKE.OdDAI_SetOfEnum_createAggrInstance(swigCPtr, out tmpoutput_newAggr);
                if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if(transaction != null) transaction.AddObject((IDisposable)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, true));
                newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, transaction == null);
            }
        }
    }

    /// <summary>
    /// Set of ints, laid out like OdDAI_SetOfBoolean; getArray returns the kernel OdArrayInt.
    /// </summary>
    public class OdDAI_SetOfInt : OdDAI_AggrUnordered {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfInt(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfInt_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SetOfInt obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Conditional native delete, then zeroed handle and base Dispose, as in the other sets.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfInt(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdDAI_SetOfInt() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfInt__SWIG_0(), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDAI_SetOfInt(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfInt__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies other into a new native set owned by this wrapper.
        /// </summary>
        public OdDAI_SetOfInt(OdDAI_SetOfInt other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfInt__SWIG_2(OdDAI_SetOfInt.getCPtr(other)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEqual(OdDAI_SetOfInt aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SetOfInt_IsEqual(swigCPtr, OdDAI_SetOfInt.getCPtr(aggr));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDAI_SetOfInt Assign(OdDAI_SetOfInt right) {
            OdDAI_SetOfInt ret = new OdDAI_SetOfInt(sdai_GlobalsPINVOKE.OdDAI_SetOfInt_Assign__SWIG_0(swigCPtr, OdDAI_SetOfInt.getCPtr(right)), false);
            return ret;
        }

        /// <summary>
        /// OdArrayInt wrapper over the set's native array, built with false as its second argument.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt getArray() {
            QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt ret = new QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt(sdai_GlobalsPINVOKE.OdDAI_SetOfInt_getArray(swigCPtr), false);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same transaction-based handling of the new aggregate as in the sets above, wrapped in
        /// finally.
        /// </summary>
        public void createAggrInstance(out OdDAI_Aggr newAggr) {
            IntPtr tmpoutput_newAggr = IntPtr.Zero;
            try {
                sdai_GlobalsPINVOKE.OdDAI_SetOfInt_createAggrInstance(swigCPtr, out tmpoutput_newAggr);
                if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if(transaction != null) transaction.AddObject((IDisposable)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, true));
                newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, transaction == null);
            }
        }
    }

    /// <summary>
    /// Set of OdDAI_Logical values, laid out like OdDAI_SetOfBoolean; getArray returns an
    /// OdArray_OdDAI_Logical_OdObjectsAllocator.
    /// </summary>
    public class OdDAI_SetOfLogical : OdDAI_AggrUnordered {
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfLogical(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfLogical_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_SetOfLogical obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Same conditional delete and handle reset as the other sets.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfLogical(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public OdDAI_SetOfLogical() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfLogical__SWIG_0(), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDAI_SetOfLogical(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfLogical__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies other into a new native set owned by this wrapper.
        /// </summary>
        public OdDAI_SetOfLogical(OdDAI_SetOfLogical other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfLogical__SWIG_2(OdDAI_SetOfLogical.getCPtr(other)), true) {
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEqual(OdDAI_SetOfLogical aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_SetOfLogical_IsEqual(swigCPtr, OdDAI_SetOfLogical.getCPtr(aggr));
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Assigns right into this set and wraps the returned pointer with cMemoryOwn false.
        /// </summary>
        public OdDAI_SetOfLogical Assign(OdDAI_SetOfLogical right) {
            OdDAI_SetOfLogical ret = new OdDAI_SetOfLogical(sdai_GlobalsPINVOKE.OdDAI_SetOfLogical_Assign__SWIG_0(swigCPtr, OdDAI_SetOfLogical.getCPtr(right)), false);
            return ret;
        }

        /// <summary>
        /// Logical array wrapper over the set's native array, built with false as its second
        /// argument.
        /// </summary>
        public OdArray_OdDAI_Logical_OdObjectsAllocator getArray() {
            OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SetOfLogical_getArray(swigCPtr), false);
            if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Last of the five identical createAggrInstance bodies: ownership of the new aggregate
        /// goes to the current transaction if one exists, otherwise to newAggr.
        /// </summary>
        public void createAggrInstance(out OdDAI_Aggr newAggr) {
            IntPtr tmpoutput_newAggr = IntPtr.Zero;
            try {
                sdai_GlobalsPINVOKE.OdDAI_SetOfLogical_createAggrInstance(swigCPtr, out tmpoutput_newAggr);
                if(sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if(transaction != null) transaction.AddObject((IDisposable)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, true));
                newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), tmpoutput_newAggr, transaction == null);
            }
        }
    }
}
