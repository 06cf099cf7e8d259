/*
 * Wraps a native delta-change relationship instance so managed code can read and change it. Most
 * public methods pass the stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then
 * check for an error the native side left pending and rethrow it. The relating and related object
 * ids are read and written through get/set pairs, while Id, Description, RelationType and the
 * classification set come back as wrapper objects. When a managed subclass overrides virtual
 * methods, native code can call back into those overrides: the parameterless constructor connects
 * one delegate per overridden method, and each delegate converts raw pointers to wrappers, calls
 * the override and turns managed exceptions into native errors. Dispose deletes the native object
 * only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The base class gets the pointer after the upcast call, while this class keeps the pointer
    /// exactly as it was given in swigCPtr. Calls specific to this type therefore use a handle of
    /// this native type, and inherited calls use the base's handle.
    /// </summary>
    public class Domainmodel_DeltaChangeRelationship : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer for this exact type. getCPtr hands it to other wrappers. Dispose sets it
        /// to zero, so any later call from this wrapper passes a zero handle to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each delegate field stays null unless the runtime type overrides the matching method.
        /// Native code holds only the function pointers made from these delegates, so the fields
        /// are what keep the delegates reachable by the garbage collector for as long as this
        /// wrapper lives.
        /// </summary>
        private SwigDelegateDomainmodel_DeltaChangeRelationship_0 swigDelegate0;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_1 swigDelegate1;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_2 swigDelegate2;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_3 swigDelegate3;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_4 swigDelegate4;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_5 swigDelegate5;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_6 swigDelegate6;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_7 swigDelegate7;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_8 swigDelegate8;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_9 swigDelegate9;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_10 swigDelegate10;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_11 swigDelegate11;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_12 swigDelegate12;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_13 swigDelegate13;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_14 swigDelegate14;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_15 swigDelegate15;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_16 swigDelegate16;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_17 swigDelegate17;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_18 swigDelegate18;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_19 swigDelegate19;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_20 swigDelegate20;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_21 swigDelegate21;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_22 swigDelegate22;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_23 swigDelegate23;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_24 swigDelegate24;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_25 swigDelegate25;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_26 swigDelegate26;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_27 swigDelegate27;
        private SwigDelegateDomainmodel_DeltaChangeRelationship_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object. The parameterless constructor below chains here with true after creating a fresh
        /// native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_DeltaChangeRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// For a null argument it returns a zero handle, so callers can pass null wrappers straight
        /// into native calls. Otherwise it returns the stored handle, which is zero once the
        /// wrapper has been disposed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_DeltaChangeRelationship obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this wrapper, so two threads disposing at once cannot both reach
        /// the native delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                  // The ownership flag is cleared before the delete. A repeat call then finds it
                  // false and skips the delete even if it gets past the handle test.
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeltaChangeRelationship(swigCPtr);
                  }
                  // The handle is zeroed whether or not this wrapper owned the object, so a
                  // non-owning wrapper also stops pointing at native memory after Dispose.
                  swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed on every call, inside the same lock, including calls
                // where the handle was already zero.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Static: returns the class descriptor of the native type without needing an instance. The
        /// wrapper is built with false as the second GetRXObject argument, as in isA and queryX,
        /// while createObject and cast pass true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_desc(), false, true);
            // Native code records an error instead of throwing across the boundary, and checking
            // Pending right after the call turns it into a managed exception before the result is
            // returned. The forwarding methods below repeat this call-then-check order, so a
            // maintainer adding a new call should keep the check directly after it.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Picks one of two native entry points. When a subclass overrides isA, the explicit entry
        /// point is used, so a base.isA() call inside that override reaches the native
        /// implementation rather than being sent back to the override again. Without an override,
        /// the plain entry point lets normal native dispatch run.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_isASwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-versus-plain choice as isA, keyed on swigMethodTypes0, which
        /// holds the single OdRxClass parameter. protocolClass reaches native code through
        /// OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_queryXSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static setup on an entity definition passed by handle. It returns nothing, so the only
        /// way a failure shows up is the pending-exception check that follows.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new instance inside the given model and wraps it with true as the second
        /// GetRXObject argument. The parameterless createObject overload calls a different native
        /// entry point but wraps its result the same way.
        /// </summary>
        public static Domainmodel_DeltaChangeRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_DeltaChangeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeltaChangeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a general object wrapper to this type through native code rather than a managed
        /// cast. The input goes over as a handle from OdRxObject.getCPtr.
        /// </summary>
        public static Domainmodel_DeltaChangeRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_DeltaChangeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeltaChangeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a new IdentifierSelect wrapper on every call, passing true as the second
        /// constructor argument where getRelating passes false. Two calls give two separate wrapper
        /// objects.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern as Id: a fresh DescriptorSelect wrapper is built around the native result
        /// on each call.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the collection the caller supplies instead of returning a new one. Only the raw
        /// Handle value taken from its HandleRef is passed to native code.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            // The returned set is not owned. It depends on this instance staying alive and must not
            // be used after this object is disposed.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a ClassSelect wrapper created on each call, in the same way as Id and
        /// Description.
        /// </summary>
        public Domainmodel_ClassSelect RelationType() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_RelationType(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the relating end. The id wrapper is built with false as its second argument, the
        /// same flag used for the set returned by classifiedAs.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getRelating(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the relating end through the handle from OdDAIObjectId.getCPtr. If the native
        /// side rejects the value, that shows up only through the pending check.
        /// </summary>
        public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the related end, built the same way as getRelating with false as the constructor
        /// flag.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getRelated(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the related end. It mirrors setRelating, including its error reporting.
        /// </summary>
        public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns, then connects the overrides. The
        /// pending check comes first, so a failed creation throws before any delegates are handed
        /// to native code.
        /// </summary>
        public Domainmodel_DeltaChangeRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeltaChangeRelationship(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the chained constructor has set swigCPtr, because it passes that
            // handle to native code together with the delegate for each overridden method.
            SwigDirectorConnect();
            // Hands this wrapper to DelegateHolder.OnHoldSwigDirectorDelegates only after
            // SwigDirectorConnect has filled the delegate fields.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            var me = memoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// The override test uses swigMethodTypes17, which holds a single string parameter. A
        /// subclass method named getAttr with any other parameter list therefore does not switch
        /// the call to the explicit entry point.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // Like the other attribute wrappers, getAttr checks for a pending native exception
            // after the call. The returned value is wrapped without ownership.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getAttrSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports the entity definition of this instance, using the same explicit-versus-plain
        /// dispatch as isA, keyed on swigMethodTypes16, which has no parameters.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getInstanceTypeSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native success flag. The override test looks only for the (string,
        /// OdRxValue) overload in swigMethodTypes22, while the (OdDAI_ExplicitAttribute, OdRxValue)
        /// overload is tested separately under swigMethodTypes23 in SwigDirectorConnect.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_putAttrSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Tests the named attribute. The overload that takes an OdDAI_Attribute is detected
        /// separately under swigMethodTypes19, so overriding one overload does not change dispatch
        /// for the other.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_testAttrSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing, so both branches are plain statements, and the single pending check
        /// after them covers whichever one ran.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_unsetAttrSwigExplicitDomainmodel_DeltaChangeRelationship(swigCPtr, explicitAttrName);
            else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and takes a bare pointer, so it can be called to get the native class name
        /// without any wrapper instance.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload with no model. It calls its own native entry point, and its wrapping and error
        /// check match the model overload.
        /// </summary>
        public static Domainmodel_DeltaChangeRelationship createObject() {
            Domainmodel_DeltaChangeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeltaChangeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a delegate only for each virtual method that the runtime type overrides, leaving
        /// the other fields null, then hands all 29 slots to native code in one call. Subclass
        /// overrides are found by reflection, so they take effect only through this connect step in
        /// the parameterless constructor.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_DeltaChangeRelationship_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_DeltaChangeRelationship_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_DeltaChangeRelationship_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_DeltaChangeRelationship_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_DeltaChangeRelationship_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_DeltaChangeRelationship_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_DeltaChangeRelationship_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_DeltaChangeRelationship_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_DeltaChangeRelationship_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_DeltaChangeRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_DeltaChangeRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_DeltaChangeRelationship_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, told apart only by
            // their parameter-type arrays, so each overload gets its own delegate slot and its own
            // override test.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_DeltaChangeRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_DeltaChangeRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_DeltaChangeRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_DeltaChangeRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_DeltaChangeRelationship_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_DeltaChangeRelationship_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_DeltaChangeRelationship_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_DeltaChangeRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_DeltaChangeRelationship_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_DeltaChangeRelationship_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_DeltaChangeRelationship_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_DeltaChangeRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_DeltaChangeRelationship_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_DeltaChangeRelationship_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_DeltaChangeRelationship_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_DeltaChangeRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_DeltaChangeRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Delegates are passed by position, so slot n must hold the delegate built for
            // swigMethodTypes n. Reordering the arguments or the numbering would send native
            // callbacks to the wrong managed method.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Finds the method with exactly these parameter types on the runtime type, public or not,
        /// and reports whether the class that declares it is a strict subclass of this one. For a
        /// plain instance, the declaring type is this class, and IsSubclassOf returns false for the
        /// same type, so the result is false. For a subclass that overrides isA, GetMethod returns
        /// the override, whose declaring type is the subclass, so the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_DeltaChangeRelationship));
        }

        /// <summary>
        /// Called from native code. It wraps the incoming class pointer with GetRXObject(…, false,
        /// false), calls the managed queryX override and returns the raw handle of the result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw handle of the class object that the isA override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions are not let out of a callback that native code invoked. Each one is caught
        /// here and raised again on the native side: the OdError family through
        /// throw_native_OdError, and anything else as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
              copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The override's enum result is cast to int because delegate slot 3 returns int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }

        /// <summary>
        /// Passes the override's bool straight through, with no exception bridge.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }

        /// <summary>
        /// Unlike the void bridges, this one returns a value, so each catch clause ends with throw
        /// e after raising the native error. The language requires every path of a value-returning
        /// method to return or throw.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
        }

        /// <summary>
        /// Same exception bridge as copyFrom. The incoming cache pointer is wrapped as an OdGsCache
        /// before the override is called.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
              setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the raw handle of the cache object that the gsNode override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Same exception bridge as copyFrom, wrapping the viewport-draw pointer before calling the
        /// override.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
              subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged, with no
        /// exception bridge.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the model that the owningModel override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// Name-based form of isInstanceOf. The string crosses unchanged, so no wrapping is needed.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-definition form: the pointer is wrapped as an OdDAI_Entity before the override is
        /// called.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return isKindOf(entityName);
        }

        /// <summary>
        /// Entity-definition form of isKindOf, wrapped the same way as the isInstanceOf bridge
        /// above.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition that the getInstanceType override
        /// reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same value-returning catch pattern as SwigDirectorMethodid. On success, native
        /// code receives the handle of the OdRxValue that the override produced.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike the other incoming pointers, the attribute is wrapped with true as the second
        /// GetRXObject argument. The explicit attribute in the second putAttr bridge is wrapped the
        /// same way.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Calls the setInverseCounterParts override inside the same exception bridge as copyFrom.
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
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Calls the resetInverseCounterParts override, with the same exception bridge as
        /// setInverseCounterParts.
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
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps the incoming value as an OdRxValue with false, the same constructor flag getAttr
        /// uses, before calling the string-keyed putAttr override.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName,  new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
        }

        /// <summary>
        /// Explicit-attribute form of putAttr: the attribute is wrapped with true and the value
        /// with false, then the override's bool is returned unchanged.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false),  new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
        }

        /// <summary>
        /// Calls the unsetAttr override inside the exception bridge. Nothing is returned, so no
        /// rethrow is needed after the native error is raised.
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
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps the other instance and casts the override's enum result to int for delegate slot
        /// 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Calls the copyFromLateImpl override inside the exception bridge after wrapping the other
        /// instance.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
              copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool directly, without an exception bridge, unlike
        /// copyFromLateImpl.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Value-returning bridge with the rethrow pattern. On success, native code receives the
        /// handle of the attribute key collection from the override.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            try {
            return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            } catch (Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
        }
          /// <summary>
          /// Parameter-type arrays: index n matches swigDelegate n. Empty arrays stand for
          /// parameterless methods, and GetMethod needs exact arrays to pick one overload when
          /// several share a name.
          /// </summary>
          private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
          private static Type[] swigMethodTypes1 = new Type[]{  };
          private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
          private static Type[] swigMethodTypes3 = new Type[]{  };
          private static Type[] swigMethodTypes4 = new Type[]{  };
          private static Type[] swigMethodTypes5 = new Type[]{  };
          private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
          private static Type[] swigMethodTypes7 = new Type[]{  };
          private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
          private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
          private static Type[] swigMethodTypes10 = new Type[]{  };
          private static Type[] swigMethodTypes11 = new Type[]{  };
          private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
          private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
          private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
          private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
          private static Type[] swigMethodTypes16 = new Type[]{  };
          private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
          private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
          private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
          private static Type[] swigMethodTypes20 = new Type[]{  };
          private static Type[] swigMethodTypes21 = new Type[]{  };
          private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
          /// <summary>
          /// The two putAttr signatures differ only in their first parameter type, which is what
          /// keeps slots 22 and 23 apart.
          /// </summary>
          private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
          private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
          private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
          private static Type[] swigMethodTypes28 = new Type[]{  };
          /// <summary>
          /// Signatures that native code calls: wrapped objects travel as IntPtr and enums as int
          /// or uint, and the SwigDirectorMethod bridges convert them on each side.
          /// </summary>
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_0(IntPtr protocolClass);
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_1();
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_2(IntPtr pSource);
          public delegate int SwigDelegateDomainmodel_DeltaChangeRelationship_3();
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_4();
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_5();
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_6(IntPtr pGsNode);
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_7();
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_8(IntPtr arg0);
          public delegate uint SwigDelegateDomainmodel_DeltaChangeRelationship_9(IntPtr vd);
          public delegate uint SwigDelegateDomainmodel_DeltaChangeRelationship_10();
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_11();
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_12(string entityName);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_13(IntPtr entityDef);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_14(string entityName);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_15(IntPtr entityDef);
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_16();
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_17(string attrName);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_18(string explicitAttrName);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_19(IntPtr attribute);
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_20();
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_21();
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_22(string explicitAttrName, IntPtr val);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_23(IntPtr explicitAttr, IntPtr val);
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_24(string explicitAttrName);
          public delegate int SwigDelegateDomainmodel_DeltaChangeRelationship_25(IntPtr otherInstance);
          public delegate void SwigDelegateDomainmodel_DeltaChangeRelationship_26(IntPtr otherInstance);
          public delegate bool SwigDelegateDomainmodel_DeltaChangeRelationship_27(IntPtr otherInstance);
          public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeRelationship_28();
  }
}
