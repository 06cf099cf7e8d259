/*
 * Wraps a native domain-model association object so managed code can create it, read and set its
 * attributes, and subclass it. Each public method calls into DOMAINMODEL_GlobalsPINVOKE with the
 * native pointer held in swigCPtr. Right after each of those native calls, the method checks
 * SWIGPendingException so that an error raised on the native side becomes a managed exception. The
 * parameterless constructor also wires up director callbacks: reflection finds which virtual
 * methods a managed subclass overrides, delegates are built only for those, and all of them are
 * handed to native code so native virtual calls reach the managed overrides. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed proxy for one native association instance, layered on
    /// Domainmodel_OdDOMAINMODELInstance. The base class holds the upcast pointer, and this class
    /// keeps the pointer for its own type. There are two ways to get an instance. The public
    /// parameterless constructor and the createObject overloads produce new objects. The IntPtr
    /// constructor wraps an object that already exists on the native side. Only the parameterless
    /// constructor connects director callbacks, so only instances built that way can have managed
    /// overrides invoked from native code.
    /// </summary>
    public class Domainmodel_FunctionalBreakdownElementViewAssociation : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer as this type, used as the first argument of every instance call into
        /// DOMAINMODEL_GlobalsPINVOKE. HandleRef keeps this wrapper reachable for the length of
        /// each P/Invoke call, so the native object cannot be released by finalization mid-call.
        /// Dispose resets it to a zero handle, after which instance calls pass a null pointer.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// swigDelegate0 to swigDelegate28 hold the director callbacks, one per native virtual
        /// method, numbered to match the delegate types and the swigMethodTypes arrays. Each stays
        /// null unless SwigDirectorConnect finds a managed override for it. Storing the delegates
        /// in fields keeps them alive for as long as this wrapper lives, which matters because the
        /// garbage collector cannot see the function pointers that native code keeps for them.
        /// </summary>
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_0 swigDelegate0;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_1 swigDelegate1;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_2 swigDelegate2;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_3 swigDelegate3;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_4 swigDelegate4;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_5 swigDelegate5;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_6 swigDelegate6;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_7 swigDelegate7;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_8 swigDelegate8;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_9 swigDelegate9;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_10 swigDelegate10;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_11 swigDelegate11;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_12 swigDelegate12;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_13 swigDelegate13;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_14 swigDelegate14;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_15 swigDelegate15;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_16 swigDelegate16;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_17 swigDelegate17;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_18 swigDelegate18;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_19 swigDelegate19;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_20 swigDelegate20;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_21 swigDelegate21;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_22 swigDelegate22;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_23 swigDelegate23;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_24 swigDelegate24;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_25 swigDelegate25;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_26 swigDelegate26;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_27 swigDelegate27;
        private SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object. The base constructor receives the pointer after the upcast call converts it to
        /// the base type. That pointer need not equal cPtr, so this class keeps cPtr in its own
        /// handle for calls that expect this exact type. No director callbacks are connected on
        /// this path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_FunctionalBreakdownElementViewAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used when another wrapper passes this object to native code. A null argument yields a
        /// zero handle, so native code receives a null pointer instead of the call failing with a
        /// NullReferenceException on the managed side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_FunctionalBreakdownElementViewAssociation obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locking on this prevents two concurrent Dispose calls from both reaching the native
        /// delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // The native object is deleted only when this wrapper owns it. A wrapper
                    // created with cMemoryOwn false just forgets the pointer.
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete. A later Dispose, or a
                        // second pass through this path, then cannot delete the same native object
                        // twice.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr);
                    }
                    // The handle is zeroed whether or not the object was owned. Any later instance
                    // call through this wrapper therefore passes a null pointer instead of a
                    // pointer to a released object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed on every call, including when this handle was already
                // zero. The base releases its own copy of the upcast pointer according to its own
                // state.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Static accessor for the runtime class descriptor of this native type. It does not need
        /// an instance and works before any object is created.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            // The native call does not throw across the boundary; it records any error as pending.
            // This check turns that record into a managed exception before the result is used.
            // Every native call in this class is followed by the same check.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Chooses between two native entry points. When a managed subclass overrides isA, the
        /// explicit entry runs the native class's own implementation. A virtual native call would
        /// route back through the director into the managed override, and when that override calls
        /// base.isA() this would recurse without end. Without an override, the plain entry
        /// dispatches normally.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_isASwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same two-entry pattern as isA, keyed on swigMethodTypes0. A null protocolClass reaches
        /// native code as a null pointer through OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_queryXSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and has no result. It passes the entity's native handle to the type's native
        /// initialization routine, and a null entity arrives as a null pointer.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance from a model handle and wraps it. Unlike the parameterless
        /// constructor, this path does not connect director callbacks, so the returned wrapper is
        /// never a managed subclass with overrides reachable from native code.
        /// </summary>
        public static Domainmodel_FunctionalBreakdownElementViewAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_FunctionalBreakdownElementViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdownElementViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a general object to this type on the native side and wraps the result. A null
        /// pObj reaches native code as a null pointer.
        /// </summary>
        public static Domainmodel_FunctionalBreakdownElementViewAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_FunctionalBreakdownElementViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdownElementViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a new select wrapper on each call, passing true as the second constructor
        /// argument. classifiedAs and getAssociatedFunctionalElement pass false there.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes the raw handle of a caller-supplied collection and returns nothing, so any result
        /// comes back through that collection. The caller creates the collection and keeps it.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the set as a new wrapper built with false as its second argument. The
        /// pending-exception check runs after the wrapper is built and before it is returned.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same shape as Description: a fresh select wrapper per call, constructed with true.
        /// </summary>
        public Domainmodel_ClassSelect Role() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_Role(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the returned native id in a new OdDAIObjectId on every call, so two calls give two
        /// distinct managed objects.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedFunctionalElement() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getAssociatedFunctionalElement(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id's handle straight through. Passing null gives the native setter a null
        /// pointer.
        /// </summary>
        public void setAssociatedFunctionalElement(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedFunctionalElement) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_setAssociatedFunctionalElement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedFunctionalElement));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like Role and Description, this wraps the native select result in a new wrapper
        /// constructed with true.
        /// </summary>
        public Domainmodel_PhysicalElementSelect AssociatedPhysicalElement() {
            Domainmodel_PhysicalElementSelect ret = new Domainmodel_PhysicalElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_AssociatedPhysicalElement(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The order matters here. The native object is created owned by this wrapper, and the
        /// chained constructor sets swigCPtr. Any pending native error is thrown before callbacks
        /// are connected. SwigDirectorConnect needs swigCPtr and must run before native code can
        /// call a virtual on this object. The wrapper is then passed to DelegateHolder, and
        /// GetCurrentTransaction is called with its result discarded.
        /// </summary>
        public Domainmodel_FunctionalBreakdownElementViewAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FunctionalBreakdownElementViewAssociation(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Two-entry pattern keyed on swigMethodTypes17. The attribute name is marshalled as a
        /// string. The returned value is wrapped in a new OdRxValue built with false as its second
        /// argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getAttrSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same two-entry pattern, keyed on swigMethodTypes16. The explicit entry is used only when
        /// a subclass declares its own getInstanceType().
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getInstanceTypeSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Name-based overload. Only this string form is checked here (swigMethodTypes22), while
        /// the director side also handles the OdDAI_ExplicitAttribute form through
        /// swigMethodTypes23. The boolean comes straight from the native call.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_putAttrSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Two-entry pattern for the name-based overload, keyed on swigMethodTypes18. The
        /// attribute-pointer overload is reached only through the director callback.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_testAttrSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Void version of the same choice: exactly one of the two native entries runs. The pending
        /// check follows either branch.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_unsetAttrSwigExplicitDomainmodel_FunctionalBreakdownElementViewAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and takes a raw pointer rather than a wrapper, so it can be called before any
        /// managed object exists for that pointer. It returns whatever name the native side
        /// reports.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload without a model argument. It calls a separate native factory and, like the
        /// model overload, returns a wrapper without director callbacks.
        /// </summary>
        public static Domainmodel_FunctionalBreakdownElementViewAssociation createObject() {
            Domainmodel_FunctionalBreakdownElementViewAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdownElementViewAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each delegate type mirrors one native virtual method. Object arguments and results
        /// travel as IntPtr, and strings and primitives travel as themselves. The index in each
        /// name matches swigDelegateN, swigMethodTypesN, and the argument position in
        /// director_connect.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_1();
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_3();
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_4();
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_5();
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_7();
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_8(IntPtr arg0);
        /// <summary>
        /// Takes a viewport-draw pointer and returns flags as uint. The managed
        /// subViewportDrawLogicalFlags result is passed back unchanged.
        /// </summary>
        public delegate uint SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_10();
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_11();
        /// <summary>
        /// isInstanceOf has two overloads: this one takes a name string, and type 13 takes an
        /// entity pointer. isKindOf repeats the same split in types 14 and 15.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_16();
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_18(string explicitAttrName);
        /// <summary>
        /// Attribute-pointer form of testAttr, paired with the string form in type 18.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_20();
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_21();
        /// <summary>
        /// putAttr by attribute name, with type 23 taking an explicit-attribute pointer instead.
        /// Both return whether the native side accepted the value.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_24(string explicitAttrName);
        /// <summary>
        /// Compares against another instance and returns int. The managed result is cast to int in
        /// SwigDirectorMethodcomparedToLateImpl.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_28();

        /// <summary>
        /// Runs only from the parameterless constructor. Each check below is a reflection lookup,
        /// 29 per construction. A delegate is built only when the runtime type overrides that exact
        /// overload, and any delegate left unbuilt stays null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each appear twice under one name. They
            // are told apart only by their parameter-type arrays, so each overload gets its own
            // delegate.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_FunctionalBreakdownElementViewAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Hands all 29 delegates to native code in index order. This order must match the
            // native connect routine's parameter list. A null slot leaves that virtual method to
            // the native implementation.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdownElementViewAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up methodName with exactly these parameter types among the runtime type's public
        /// and non-public instance methods. It reports true only if a strict subclass of this class
        /// declares the method. For example, on a plain instance getAttr(string) is declared here,
        /// and IsSubclassOf of its own type is false. For a subclass Foo that overrides getAttr,
        /// DeclaringType is Foo, which gives true. A class deriving from Foo that adds nothing
        /// still gives true, because Foo's override is found.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FunctionalBreakdownElementViewAssociation));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this when queryX is invoked on the native object. The raw class
        /// pointer is wrapped, the virtual queryX runs (reaching the managed override), and the
        /// result goes back as a raw handle. A null result becomes a null pointer through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr jarg1) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(jarg1 , false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks cannot return an error code, so each exception is handed to the native
        /// side instead. Od errors go through throw_native_OdError, and any other exception goes
        /// through throw_native_exception_string as its ToString text. Nothing is rethrown here, so
        /// control returns normally to native code.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr jarg1) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( jarg1 , false, false ));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The enum result is cast to int to fit the delegate's int return. Calling through the
        /// cast selects the member as OdGiDrawable declares it; for a virtual member, the call
        /// still runs the most derived override.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Value-returning callbacks forward the exception to native code in the same way. They
        /// then rethrow it, because each path must either return an IntPtr or throw, and there is
        /// no meaningful handle to return.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            try {
                return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Wraps the raw cache pointer and calls setGsNode through the OdGiDrawable view of this
        /// object. Errors are forwarded to native code and not rethrown.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr jarg1) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>( jarg1 , false, false ));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the current cache as a raw handle. A null cache becomes a null pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the native viewport-draw pointer for the managed subViewportDraw call. Exceptions
        /// are forwarded to native code as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr jarg1) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>( jarg1 , false, false ));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and passes the uint flags straight back, with no
        /// exception forwarding.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr jarg1) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>( jarg1 , false, false ));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the owning model through the OdDAI_OdDAIObjectSDAI view as a raw handle. A null
        /// model becomes a null pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// String overload: the name arrives already marshalled, so no wrapping is needed.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(jarg1);
        }

        /// <summary>
        /// Entity overload: the raw entity pointer is wrapped before the call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( jarg1 , false, false ));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(jarg1);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( jarg1 , false, false ));
        }

        /// <summary>
        /// Returns the instance's entity type as a raw handle for native code.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Returns the attribute value's raw handle. On failure the error is forwarded and
        /// rethrown, as in SwigDirectorMethodid.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string jarg1) {
            try {
                return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(jarg1)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Passes the name string through and returns the managed result.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(jarg1);
        }

        /// <summary>
        /// This wrap passes true as the first flag, where most other callbacks here pass false for
        /// their argument pointers.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr jarg1) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>( jarg1 , true, false ));
        }

        /// <summary>
        /// Forwards exceptions to native code and does not rethrow, matching the other void
        /// callbacks.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                this.setInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Same handling as setInverseCounterParts: errors are forwarded to native code and the
        /// callback returns normally.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                this.resetInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the incoming native value in a new OdRxValue with false as its second argument,
        /// the same flag getAttr uses for its results, and returns the managed putAttr result.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string jarg1, IntPtr jarg2) {
            return this.putAttr(jarg1, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(jarg2, false));
        }

        /// <summary>
        /// Explicit-attribute overload: the attribute pointer is wrapped with true as the first
        /// flag, like testAttr__SWIG_1, and the value is wrapped as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr jarg1, IntPtr jarg2) {
            return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>( jarg1 , true, false ), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(jarg2, false));
        }

        /// <summary>
        /// Void callback: errors are forwarded and the callback returns to native code without
        /// rethrowing.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string jarg1) {
            try {
                this.unsetAttr(jarg1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The managed comparison result is cast to int to match the delegate's return type.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr jarg1) {
            return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>( jarg1 , false, false ));
        }

        /// <summary>
        /// Wraps the other instance and copies from it. Exceptions are forwarded to native code and
        /// not rethrown.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr jarg1) {
            try {
                this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>( jarg1 , false, false ));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the managed bool result directly, with no exception forwarding.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr jarg1) {
            return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>( jarg1 , false, false ));
        }

        /// <summary>
        /// Returns the key collection as a raw handle. Errors are forwarded and then rethrown, like
        /// the other value-returning callbacks.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            try {
                return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Each array is the exact parameter list that SwigDerivedClassHasMethod uses for the
        /// method with the same index. An empty array selects the parameterless overload. If an
        /// entry does not match the managed signature, the lookup finds a different overload or
        /// none.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] {  };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static Type[] swigMethodTypes10 = new Type[] {  };
        private static Type[] swigMethodTypes11 = new Type[] {  };
        /// <summary>
        /// Arrays 12 and 13 separate the string and entity overloads of isInstanceOf, and arrays 14
        /// and 15 do the same for isKindOf.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[] {  };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[] {  };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        /// <summary>
        /// Arrays 22 and 23 separate putAttr by name from putAttr by explicit attribute. Both take
        /// an OdRxValue as the second parameter.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };
    }
}
