/*
 * Wraps a native product-configuration entity instance behind a handle and forwards its attribute
 * accessors to exported native functions. After each native call it rethrows any exception the
 * native side left pending. Instances come either from the static factories and cast, which wrap
 * pointers that already exist, or from the parameterless constructor, which creates an owned
 * native object and connects director callbacks so native virtual calls can reach managed
 * overrides. SwigDirectorConnect uses a reflection check against the parameter-type arrays to
 * build a delegate only for each virtual a subclass overrides. The public overrides use that same
 * check to pick between a virtual native call and an explicit one. Dispose deletes the native
 * object only when this wrapper owns it, then clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    public class Domainmodel_ProductConfiguration : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Handle to the native object as this class sees it; the base class receives the upcast
        /// pointer instead. Every instance accessor passes this handle, and Dispose resets it to
        /// zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates handed to native code in SwigDirectorConnect, with slot N matching
        /// swigMethodTypesN and SwigDirectorMethod N. Storing them in fields keeps each delegate
        /// reachable for the object's lifetime, because the garbage collector cannot see references
        /// held only by native code. A slot stays null when no subclass overrides the matching
        /// method.
        /// </summary>
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_0 swigDelegate0;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_1 swigDelegate1;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_2 swigDelegate2;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_3 swigDelegate3;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_4 swigDelegate4;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_5 swigDelegate5;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_6 swigDelegate6;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_7 swigDelegate7;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_8 swigDelegate8;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_9 swigDelegate9;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_10 swigDelegate10;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_11 swigDelegate11;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_12 swigDelegate12;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_13 swigDelegate13;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_14 swigDelegate14;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_15 swigDelegate15;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_16 swigDelegate16;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_17 swigDelegate17;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_18 swigDelegate18;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_19 swigDelegate19;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_20 swigDelegate20;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_21 swigDelegate21;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_22 swigDelegate22;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_23 swigDelegate23;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_24 swigDelegate24;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_25 swigDelegate25;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_26 swigDelegate26;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_27 swigDelegate27;
        private Domainmodel_ProductConfiguration.SwigDelegateDomainmodel_ProductConfiguration_28 swigDelegate28;
        private object locker = new object();
        /// <summary>
        /// Wraps an existing native pointer without connecting director callbacks. Objects built
        /// this way, as by cast and createObject, never route native virtual calls to managed
        /// overrides. The base class gets the pointer converted by the upcast call, while this
        /// class keeps the pointer exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ProductConfiguration(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so callers can pass a null wrapper straight to a native
        /// call without checking it first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ProductConfiguration obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs the native delete at most once. Dispose may be called more than once, and the lock
        /// keeps concurrent callers from both seeing a non-zero handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (this.swigCPtr.Handle != System.IntPtr.Zero) {
                    // A wrapper created with cMemoryOwn false only borrows the native object, so
                    // it clears its handle but never deletes the object.
                    if (this.swigCMemOwn) {
                        // The flag is cleared before the delete. A repeated or re-entrant Dispose
                        // then finds nothing to free, even before the handle has been zeroed.
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductConfiguration(this.swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip the whole block. Accessors
                    // called afterwards pass a zero handle to native code.
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // The base is disposed on every path, including when this handle was already zero,
                // so the base can release its own upcast handle.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Fetches the native class descriptor for this entity type without any instance. The
        /// second argument passed to GetRXObject here is false, whereas the object factories pass
        /// true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass returnValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_desc(), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// When a subclass overrides isA, this body is reached only through base.isA() from that
        /// override. It then takes the explicit entry point, which runs this class's native
        /// implementation directly. A virtual native call would go back through the director into
        /// the managed override and recurse without end. When no subclass overrides isA, the
        /// ordinary virtual native call is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass returnValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_isASwigExplicitDomainmodel_ProductConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// Uses the same branch as isA, looked up with swigMethodTypes0, which holds the single
        /// OdRxClass parameter. The protocol class is converted to its handle before the call; for
        /// a null argument that handle depends on OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject returnValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_queryXSwigExplicitDomainmodel_ProductConfiguration(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// Runs native initialisation on a caller-supplied entity definition. There is no instance
        /// involved, and nothing is returned.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks native code to create a new instance inside the given model and wraps the returned
        /// pointer. This path never calls SwigDirectorConnect, so managed overrides on a subclass
        /// are not wired to native calls.
        /// </summary>
        public static Domainmodel_ProductConfiguration createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_ProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the object's handle to the native cast and wraps whatever pointer comes back. The
        /// shown code does not check the result for null or zero.
        /// </summary>
        public static Domainmodel_ProductConfiguration cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_ProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new wrapper for the identifier select. Unlike getDefiningGeometry, this
        /// wrapper is created with its second argument true.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect infoValue = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        public Domainmodel_DescriptorSelect Name() {
            Domainmodel_DescriptorSelect infoValue = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_Name(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// Built the same way as Name, as a descriptor select whose wrapper is created with its
        /// second argument true.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect infoValue = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// Built like Id, returning an identifier select for the version instead.
        /// </summary>
        public Domainmodel_IdentifierSelect VersionId() {
            Domainmodel_IdentifierSelect infoValue = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_VersionId(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// Hands the caller's collection to native code as a raw pointer taken from its HandleRef.
        /// The method returns nothing, so any result arrives through that collection. The caller
        /// must keep the collection alive until the call returns.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a view of the native set without ownership, valid only while this entity is
        /// alive.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_classifiedAs(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
        }

        /// <summary>
        /// The id wrapper is created with its second argument false, the same value the file's own
        /// comments describe as no ownership elsewhere.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getDefiningGeometry() {
            QUALENIX.Sdai.sdai.OdDAIObjectId infoValue = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getDefiningGeometry(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// The id is passed as a HandleRef, which keeps the managed wrapper reachable for the
        /// duration of the native call.
        /// </summary>
        public void setDefiningGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId DefiningGeometry) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_setDefiningGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefiningGeometry));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same out-parameter pattern as getClassifiedAs, filling the caller's collection with the
        /// defining specifications.
        /// </summary>
        public void getDefiningSpecifications(QUALENIX.Sdai.sdai.OdDAIObjectIds DefiningSpecifications) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getDefiningSpecifications(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DefiningSpecifications).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a wrapper created with false over the native set, as classifiedAs does.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId definingSpecifications() {
            System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_definingSpecifications(swigCPtr);
            return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
        }

        /// <summary>
        /// Built like getDefiningGeometry, returning an id wrapper created with false for the
        /// member-of link.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getMemberOf() {
            QUALENIX.Sdai.sdai.OdDAIObjectId infoValue = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getMemberOf(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// Built like setDefiningGeometry, passing the id as a HandleRef.
        /// </summary>
        public void setMemberOf(QUALENIX.Sdai.sdai.OdDAIObjectId MemberOf) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_setMemberOf(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MemberOf));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same out-parameter pattern as getClassifiedAs, filling the caller's collection with the
        /// same-as links.
        /// </summary>
        public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same shape as definingSpecifications, returning a wrapper created with false over the
        /// native set.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
            System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_sameAs(swigCPtr);
            return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
        }

        /// <summary>
        /// Fills the caller's collection with the inverse corresponding-part-version links. There
        /// is no matching accessor that returns the set directly.
        /// </summary>
        public void getInvCorrespondingPartVersion(QUALENIX.Sdai.sdai.OdDAIObjectIds CorrespondingPartVersion) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getInvCorrespondingPartVersion(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(CorrespondingPartVersion).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native object owned by this wrapper; the chained constructor stores
        /// swigCPtr before this body runs. The steps must stay in this order. The pending-exception
        /// check comes first, so a failed native construction throws before any callbacks are
        /// registered. SwigDirectorConnect needs swigCPtr already set, because it passes that
        /// handle to the connect call.
        /// </summary>
        public Domainmodel_ProductConfiguration() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductConfiguration(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Passes this instance to the holder right after its delegates have been created and
            // handed to native code.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Chooses between the explicit and virtual entry points like isA, using swigMethodTypes17,
        /// which holds the single string parameter.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The returned value wrapper is created without ownership.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue infoValue = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getAttrSwigExplicitDomainmodel_ProductConfiguration(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return infoValue;
        }

        /// <summary>
        /// Picks its entry point like isA, using the empty swigMethodTypes16. It then wraps the
        /// resulting entity pointer, with GetRXObject taking false as its second argument.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            System.IntPtr cPtr = (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getInstanceTypeSwigExplicitDomainmodel_ProductConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getInstanceType(swigCPtr));
            QUALENIX.Sdai.sdai.OdDAI_Entity returnValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// The two-argument lookup, swigMethodTypes22 for string and OdRxValue, matches only the
        /// name-based putAttr. An override of the overload that takes an explicit-attribute object
        /// is detected separately, through swigMethodTypes23.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool returnValue = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_putAttrSwigExplicitDomainmodel_ProductConfiguration(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// Checks only the string overload, through swigMethodTypes18. An override of the overload
        /// that takes an attribute object does not change which entry point is used here.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool returnValue = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_testAttrSwigExplicitDomainmodel_ProductConfiguration(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return returnValue;
        }

        /// <summary>
        /// Has no return value, so the branch is an if/else rather than the conditional expression
        /// the other overrides use.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_unsetAttrSwigExplicitDomainmodel_ProductConfiguration(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static, and works on a raw pointer instead of an instance. The caller can therefore
        /// query the native class name before deciding which wrapper type to build.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Factory overload that takes no model argument. It wraps the new pointer with the same
        /// flags as the model overload and likewise connects no director callbacks.
        /// </summary>
        public static Domainmodel_ProductConfiguration createObject() {
            Domainmodel_ProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Runs once from the parameterless constructor. For each of the 29 virtual slots it
        /// creates a delegate only if a subclass overrides that exact signature. A class with no
        /// overrides therefore passes only nulls.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_ProductConfiguration_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_ProductConfiguration_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_ProductConfiguration_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_ProductConfiguration_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_ProductConfiguration_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_ProductConfiguration_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_ProductConfiguration_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_ProductConfiguration_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_ProductConfiguration_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_ProductConfiguration_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_ProductConfiguration_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_ProductConfiguration_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They take
            // separate slots with separate type arrays, so a subclass can override one overload
            // without the other being routed to managed code.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_ProductConfiguration_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_ProductConfiguration_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_ProductConfiguration_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_ProductConfiguration_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_ProductConfiguration_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_ProductConfiguration_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_ProductConfiguration_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_ProductConfiguration_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_ProductConfiguration_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_ProductConfiguration_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_ProductConfiguration_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_ProductConfiguration_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_ProductConfiguration_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_ProductConfiguration_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_ProductConfiguration_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_ProductConfiguration_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_ProductConfiguration_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // The argument order must match the slot numbering, 0 through 28. Moving one delegate
            // would bind a native callback to a method with the wrong signature.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfiguration_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Tells whether the runtime type overrides the named method with exactly these parameter
        /// types. Example: in a subclass MyConfig that overrides getAttr(string), GetMethod returns
        /// MyConfig.getAttr. Its DeclaringType MyConfig is a subclass, so the answer is true. On a
        /// plain instance the method found is declared in this class, and IsSubclassOf returns
        /// false because a type is not a subclass of itself. The public overrides call this on
        /// every invocation.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            // The binding flags include non-public members, so protected overrides are found.
            // Passing an exact type array selects one overload out of the pairs that share a name.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof (Domainmodel_ProductConfiguration));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this when it invokes queryX virtually. It wraps the raw protocol-class
        /// pointer, calls the managed virtual, which dispatches to the subclass override, and
        /// returns the raw handle of the result.
        /// </summary>
        private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw handle of the class the managed override reports.
        /// </summary>
        private System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch every exception and forward it to the native side instead of
        /// letting it cross the native boundary. Specific error types are forwarded as native
        /// errors; any other exception is forwarded as its text. If the two input-error types
        /// derive from OdError, they must stay above it, because C# rejects a catch placed after
        /// one for its base type.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
            try {
              copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Converts the enum result to int, the type declared by delegate slot 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int) this.drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return this.isPersistent();
        }

        /// <summary>
        /// Value-returning callbacks run inside a lambda. Each catch first forwards the error to
        /// the native side and then rethrows, because the lambda must return a value or throw on
        /// every path. The result is the raw handle of the stub the override returns.
        /// </summary>
        private System.IntPtr SwigDirectorMethodid() {
            return new System.Func<System.IntPtr>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef swiginternal_id = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
                    return swiginternal_id.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }
            ).Invoke();
        }

        /// <summary>
        /// Wraps the raw cache pointer before calling the override. Errors are forwarded through
        /// the same catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
            try {
              this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the raw handle of the cache the override reports.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the raw viewport-draw pointer, calls the override, and forwards any error through
        /// the same catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
            try {
              this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's flags unchanged as uint, the type declared by delegate slot 9.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
            return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return this.subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the model the override reports.
        /// </summary>
        private System.IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }

        /// <summary>
        /// String overload of isInstanceOf, bound to slot 12. It passes the entity name through
        /// unchanged.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return this.isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-object overload of isInstanceOf, bound to slot 13. It wraps the raw definition
        /// pointer before calling the override.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
            return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// String overload of isKindOf, bound to slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return this.isKindOf(entityName);
        }

        /// <summary>
        /// Entity-object overload of isKindOf, bound to slot 15. It wraps the raw pointer the same
        /// way as slot 13.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
            return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition the override reports.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }

        /// <summary>
        /// Wrapped in a lambda with the same forward-then-rethrow pattern as the id callback. It
        /// returns the raw handle of the value from getAttr.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<System.IntPtr>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef swiginternal_getAttr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
                    return swiginternal_getAttr.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }
            ).Invoke();
        }

        /// <summary>
        /// String overload of testAttr, bound to slot 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return this.testAttr(explicitAttrName);
        }

        /// <summary>
        /// Attribute-object overload of testAttr, bound to slot 19. Here the second argument to
        /// GetRXObject is true, while the other callbacks pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
            return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Calls the override with no arguments and forwards any error through the same catch chain
        /// as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
              setInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The counterpart of setInverseCounterParts, bound to slot 21, with the same error
        /// forwarding.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
              resetInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The value wrapper is created with false, without ownership as the existing getAttr
        /// comment describes, because the native caller supplied the value.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Explicit-attribute overload of putAttr, bound to slot 23. The attribute is wrapped with
        /// true and the value with false.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Void callback for unsetAttr, using the same catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
              unsetAttr(explicitAttrName);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Converts the override's comparison result to int, the type declared by delegate slot 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
            return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance and calls the override. Errors are forwarded through the same
        /// catch chain as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
            try {
              copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool result directly; unlike copyFromLateImpl, it has no catch
        /// chain.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same lambda pattern as getAttr, returning the raw handle of the key collection the
        /// override produces.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<System.IntPtr>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef swiginternal_getDynamicAttributesKeyData = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
                    return swiginternal_getDynamicAttributesKeyData.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw e;
                } catch (System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            }
            ).Invoke();
        }

        /// <summary>
        /// Parameter-type signatures used by SwigDerivedClassHasMethod, one for each delegate slot
        /// with the same index. Each array must list the override's parameter types exactly, or the
        /// lookup will miss that method.
        /// </summary>
        private static System.Type[] swigMethodTypes0= new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass
        ) };
        /// <summary>
        /// An empty array matches only a parameterless overload, as for isA.
        /// </summary>
        private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes2= new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject
        ) };
        private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes6= new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache
        ) };
        private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes8= new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw
        ) };
        private static System.Type[] swigMethodTypes9= new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw
        ) };
        private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
        /// <summary>
        /// Slots 12 and 13 separate the string and entity-object overloads of isInstanceOf; slots
        /// 14 and 15 do the same for isKindOf.
        /// </summary>
        private static System.Type[] swigMethodTypes12= new System.Type[] { typeof(string
        ) };
        private static System.Type[] swigMethodTypes13= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity
        ) };
        private static System.Type[] swigMethodTypes14= new System.Type[] { typeof(string
        ) };
        private static System.Type[] swigMethodTypes15= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity
        ) };
        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes17= new System.Type[] { typeof(string
        ) };
        private static System.Type[] swigMethodTypes18= new System.Type[] { typeof(string
        ) };
        /// <summary>
        /// The attribute-object overload of testAttr, which pairs with the string signature in slot
        /// 18.
        /// </summary>
        private static System.Type[] swigMethodTypes19= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute
        ) };
        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        /// <summary>
        /// Covers both putAttr parameters. A subclass override must have exactly string and
        /// OdRxValue, in that order, to be detected.
        /// </summary>
        private static System.Type[] swigMethodTypes22= new System.Type[] { typeof(string
), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue
) };
        /// <summary>
        /// The explicit-attribute overload of putAttr, which pairs with slot 22.
        /// </summary>
        private static System.Type[] swigMethodTypes23= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute
), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue
) };
        private static System.Type[] swigMethodTypes24= new System.Type[] { typeof(string
        ) };
        private static System.Type[] swigMethodTypes25= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance
        ) };
        private static System.Type[] swigMethodTypes26= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance
        ) };
        private static System.Type[] swigMethodTypes27= new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance
        ) };
        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
        /// <summary>
        /// Callback signatures passed to native code. Object arguments and results travel as raw
        /// IntPtr, enums as int, and flags as uint, each matching the SwigDirectorMethod with the
        /// same index.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_0(System.IntPtr protocolClass);

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_1();

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_2(System.IntPtr pSource);

        public delegate int SwigDelegateDomainmodel_ProductConfiguration_3();

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_4();

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_5();

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_6(System.IntPtr pGsNode);

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_7();

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_8(System.IntPtr arg0);

        public delegate uint SwigDelegateDomainmodel_ProductConfiguration_9(System.IntPtr vd);

        public delegate uint SwigDelegateDomainmodel_ProductConfiguration_10();

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_11();

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_12(string entityName);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_13(System.IntPtr entityDef);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_14(string entityName);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_15(System.IntPtr entityDef);

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_16();

        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_17(string attrName);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_18(string explicitAttrName);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_19(System.IntPtr attribute);

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_20();

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_21();

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_22(string explicitAttrName, System.IntPtr val);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_23(System.IntPtr explicitAttr, System.IntPtr val);

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_24(string explicitAttrName);

        public delegate int SwigDelegateDomainmodel_ProductConfiguration_25(System.IntPtr otherInstance);

        public delegate void SwigDelegateDomainmodel_ProductConfiguration_26(System.IntPtr otherInstance);

        public delegate bool SwigDelegateDomainmodel_ProductConfiguration_27(System.IntPtr otherInstance);

        /// <summary>
        /// Last of the 29 slots, used for getDynamicAttributesKeyData; it takes no arguments and
        /// returns a raw handle.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_ProductConfiguration_28();
    }
}
