/*
 * Wraps one native condition-assignment instance so managed code can create it, read and write its
 * attributes, and override its virtual behaviour in a subclass. Most public members pass swigCPtr
 * to a native entry point and then rethrow any exception the native side left pending. The
 * parameterless constructor runs SwigDirectorConnect, which uses reflection to find the virtual
 * methods a subclass overrides and hands matching callback delegates to native code. The private
 * SwigDirectorMethod callbacks turn raw pointers into wrapper objects, call the managed override,
 * and turn results and exceptions back into native form. Dispose deletes the native object at most
 * once, and only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// The base class is built from the upcast pointer, while this class keeps the pointer exactly
    /// as it was passed in, so calls specific to this type always use swigCPtr and never the base's
    /// handle.
    /// </summary>
    public class Domainmodel_ConditionAssignment : Domainmodel_OdDOMAINMODELInstance {

        /// <summary>
        /// Pointer to the native object as this class sees it. It is zeroed by Dispose, and every
        /// later Dispose checks it first to skip deletion.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Each field holds one director callback for as long as the wrapper lives, because a
        /// delegate handed to native code through P/Invoke can be garbage-collected once no managed
        /// reference to it remains. A slot stays null when SwigDirectorConnect finds no override
        /// for its method. Field n pairs with swigMethodTypes n and
        /// SwigDelegateDomainmodel_ConditionAssignment_n.
        /// </summary>
        private SwigDelegateDomainmodel_ConditionAssignment_0 swigDelegate0;
        private SwigDelegateDomainmodel_ConditionAssignment_1 swigDelegate1;
        private SwigDelegateDomainmodel_ConditionAssignment_2 swigDelegate2;
        private SwigDelegateDomainmodel_ConditionAssignment_3 swigDelegate3;
        private SwigDelegateDomainmodel_ConditionAssignment_4 swigDelegate4;
        private SwigDelegateDomainmodel_ConditionAssignment_5 swigDelegate5;
        private SwigDelegateDomainmodel_ConditionAssignment_6 swigDelegate6;
        private SwigDelegateDomainmodel_ConditionAssignment_7 swigDelegate7;
        private SwigDelegateDomainmodel_ConditionAssignment_8 swigDelegate8;
        private SwigDelegateDomainmodel_ConditionAssignment_9 swigDelegate9;
        private SwigDelegateDomainmodel_ConditionAssignment_10 swigDelegate10;
        private SwigDelegateDomainmodel_ConditionAssignment_11 swigDelegate11;
        private SwigDelegateDomainmodel_ConditionAssignment_12 swigDelegate12;
        private SwigDelegateDomainmodel_ConditionAssignment_13 swigDelegate13;
        private SwigDelegateDomainmodel_ConditionAssignment_14 swigDelegate14;
        private SwigDelegateDomainmodel_ConditionAssignment_15 swigDelegate15;
        private SwigDelegateDomainmodel_ConditionAssignment_16 swigDelegate16;
        private SwigDelegateDomainmodel_ConditionAssignment_17 swigDelegate17;
        private SwigDelegateDomainmodel_ConditionAssignment_18 swigDelegate18;
        private SwigDelegateDomainmodel_ConditionAssignment_19 swigDelegate19;
        private SwigDelegateDomainmodel_ConditionAssignment_20 swigDelegate20;
        private SwigDelegateDomainmodel_ConditionAssignment_21 swigDelegate21;
        private SwigDelegateDomainmodel_ConditionAssignment_22 swigDelegate22;
        private SwigDelegateDomainmodel_ConditionAssignment_23 swigDelegate23;
        private SwigDelegateDomainmodel_ConditionAssignment_24 swigDelegate24;
        private SwigDelegateDomainmodel_ConditionAssignment_25 swigDelegate25;
        private SwigDelegateDomainmodel_ConditionAssignment_26 swigDelegate26;
        private SwigDelegateDomainmodel_ConditionAssignment_27 swigDelegate27;
        private SwigDelegateDomainmodel_ConditionAssignment_28 swigDelegate28;
        private object locker = new object();

	    /// <summary>
	    /// Wraps an existing native pointer without creating a native object. cMemoryOwn decides
	    /// whether Dispose will delete that object later. This constructor does not call
	    /// SwigDirectorConnect, so wrappers made this way register no callbacks.
	    /// </summary>
	    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ConditionAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
            // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for
            // as long as the HandleRef is in use during a native call.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
        /// with IntPtr.Zero, so native code receives a null pointer instead of the method throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ConditionAssignment obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Guarded by the instance lock so two threads cannot both pass the pointer check and
        /// delete the native object twice. Example: the first call with ownership deletes the
        /// object and zeroes swigCPtr. A second call finds Handle equal to zero, skips the block,
        /// and only repeats base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
             lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete call, so a re-entrant Dispose
                        // started from the native destructor finds nothing to delete.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConditionAssignment(swigCPtr);
                    }
                    // The pointer is zeroed whether or not this wrapper owned the memory. A
                    // non-owning wrapper therefore also stops referring to the native object after
                    // Dispose.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every call, including repeat calls, so the base releases its own upcast
                // handle under the same lock.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the native class descriptor shared by all instances of this type. It is static
        /// and needs no instance pointer.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_desc(), false, true);
            // Native code records failures in a pending slot instead of throwing across the
            // boundary. This check turns them into managed exceptions right after the call, and
            // the same check follows each native call in this class.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the runtime class descriptor. The descriptor is wrapped with the same flag
        /// values that desc uses.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // When a subclass overrides isA, the explicitly qualified native entry is chosen, so
            // the call runs the native implementation directly. Going through the plain entry
            // would be dispatched by the director back to the managed override. The virtual entry
            // is used only when no override exists.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_isASwigExplicitDomainmodel_ConditionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a protocol-extension object for protocolClass. The SwigExplicit entry is chosen
        /// when a subclass overrides queryX, which keeps director dispatch from routing the call
        /// back into the override. The argument is passed by its HandleRef from OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_queryXSwigExplicitDomainmodel_ConditionAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, with no instance pointer. It passes the DAI entity wrapper's pointer to native
        /// code, and any native failure surfaces through the pending-exception check.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside the given DAI model. The result is wrapped with
        /// true as the second GetRXObject flag, as cast does, while desc, isA and queryX pass false
        /// there.
        /// </summary>
        public static Domainmodel_ConditionAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_ConditionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a generic OdRxObject into this wrapper type through the native cast entry. The
        /// null-pointer branch of this class's getCPtr is not involved here; the argument goes
        /// through OdRxObject.getCPtr.
        /// </summary>
        public static Domainmodel_ConditionAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_ConditionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a fresh Domainmodel_IdentifierSelect around the pointer that native
        /// code returns, with true as the second constructor argument. Description, Role and
        /// AssignedTo follow the same pattern.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the IntPtr taken from the collection wrapper's HandleRef, not the HandleRef
        /// itself. The caller's OdDAIObjectIds is the value the native side receives, and nothing
        /// is returned.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike getClassifiedAs, this returns a new set wrapper over a native pointer, built with
        /// false as its second argument.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Domainmodel_ClassSelect Role() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_Role(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the returned object id with false as the second argument, as classifiedAs does,
        /// while the select-typed getters pass true.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedCondition() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getAssignedCondition(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the assigned-condition reference by passing the id wrapper's HandleRef to native
        /// code. There is no return value, so failure shows only through the pending-exception
        /// check.
        /// </summary>
        public void setAssignedCondition(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedCondition) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_setAssignedCondition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedCondition));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a freshly wrapped select value on every call. Two calls give two separate
        /// wrapper objects.
        /// </summary>
        public Domainmodel_ConditionAssignmentSelect AssignedTo() {
            Domainmodel_ConditionAssignmentSelect ret = new Domainmodel_ConditionAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_AssignedTo(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new owned native object, then wires up director callbacks, so a managed
        /// subclass built through this constructor can have its overrides called from native code.
        /// </summary>
        public Domainmodel_ConditionAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConditionAssignment(), true) {
            // The pending-exception check runs before SwigDirectorConnect, so a failed native
            // construction throws before any callbacks are registered.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the native object exists, because director_connect needs swigCPtr set
            // by the chained constructor.
            SwigDirectorConnect();
            // Passes this instance, with its delegate fields already filled in, to the kernel's
            // DelegateHolder once the connection is done.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Reads an attribute by name through the native side. It picks the SwigExplicit entry when
        /// a subclass overrides getAttr, and wraps the result in an OdRxValue with false as its
        /// second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getAttrSwigExplicitDomainmodel_ConditionAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// Returns the DAI entity definition describing this instance's type. It uses the same
        /// override check and explicit-entry choice as isA.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getInstanceTypeSwigExplicitDomainmodel_ConditionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes val into the named explicit attribute and returns the native success flag. The
        /// override check uses swigMethodTypes22, the (string, OdRxValue) signature, so an override
        /// of only the ExplicitAttribute overload does not change which entry is taken here.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_putAttrSwigExplicitDomainmodel_ConditionAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Tests by name whether the attribute is set. The check uses swigMethodTypes18, the string
        /// overload, not the OdDAI_Attribute overload listed as slot 19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_testAttrSwigExplicitDomainmodel_ConditionAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Clears the named attribute. The same explicit-or-virtual choice applies, but it is
        /// written as an if/else because there is no result to return.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_unsetAttrSwigExplicitDomainmodel_ConditionAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw IntPtr, not a wrapper, and asks native code for the class name of whatever
        /// object that pointer refers to.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload with no model, using the second native factory entry. Its result is wrapped
        /// with the same flags as the model overload.
        /// </summary>
        public static Domainmodel_ConditionAssignment createObject() {
            Domainmodel_ConditionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConditionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// For each of the 29 overridable methods, a delegate is created only when the runtime type
        /// overrides that signature. All 29 slots, null ones included, are then passed to native
        /// code in order. Example: a subclass overriding only getAttr(string) gets swigDelegate17
        /// set and 28 nulls.
        /// </summary>
        private void SwigDirectorConnect() {
              if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_ConditionAssignment_0(SwigDirectorMethodqueryX);
              if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_ConditionAssignment_1(SwigDirectorMethodisA);
              if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_ConditionAssignment_2(SwigDirectorMethodcopyFrom);
              if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_ConditionAssignment_3(SwigDirectorMethoddrawableType);
              if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_ConditionAssignment_4(SwigDirectorMethodisPersistent);
              if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_ConditionAssignment_5(SwigDirectorMethodid);
              if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_ConditionAssignment_6(SwigDirectorMethodsetGsNode);
              if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_ConditionAssignment_7(SwigDirectorMethodgsNode);
              if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_ConditionAssignment_8(SwigDirectorMethodsubViewportDraw);
              if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_ConditionAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
              if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_ConditionAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
              if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_ConditionAssignment_11(SwigDirectorMethodowningModel);
              // isInstanceOf and isKindOf each take two slots, told apart by parameter type. Slots
              // 12 and 14 take a string name, and slots 13 and 15 take an OdDAI_Entity, so
              // overriding one overload does not connect the other.
              if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_ConditionAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
              if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_ConditionAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
              if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_ConditionAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
              if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_ConditionAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
              if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_ConditionAssignment_16(SwigDirectorMethodgetInstanceType);
              if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_ConditionAssignment_17(SwigDirectorMethodgetAttr);
              if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_ConditionAssignment_18(SwigDirectorMethodtestAttr);
              // Slot 18 matches testAttr(string) and slot 19 matches testAttr(OdDAI_Attribute).
              // They are separate reflection lookups, so each overload is detected on its own.
              if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_ConditionAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
              if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_ConditionAssignment_20(SwigDirectorMethodsetInverseCounterParts);
              if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_ConditionAssignment_21(SwigDirectorMethodresetInverseCounterParts);
              if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_ConditionAssignment_22(SwigDirectorMethodputAttr);
              // Slot 23 matches putAttr(OdDAI_ExplicitAttribute, OdRxValue). Slot 22, above, is
              // the string-named overload.
              if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_ConditionAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
              if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_ConditionAssignment_24(SwigDirectorMethodunsetAttr);
              if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_ConditionAssignment_25(SwigDirectorMethodcomparedToLateImpl);
              if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_ConditionAssignment_26(SwigDirectorMethodcopyFromLateImpl);
              if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_ConditionAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
              if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_ConditionAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);

            // The native side receives the delegates by position, so the argument order must match
            // slot numbers 0 through 28. Reordering them would send native calls to the wrong
            // callbacks.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Detects whether the runtime type overrides a method with exactly the given parameter
        /// types, searching public and non-public instance members.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            // methodTypes must match the parameter list exactly. Adding or reordering entries in a
            // swigMethodTypes array changes which overload is found.
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
            // IsSubclassOf is false for the class itself and for its bases. Example: on a plain
            // Domainmodel_ConditionAssignment, isA is declared here, so the result is false. On a
            // subclass that overrides isA, DeclaringType is that subclass, so the result is true.
            // On a subclass without an override, DeclaringType stays here or in a base, so the
            // result is false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConditionAssignment));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code with a raw pointer. It wraps the pointer without taking
        /// ownership, calls the virtual queryX, and returns the raw handle of the result. There is
        /// no try block, so an exception from the override is not converted for native code here.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw pointer of the descriptor from the virtual isA, so native callers see
        /// the class that the managed override reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch every exception and report it to native code instead of letting it
        /// leave the callback. The three kernel error types all go through throw_native_OdError,
        /// and any other exception is reported as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                // The catch clauses run from specific to general, as C# requires. A clause cannot
                // follow one whose type already covers it.
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The enum result of drawableType is cast to int to match the delegate's int return type.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Pointer-returning callbacks run their body inside an immediately invoked Func, so the
        /// same try/catch that the void callbacks use can wrap an expression that returns a value.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            return new System.Func<global::System.IntPtr>(() => {
                try {
                            System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                            return ret.Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                // After the native error is recorded, the exception is thrown
                                // again on the managed side, so this path ends in a throw instead
                                // of a return value.
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (System.Exception ex) {
                                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                                throw ex;
                        }
                    }           
                    )();
        }

        /// <summary>
        /// Wraps the native cache pointer without ownership and passes it to setGsNode. The
        /// exception handling is the same as in the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the raw handle of the current cache node reported by gsNode, with no exception
        /// conversion.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the viewport-draw context without taking ownership and calls subViewportDraw,
        /// converting any exception for native code.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Passes the wrapped viewport-draw context on and returns the flags unchanged as uint.
        /// There is no try block.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the DAI model reported by owningModel.
        /// </summary>
        private nint SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

    
        /// <summary>
        /// The string overload passes the name straight through. The entity overload below first
        /// wraps the native entity pointer without ownership.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(global::System.String entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(global::System.String entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition from getInstanceType.
        /// </summary>
        private nint SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Calls the attribute getter and returns the raw handle of the resulting OdRxValue. The
        /// same try, record and rethrow pattern as id applies.
        /// </summary>
        private nint SwigDirectorMethodgetAttr(global::System.String attrName) {
            return new System.Func<global::System.IntPtr>(() => {
                try {
                            System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                            return ret.Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (System.Exception ex) {
                                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                                throw ex;
                        }
                    }           
                    )();
        }

        private bool SwigDirectorMethodtestAttr(global::System.String explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike most callbacks here, it wraps the native attribute with true as the first
        /// GetRXObject flag and false as the second, as the ExplicitAttribute putAttr callback also
        /// does.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Runs the managed setInverseCounterParts and converts any exception for native code. It
        /// takes no arguments and returns nothing.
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
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the callback above for resetInverseCounterParts, with the same exception
        /// handling.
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
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the native value with false as the second OdRxValue argument, the same as in the
        /// public getAttr, and returns the override's result. There is no exception conversion
        /// here.
        /// </summary>
        private bool SwigDirectorMethodputAttr(global::System.String explicitAttrName, nint val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Both arguments are wrapped before the putAttr overload that takes an
        /// OdDAI_ExplicitAttribute is called.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Converts exceptions from the managed unsetAttr the same way as the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(global::System.String explicitAttrName) {
            try {
                this.unsetAttr(explicitAttrName);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The comparison result is cast to int to fit the delegate's return type.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance without ownership and copies from it through copyFromLateImpl,
        /// converting any exception.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
            try {
                this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool directly. The other instance is wrapped with the same flags
        /// that comparedToLateImpl uses.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the attribute-key collection, using the same record and
        /// rethrow pattern as id and getAttr.
        /// </summary>
        private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<global::System.IntPtr>(() => {
                try {
                            System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                            return ret.Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                                DOMAINMODEL_Globals.throw_native_OdError(ex);
                                throw ex;
                        } catch (System.Exception ex) {
                                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                                throw ex;
                        }
                    }           
                    )();
        }

        /// <summary>
        /// Parameter lists for the reflection lookups. Entry n is used for slot n in
        /// SwigDirectorConnect, and the public overrides reuse entries 0, 1, 16, 17, 18, 22 and 24
        /// for their explicit-entry checks.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static System.Type[] swigMethodTypes1 = new System.Type[] { };
        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static System.Type[] swigMethodTypes3 = new System.Type[] { };
        private static System.Type[] swigMethodTypes4 = new System.Type[] { };
        private static System.Type[] swigMethodTypes5 = new System.Type[] { };
        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static System.Type[] swigMethodTypes7 = new System.Type[] { };
        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static System.Type[] swigMethodTypes10 = new System.Type[] { };
        private static System.Type[] swigMethodTypes11 = new System.Type[] { };
        /// <summary>
        /// Entries 12 and 14 hold string, while entries 13 and 15 hold OdDAI_Entity. These are what
        /// separate the two overloads of isInstanceOf and of isKindOf.
        /// </summary>
        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(global::System.String)};
        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(global::System.String)};
        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static System.Type[] swigMethodTypes16 = new System.Type[] { };
        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(global::System.String)};
        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(global::System.String)};
        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static System.Type[] swigMethodTypes20 = new System.Type[] { };
        private static System.Type[] swigMethodTypes21 = new System.Type[] { };
        /// <summary>
        /// The only two-parameter lists. Entry 22 is (string, OdRxValue) and entry 23 is
        /// (OdDAI_ExplicitAttribute, OdRxValue), matching the two putAttr callbacks.
        /// </summary>
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(global::System.String), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(global::System.String)};
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static System.Type[] swigMethodTypes28 = new System.Type[] { };
        /// <summary>
        /// Delegate signatures for the native callback slots. They are listed in string order of
        /// the suffix, but the number in each name, not the order here, decides which slot the
        /// delegate fills.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_0(nint protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_1();
        public delegate uint SwigDelegateDomainmodel_ConditionAssignment_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_11();
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_12(global::System.String entityName);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_13(nint entityDef);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_14(global::System.String entityName);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_15(nint entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_17(global::System.String attrName);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_18(global::System.String explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_19(nint attribute);
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_2(global::System.IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_20();
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_21();
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_22(global::System.String explicitAttrName, nint val);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_23(nint explicitAttr, nint val);
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_24(global::System.String explicitAttrName);
        public delegate int SwigDelegateDomainmodel_ConditionAssignment_25(nint otherInstance);
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_26(nint otherInstance);
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_27(nint otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_28();
        public delegate int SwigDelegateDomainmodel_ConditionAssignment_3();
        public delegate bool SwigDelegateDomainmodel_ConditionAssignment_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_5();
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ConditionAssignment_7();
        public delegate void SwigDelegateDomainmodel_ConditionAssignment_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_ConditionAssignment_9(nint vd);
    }
}
