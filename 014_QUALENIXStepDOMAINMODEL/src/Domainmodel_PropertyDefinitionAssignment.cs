/*
 * Wraps a native domain-model instance behind a HandleRef and forwards its accessors, attribute
 * operations and type queries to DOMAINMODEL_GlobalsPINVOKE entry points, turning the returned
 * pointers into managed wrappers. After most native calls the SWIGPendingException slot is
 * checked, so an error reported by native code surfaces as a managed exception before the result
 * reaches the caller. The class also lets a managed subclass override virtual members.
 * SwigDerivedClassHasMethod finds overrides by reflection, SwigDirectorConnect hands matching
 * delegates to the native object, and the SwigDirectorMethod callbacks turn native arguments into
 * wrappers, call the virtual member and return raw pointers. The swigCPtr pointer is used by every
 * instance call and is cleared by Dispose, which deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    public class Domainmodel_PropertyDefinitionAssignment : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Pointer to this class's own native object, kept exactly as the constructor received it.
        /// The base class gets the upcast form instead. Every instance method passes it to native
        /// code, and Dispose resets it to IntPtr.Zero, so any call made after disposal passes a
        /// zero pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegate fields keep each callback handed to native code reachable for as long as this
        /// wrapper lives, so the garbage collector cannot reclaim a delegate whose function pointer
        /// native code still holds. A field stays null unless a subclass overrides the matching
        /// member, and that null is what native code receives in its slot. Field N pairs with
        /// swigMethodTypesN and delegate type
        /// SwigDelegateDomainmodel_PropertyDefinitionAssignment_N.
        /// </summary>
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_0 swigDelegate0;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_1 swigDelegate1;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_2 swigDelegate2;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_3 swigDelegate3;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_4 swigDelegate4;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_5 swigDelegate5;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_6 swigDelegate6;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_7 swigDelegate7;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_8 swigDelegate8;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_9 swigDelegate9;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_10 swigDelegate10;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_11 swigDelegate11;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_12 swigDelegate12;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_13 swigDelegate13;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_14 swigDelegate14;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_15 swigDelegate15;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_16 swigDelegate16;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_17 swigDelegate17;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_18 swigDelegate18;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_19 swigDelegate19;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_20 swigDelegate20;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_21 swigDelegate21;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_22 swigDelegate22;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_23 swigDelegate23;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_24 swigDelegate24;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_25 swigDelegate25;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_26 swigDelegate26;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_27 swigDelegate27;
        private SwigDelegateDomainmodel_PropertyDefinitionAssignment_28 swigDelegate28;
        private object locker = new object();
        /// <summary>
        /// Wraps an existing native pointer. The base class is given the pointer after the Upcast
        /// conversion, while swigCPtr keeps the unconverted pointer for this class's own entry
        /// points. cMemoryOwn decides whether Dispose deletes the native object. No delegates are
        /// connected on this path, so overrides in a subclass built through this constructor alone
        /// are not reachable from native code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_PropertyDefinitionAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Lets other wrappers pass this object to native calls. A null argument becomes a
        /// HandleRef holding IntPtr.Zero instead of throwing, so native code receives a null
        /// pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_PropertyDefinitionAssignment obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Releases the native side at most once. The native delete runs only when the handle is
        /// still non-zero and this wrapper owns the object. A non-owning wrapper just forgets the
        /// pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking on the wrapper makes concurrent Dispose calls inspect and change the handle
            // and ownership flag one after the other, so two callers cannot both reach the delete.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Ownership is dropped before the delete is issued, so no later path
                        // through this wrapper can issue a second delete for the same native
                        // object.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyDefinitionAssignment(swigCPtr);
                    }
                    // The handle is zeroed whether or not the object was owned. For example, a
                    // second Dispose finds IntPtr.Zero, skips both steps and goes straight to
                    // base.Dispose.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // base.Dispose is reached on every call, including repeats where the handle was
                // already zero, so the base class sees each Dispose too.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Static, so the class descriptor can be fetched without an instance. The wrapper around
        /// the native result is built before the pending check, so when native code reported an
        /// error that wrapper is dropped and the stored exception is thrown instead.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_desc(), false, true);
            // Native errors are not thrown across the boundary. They are parked in
            // SWIGPendingException and rethrown here in managed code, and the same check follows
            // the native calls further down.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Chooses between two native entry points. For a plain instance of this class, isA is
        /// declared here, so SwigDerivedClassHasMethod returns false and the ordinary native isA
        /// runs. For a subclass that overrides isA, the explicit entry point is used instead. A
        /// base.isA() call from that override then runs this class's native implementation rather
        /// than going back through the connected delegate into the override.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_isASwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same override-dependent choice of entry point as isA. The protocol class is passed to
        /// native code through its own getCPtr, and the returned pointer is wrapped as an
        /// OdRxObject.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_queryXSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static call that passes the entity definition's pointer to native code and returns
        /// nothing. Only a pending native error can come back from it.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates the object on the native side inside the given model and wraps the result. This
        /// overload and createObject() use different native entry points (__SWIG_0 here, __SWIG_1
        /// there). Like cast, it passes true as GetRXObject's second flag, where desc, isA, queryX
        /// and getInstanceType pass false.
        /// </summary>
        public static Domainmodel_PropertyDefinitionAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_PropertyDefinitionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands any OdRxObject's pointer to the native cast entry point and wraps whatever pointer
        /// comes back as this type.
        /// </summary>
        public static Domainmodel_PropertyDefinitionAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_PropertyDefinitionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a new wrapper, created with ownership true, around what native code
        /// returns. Two calls therefore give two separate wrapper objects, and each one is the
        /// caller's to dispose.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern as Id: a fresh owning Domainmodel_DescriptorSelect wrapper on every call,
        /// built before the pending-error check.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing itself. The caller allocates the OdDAIObjectIds container, keeps
        /// ownership of it, and its raw handle is what native code receives to work on.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The set wrapper is created with ownership false, so disposing it does not free the
        /// native set.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A fresh owning Domainmodel_ClassSelect wrapper on each call, as with Id and Description.
        /// </summary>
        public Domainmodel_ClassSelect Role() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_Role(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Counterpart of getClassifiedAs for the allowed units. The caller supplies the array, and
        /// only its raw handle crosses to native code.
        /// </summary>
        public void getAllowedUnits(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator AllowedUnits) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getAllowedUnits(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(AllowedUnits).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The set wrapper is built with ownership false, as in classifiedAs, so disposing it
        /// leaves the native set in place.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect allowedUnits() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_allowedUnits(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// A fresh owning Domainmodel_PropertyDefinitionSelect wrapper on each call.
        /// </summary>
        public Domainmodel_PropertyDefinitionSelect AssignedPropertyDefinition() {
            Domainmodel_PropertyDefinitionSelect ret = new Domainmodel_PropertyDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_AssignedPropertyDefinition(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A fresh owning Domainmodel_PropertyAssignmentSelect wrapper on each call.
        /// </summary>
        public Domainmodel_PropertyAssignmentSelect AssignedTo() {
            Domainmodel_PropertyAssignmentSelect ret = new Domainmodel_PropertyAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_AssignedTo(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The only constructor that makes managed overrides visible to native code. It first
        /// creates an owned native object through the chained constructor, which sets swigCPtr. It
        /// then checks for a native error, and only then connects the delegates.
        /// </summary>
        public Domainmodel_PropertyDefinitionAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyDefinitionAssignment(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must follow the chained constructor, because SwigDirectorConnect passes swigCPtr to
            // native code and that field is set only there. In this class this is the only call to
            // SwigDirectorConnect.
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PropertyDefinitionAssignment>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mgdTopTransaction = memoryManager.GetCurrentTransaction();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The value wrapper is not owned. Dispatch works as in isA: an override in a derived
            // class makes the call use the explicit base entry point.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getAttrSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch as isA. A subclass override of getInstanceType makes this call use the
        /// explicit entry point, and the entity descriptor that comes back is wrapped.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getInstanceTypeSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native boolean unchanged. The value is passed through OdRxValue.getCPtr, and
        /// the override-dependent entry point is chosen as in isA.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_putAttrSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks native code about one attribute by name and returns its boolean answer, choosing
        /// the entry point the same way as putAttr.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_testAttrSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Written as if/else rather than a conditional expression because neither native call
        /// returns a value. The pending check after it covers both branches.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_unsetAttrSwigExplicitDomainmodel_PropertyDefinitionAssignment(swigCPtr, explicitAttrName);
            else
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and protected, taking a raw pointer rather than a wrapper, so a subclass can ask
        /// for the native class name of a pointer that has no wrapper yet.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parameterless overload that reaches the native factory through the __SWIG_1 entry point.
        /// No model argument is passed.
        /// </summary>
        public static Domainmodel_PropertyDefinitionAssignment createObject() {
            Domainmodel_PropertyDefinitionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Checks each of the 29 overridable members (slots 0 to 28) against the runtime type. For
        /// every override it finds, it binds a delegate to the matching SwigDirectorMethod
        /// callback, and then passes all 29 slots to native code in one call. For example, a
        /// subclass that overrides only getAttr(string) gets just swigDelegate17 set, and the other
        /// 28 slots go across as null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            // isInstanceOf has two overloads, and slots 12 and 13 are told apart only by their
            // parameter type arrays: string in swigMethodTypes12, OdDAI_Entity in
            // swigMethodTypes13.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_18(SwigDirectorMethodtestAttr);
            // Second testAttr slot. swigMethodTypes19 names the OdDAI_Attribute overload, while
            // slot 18 is the string overload.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_22(SwigDirectorMethodputAttr);
            // Second putAttr slot, for the OdDAI_ExplicitAttribute overload. Slot 22 covers the
            // string overload.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_PropertyDefinitionAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // The argument order here fixes which native virtual each delegate answers, so slot N
            // must stay in position N.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Reports whether the runtime type's own member, with exactly these parameter types, is
        /// declared in a strict subclass. IsSubclassOf is false for the class itself and for its
        /// bases. So a member declared in this class, or only inherited from a base class, yields
        /// false, and one declared in a subclass yields true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            // GetType() gives the runtime type, so a subclass's declarations are seen. NonPublic
            // is included so protected overrides are found too, and the exact Type array picks one
            // overload among several with the same name.
            var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyDefinitionAssignment));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Each SwigDirectorMethod callback runs when native code calls a member a subclass
        /// overrides. It wraps the incoming pointers, calls the virtual member so the override
        /// runs, and hands back the raw handle of the result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the handle of whatever isA() yields. isA() dispatches virtually to the subclass
        /// override.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions are not allowed to escape into native code from here. Each caught exception
        /// is passed to DOMAINMODEL_Globals.throw_native_OdError, and anything outside the three Od
        /// types goes to throw_native_exception_string as its ToString() text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Casting this to OdGiDrawable does not bypass virtual dispatch, so the subclass override
        /// still runs. Its result is converted to int to match the delegate's return type.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Unlike the void callbacks, every catch here ends by rethrowing, so the return is reached
        /// only on success. C# definite assignment requires this, because swig_result is set only
        /// inside the try block.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
          IntPtr swig_result;
          try {
            {QUALENIX.Kernel.TD_RootIntegrated.OdDbStub result = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id(); swig_result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(result).Handle;}
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
          return swig_result;
        }

        /// <summary>
        /// Wraps the native cache pointer, calls the override of setGsNode, and routes any
        /// exception to the native error helpers as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Returns the handle of the cache object reported by the gsNode override.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Calls subViewportDraw on this directly without a cast. Exception handling is the same as
        /// copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and returns the override's flag word unchanged as uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// The cast to OdDAI_OdDAIObjectSDAI, like the other base-type casts below, still
        /// dispatches to the subclass override. Only the model wrapper's raw handle goes back.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Overload taking an entity pointer. It matches slot 13, and the incoming pointer is
        /// wrapped as OdDAI_Entity before the call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Name-based isKindOf overload, bound to slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Entity-based isKindOf overload, bound to slot 15.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the handle of the entity descriptor produced by the getInstanceType override.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Native code reaches this only when a subclass overrides getAttr. If that override calls
        /// base.getAttr, the explicit native entry point is used, so control does not loop back
        /// here. The rethrowing catch pattern matches id.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          IntPtr swig_result;
          try {
            {QUALENIX.Kernel.TD_RootIntegrated.OdRxValue result = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName); swig_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(result).Handle;}
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
          return swig_result;
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Here GetRXObject receives true as its second flag, as it does in the putAttr
        /// explicit-attribute callback. The other callbacks pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Exceptions from the override are routed to the native error helpers and are not rethrown
        /// afterwards.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The value is wrapped with ownership false, so the managed wrapper never deletes the
        /// native value the caller passed in.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Explicit-attribute overload of putAttr, bound to slot 23. The value wrapper is
        /// non-owning, as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Calls the unsetAttr override. Exception handling is the same as the other void
        /// callbacks.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The comparison result is converted to int for the delegate's return type, and the other
        /// instance arrives as a raw pointer that is wrapped first.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the source instance and calls the copyFromLateImpl override, routing failures to
        /// the native error helpers.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Returns the boolean from the copyFromEarlyImpl override directly, with no exception
        /// handling around it.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same rethrowing pattern as id and getAttr. Only the raw handle of the returned key
        /// collection crosses back.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          IntPtr swig_result;
          try {
            {QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection result = getDynamicAttributesKeyData(); swig_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(result).Handle;}
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
          return swig_result;
        }

        /// <summary>
        /// Static parameter-type lists, shared by all instances, used to look up each overridable
        /// member by exact signature. Array N serves slot N.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// An empty array makes GetMethod match only the parameterless overload, as for isA here.
        /// </summary>
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
        /// <summary>
        /// string and OdDAI_Entity arrays (12 and 13, 14 and 15) separate the two overloads of
        /// isInstanceOf and of isKindOf.
        /// </summary>
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
        /// <summary>
        /// Arrays 18 and 19 separate the two testAttr overloads by parameter type.
        /// </summary>
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
        /// <summary>
        /// Arrays 22 and 23 separate the two putAttr overloads by the type of their first
        /// parameter.
        /// </summary>
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
        /// <summary>
        /// Delegate types passed to native code. They are listed out of numeric order, but each
        /// one's suffix matches its field and method-type array. Object arguments and results cross
        /// as IntPtr, while strings, bools and integers cross as themselves.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_1();
        public delegate uint SwigDelegateDomainmodel_PropertyDefinitionAssignment_10();
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_11();
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_16();
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_2(IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_20();
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_21();
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_PropertyDefinitionAssignment_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_28();
        /// <summary>
        /// Slot 3 returns int because the drawableType callback converts the override's result to
        /// int.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_PropertyDefinitionAssignment_3();
        public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignment_4();
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_5();
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignment_7();
        public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignment_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_PropertyDefinitionAssignment_9(IntPtr vd);
    }
}
