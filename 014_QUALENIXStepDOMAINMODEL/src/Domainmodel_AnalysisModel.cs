/*
 * Wraps a native analysis-model object so managed code can create it, read its class and
 * attributes, and subclass it with overrides that the native side calls back into. Each public
 * method passes its HandleRef through DOMAINMODEL_GlobalsPINVOKE and then rethrows any error the
 * native call left pending. The parameterless constructor runs SwigDirectorConnect, which uses
 * reflection to find the virtual methods a subclass overrides and registers one delegate for each.
 * Native calls to those methods then land in the private SwigDirectorMethod callbacks, which wrap
 * raw pointers, call the virtual method and hand the result back as a raw pointer or value.
 * Dispose releases the native object once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    public class Domainmodel_AnalysisModel : Domainmodel_AnalysisModelObject {
        /// <summary>
        /// Native address of this object as this class sees it. The base class is given the upcast
        /// address instead, so the two need not be equal. Dispose zeroes it, after which getCPtr
        /// hands out a null pointer for this instance.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One delegate per overridable method, numbered like the swigMethodTypes arrays and the
        /// delegate types at the end of the class. They are held in fields so each delegate stays
        /// reachable as long as this wrapper does; the native side keeps only function pointers,
        /// which do not keep a delegate alive for the garbage collector. A slot stays null when the
        /// subclass does not override that method.
        /// </summary>
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_0 swigDelegate0;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_1 swigDelegate1;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_2 swigDelegate2;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_3 swigDelegate3;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_4 swigDelegate4;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_5 swigDelegate5;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_6 swigDelegate6;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_7 swigDelegate7;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_8 swigDelegate8;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_9 swigDelegate9;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_10 swigDelegate10;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_11 swigDelegate11;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_12 swigDelegate12;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_13 swigDelegate13;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_14 swigDelegate14;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_15 swigDelegate15;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_16 swigDelegate16;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_17 swigDelegate17;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_18 swigDelegate18;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_19 swigDelegate19;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_20 swigDelegate20;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_21 swigDelegate21;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_22 swigDelegate22;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_23 swigDelegate23;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_24 swigDelegate24;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_25 swigDelegate25;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_26 swigDelegate26;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_27 swigDelegate27;
        private Domainmodel_AnalysisModel.SwigDelegateDomainmodel_AnalysisModel_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object; the parameterless constructor passes true, and a pointer owned elsewhere must be
        /// wrapped with false so the native object is not deleted twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_AnalysisModel(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base receives the pointer converted by Domainmodel_AnalysisModel_SWIGUpcast,
            // while this field keeps the unconverted one that the Domainmodel_AnalysisModel_ entry
            // points are given.
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// Gives the raw handle used when an instance is passed to a native call. A null argument
        /// maps to a handle holding IntPtr.Zero, so the native side receives a null pointer and
        /// nothing is dereferenced here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnalysisModel obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once: the ownership flag is cleared before the delete
        /// call and the handle is zeroed afterwards, so a repeated call skips both steps. A wrapper
        /// built with cMemoryOwn false only drops its handle and never deletes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking the instance keeps two threads from both seeing a nonzero handle and both
            // running the delete.
            lock (this) {
                if (this.swigCPtr.Handle != System.IntPtr.Zero) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisModel(this.swigCPtr);
                    }
                    // Runs for owning and non-owning wrappers alike, so after Dispose no method of
                    // this instance passes the old address on.
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Runs inside the lock and on every call, so the base class performs its own
                // dispose even when this instance held nothing to release.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor for the type as a whole; no instance is needed.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_desc(), false, true);
            // Native errors do not travel across the interop boundary as exceptions; the native
            // side records them as pending, and this check turns the recorded error into a managed
            // exception before the result is returned.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Runtime class of this instance. When a subclass overrides isA, this body is what the
        /// override's base call reaches, so it goes to the SwigExplicit entry; for an instance
        /// whose type does not override isA it uses the ordinary native entry.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret;
            // The override test is repeated by reflection on every call, using the same method
            // name and swigMethodTypes1 that SwigDirectorConnect used to decide whether to
            // register the isA callback.
            if (this.SwigDerivedClassHasMethod("isA", Domainmodel_AnalysisModel.swigMethodTypes1)) ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_isASwigExplicitDomainmodel_AnalysisModel(this.swigCPtr), false, true);
            else ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_isA(this.swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwards protocolClass to the native queryX, choosing between the explicit and the
        /// ordinary entry in the same way as isA, and wraps whatever object comes back.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret;
            if (this.SwigDerivedClassHasMethod("queryX", Domainmodel_AnalysisModel.swigMethodTypes0)) ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_queryXSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            else ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_queryX(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static call that hands an entity definition to the native side; it does not involve any
        /// instance of this class.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance in the given model. The wrapper comes from GetRXObject
        /// with true as its second argument, whereas desc, isA and queryX pass false.
        /// </summary>
        public static Domainmodel_AnalysisModel createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_AnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts any OdRxObject to this type through the native cast, so the native result and
        /// not a managed type check decides what comes back.
        /// </summary>
        public static Domainmodel_AnalysisModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_AnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the caller-supplied array instead of returning a new one; only the raw handle of
        /// Items crosses into the native call.
        /// </summary>
        public void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getItems(this.swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native item set with the OdDAI_SetOfSelect constructor directly instead of
        /// going through GetRXObject like the other object-returning methods.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_items(this.swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Creates a new native object owned by this wrapper and, for subclasses, connects their
        /// overrides to it.
        /// </summary>
        public Domainmodel_AnalysisModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisModel(), true) {
            // Checked before any callback is connected, so a failed native construction throws
            // before a delegate is registered against its pointer.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Has to follow the chained constructor, which is where swigCPtr is set;
            // director_connect hands that pointer to the native side together with the delegates.
            SwigDirectorConnect();
            // Hands the new instance to DelegateHolder right after its delegates have been
            // created.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            // Calls GetCurrentTransaction on the memory manager and discards the result.
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Reads an attribute by name, choosing the native entry as isA does. The result is wrapped
        /// with false as the OdRxValue constructor's second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret;
            if (this.SwigDerivedClassHasMethod("getAttr", Domainmodel_AnalysisModel.swigMethodTypes17)) ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getAttrSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr, attrName), false);
            else ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getAttr(this.swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition of this instance, choosing the native entry as isA does.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret;
            if (this.SwigDerivedClassHasMethod("getInstanceType", Domainmodel_AnalysisModel.swigMethodTypes16)) ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getInstanceTypeSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr), false, true);
            else ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getInstanceType(this.swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes val to the named attribute and returns the native success flag. An override in a
        /// subclass reaches the SwigExplicit entry through its base call.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret;
            if (this.SwigDerivedClassHasMethod("putAttr", Domainmodel_AnalysisModel.swigMethodTypes22)) ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_putAttrSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            else ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_putAttr(this.swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native answer for explicitAttrName, choosing the entry by the same override
        /// test as the other virtual methods.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret;
            if (this.SwigDerivedClassHasMethod("testAttr", Domainmodel_AnalysisModel.swigMethodTypes18)) ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_testAttrSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr, explicitAttrName);
            else ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_testAttr(this.swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clears the named attribute natively. Nothing is returned, so a failure shows up only
        /// through the pending-error check.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (this.SwigDerivedClassHasMethod("unsetAttr", Domainmodel_AnalysisModel.swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_unsetAttrSwigExplicitDomainmodel_AnalysisModel(this.swigCPtr, explicitAttrName);
            else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_unsetAttr(this.swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks the native side for the class name behind a raw pointer; being static, it needs
        /// only the pointer and no wrapper.
        /// </summary>
        protected static string getRealClassName(nint ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the model overload but without a model argument, going through the second native
        /// create entry.
        /// </summary>
        public static Domainmodel_AnalysisModel createObject() {
            Domainmodel_AnalysisModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnalysisModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers callbacks for the 29 overridable methods in slots 0 to 28. For each slot the
        /// runtime type is checked for an override with exactly the parameter types of the matching
        /// swigMethodTypes array, and only then is a delegate created. All slots go to
        /// director_connect in one call in this fixed order, so a field, its type array and its
        /// delegate type must keep the same number.
        /// </summary>
        private void SwigDirectorConnect() {
            // For an instance of this class itself every check fails, because each method resolves
            // to a declaration in this class or above it, so all 29 slots stay null.
            if (SwigDerivedClassHasMethod("queryX", Domainmodel_AnalysisModel.swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_AnalysisModel_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", Domainmodel_AnalysisModel.swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_AnalysisModel_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", Domainmodel_AnalysisModel.swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_AnalysisModel_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", Domainmodel_AnalysisModel.swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_AnalysisModel_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", Domainmodel_AnalysisModel.swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_AnalysisModel_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", Domainmodel_AnalysisModel.swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_AnalysisModel_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", Domainmodel_AnalysisModel.swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_AnalysisModel_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", Domainmodel_AnalysisModel.swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_AnalysisModel_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", Domainmodel_AnalysisModel.swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_AnalysisModel_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", Domainmodel_AnalysisModel.swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_AnalysisModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", Domainmodel_AnalysisModel.swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_AnalysisModel_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", Domainmodel_AnalysisModel.swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_AnalysisModel_11(SwigDirectorMethodowningModel);
            // isInstanceOf has two overloads told apart only by their type arrays: a string name
            // in slot 12 and an OdDAI_Entity in slot 13. Overriding one of them does not register
            // the other.
            if (SwigDerivedClassHasMethod("isInstanceOf", Domainmodel_AnalysisModel.swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_AnalysisModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", Domainmodel_AnalysisModel.swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_AnalysisModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            // isKindOf is split the same way, with the name overload in slot 14 and the
            // OdDAI_Entity overload in slot 15.
            if (SwigDerivedClassHasMethod("isKindOf", Domainmodel_AnalysisModel.swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_AnalysisModel_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", Domainmodel_AnalysisModel.swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_AnalysisModel_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", Domainmodel_AnalysisModel.swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_AnalysisModel_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", Domainmodel_AnalysisModel.swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_AnalysisModel_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", Domainmodel_AnalysisModel.swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_AnalysisModel_18(SwigDirectorMethodtestAttr);
            // Second testAttr overload, matched by an OdDAI_Attribute parameter, in slot 19.
            if (SwigDerivedClassHasMethod("testAttr", Domainmodel_AnalysisModel.swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_AnalysisModel_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", Domainmodel_AnalysisModel.swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_AnalysisModel_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", Domainmodel_AnalysisModel.swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_AnalysisModel_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", Domainmodel_AnalysisModel.swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_AnalysisModel_22(SwigDirectorMethodputAttr);
            // Second putAttr overload, matched by OdDAI_ExplicitAttribute and OdRxValue, in slot
            // 23.
            if (SwigDerivedClassHasMethod("putAttr", Domainmodel_AnalysisModel.swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_AnalysisModel_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", Domainmodel_AnalysisModel.swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_AnalysisModel_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", Domainmodel_AnalysisModel.swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_AnalysisModel_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", Domainmodel_AnalysisModel.swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_AnalysisModel_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", Domainmodel_AnalysisModel.swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_AnalysisModel_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", Domainmodel_AnalysisModel.swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_AnalysisModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Null delegates are passed for methods the subclass leaves alone.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModel_director_connect(this.swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up methodName with exactly the given parameter types on the runtime type, public
        /// or not, and reports whether the declaration found belongs to a subclass. IsSubclassOf is
        /// false for the class itself: for a subclass Foo that overrides isA the declaring type is
        /// Foo and the answer is true, while for Foo without that override the lookup lands on this
        /// class's isA and the answer is false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisModel));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback for queryX: wraps the incoming pointer, calls the virtual queryX so the
        /// subclass override runs, and returns the raw handle of the result.
        /// </summary>
        private nint SwigDirectorMethodqueryX(nint protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Callback for isA; returns the raw handle of the class object the override gives back.
        /// </summary>
        private nint SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
        }

        /// <summary>
        /// Callback for copyFrom. Exceptions from the override are caught and handed to
        /// DOMAINMODEL_Globals rather than left to unwind into the native frame that made the call;
        /// a general exception is passed on only as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(nint pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// The enum result is cast to int to fit the delegate signature. The cast of this to
        /// OdGiDrawable does not change virtual dispatch, so a subclass override still runs.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Callback for isPersistent; returns the override's flag unchanged.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Callback for id. The body sits in an immediately invoked Func so each catch can end in a
        /// throw while the success path still returns a value. Each catch reports the exception
        /// through DOMAINMODEL_Globals first and then throws it again.
        /// </summary>
        private nint SwigDirectorMethodid() {
            return new global::System.Func<nint>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                    return result.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (global::System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            })();
        }

        /// <summary>
        /// Callback for setGsNode; the cache pointer is wrapped before the override sees it, and
        /// exceptions are reported as in SwigDirectorMethodcopyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(nint pGsNode) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// Callback for gsNode; returns the raw handle of the cache object from the override.
        /// </summary>
        private nint SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Callback for subViewportDraw; wraps the viewport pointer and reports exceptions as in
        /// SwigDirectorMethodcopyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(nint arg0) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// Callback for subViewportDrawLogicalFlags; returns the override's flag bits unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Callback for subRegenSupportFlags; returns the override's flag bits unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Callback for owningModel. The cast to OdDAI_OdDAIObjectSDAI only selects the member; the
        /// override still runs, and its model comes back as a raw handle.
        /// </summary>
        private nint SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// Name-based isInstanceOf callback for slot 12.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-definition isInstanceOf callback for slot 13; the pointer is wrapped as
        /// OdDAI_Entity first.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Name-based isKindOf callback for slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Entity-definition isKindOf callback for slot 15; the pointer is wrapped as OdDAI_Entity
        /// first.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Callback for getInstanceType; returns the raw handle of the entity definition from the
        /// override.
        /// </summary>
        private nint SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Callback for getAttr, built in the same Func-and-rethrow shape as SwigDirectorMethodid;
        /// the OdRxValue from the override goes back as a raw handle.
        /// </summary>
        private nint SwigDirectorMethodgetAttr(string attrName) {
            return new global::System.Func<nint>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                    return result.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (global::System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            })();
        }

        /// <summary>
        /// Name-based testAttr callback for slot 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Attribute-object testAttr callback for slot 19. Here the attribute pointer is wrapped
        /// with true as GetRXObject's second argument, where most other callbacks pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Callback with no arguments and no result; it runs the override and reports any
        /// exception.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                setInverseCounterParts();
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// Callback with no arguments and no result; it runs the override and reports any
        /// exception.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                resetInverseCounterParts();
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// Wraps val in an OdRxValue built with false as its second argument, then calls the
        /// virtual putAttr so the subclass's string-keyed override decides the result.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
            return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Attribute-object putAttr callback for slot 23; the attribute pointer is wrapped with
        /// true, as in SwigDirectorMethodtestAttr__SWIG_1.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
            return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Callback for unsetAttr; reports exceptions from the override as in
        /// SwigDirectorMethodcopyFrom.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                this.unsetAttr(explicitAttrName);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// The comparison result from the override is cast to int to fit the delegate signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Callback for copyFromLateImpl; wraps the other instance and reports exceptions from the
        /// override.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
            try {
                this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch (global::System.Exception _e) {
                DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
            }
        }

        /// <summary>
        /// Callback for copyFromEarlyImpl; returns the override's boolean as is.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
            return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Callback for getDynamicAttributesKeyData in the Func-and-rethrow shape; the key
        /// collection goes back as a raw handle.
        /// </summary>
        private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new global::System.Func<nint>(() => {
                try {
                    System.Runtime.InteropServices.HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
                    return result.Handle;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
                    DOMAINMODEL_Globals.throw_native_OdError(oe);
                    throw oe;
                }
                catch (global::System.Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw e;
                }
            })();
        }

        /// <summary>
        /// Parameter lists used by SwigDerivedClassHasMethod, numbered like the delegate slots. An
        /// empty array matches only the parameterless overload, and a subclass method with other
        /// parameter types does not count as an override.
        /// </summary>
        private static readonly global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static readonly global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static readonly global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static readonly global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static readonly global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static readonly global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
        private static readonly global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static readonly global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
        private static readonly global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static readonly global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
        private static readonly global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
        private static readonly global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static readonly global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
        private static readonly global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static readonly global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static readonly global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
        private static readonly global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static readonly global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static readonly global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static readonly global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
        /// <summary>
        /// Callback signatures handed to director_connect. Native objects cross as nint, enum and
        /// flag results as int or uint, and names as string; each type's number matches its slot in
        /// SwigDirectorConnect.
        /// </summary>
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_0(nint protocolClass);
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_1();
        public delegate void SwigDelegateDomainmodel_AnalysisModel_2(nint pSource);
        public delegate int SwigDelegateDomainmodel_AnalysisModel_3();
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_4();
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_5();
        public delegate void SwigDelegateDomainmodel_AnalysisModel_6(nint pGsNode);
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_7();
        public delegate void SwigDelegateDomainmodel_AnalysisModel_8(nint arg0);
        public delegate uint SwigDelegateDomainmodel_AnalysisModel_9(nint vd);
        public delegate uint SwigDelegateDomainmodel_AnalysisModel_10();
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_11();
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_13(nint entityDef);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_15(nint entityDef);
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_16();
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_19(nint attribute);
        public delegate void SwigDelegateDomainmodel_AnalysisModel_20();
        public delegate void SwigDelegateDomainmodel_AnalysisModel_21();
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_22(string explicitAttrName, nint val);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_23(nint explicitAttr, nint val);
        public delegate void SwigDelegateDomainmodel_AnalysisModel_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_AnalysisModel_25(nint otherInstance);
        public delegate void SwigDelegateDomainmodel_AnalysisModel_26(nint otherInstance);
        public delegate bool SwigDelegateDomainmodel_AnalysisModel_27(nint otherInstance);
        public delegate nint SwigDelegateDomainmodel_AnalysisModel_28();
    }
}
