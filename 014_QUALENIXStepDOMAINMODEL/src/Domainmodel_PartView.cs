/*
 * Wraps one native part-view domain-model object so managed code can read and set its attributes,
 * create and cast instances and get its class descriptor. Each call passes the stored native
 * handle through the P/Invoke layer, wraps any returned pointer, and rethrows an exception the
 * native side left pending. A managed subclass may override the virtual members: the default
 * constructor registers callback delegates for each overridden method, so native code can call
 * back into the managed override. Reflection checks whether a subclass declares each override, and
 * the same method-signature table drives both delegate registration and the choice of native entry
 * point.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;
    
    /// <summary>
    /// Keeps its own handle to the native object even though the base class receives an upcast
    /// pointer, because the calls here need the pointer typed as this class and not as the base.
    /// </summary>
    public class Domainmodel_PartView : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Handle to the native object as this class's type. Dispose resets it to a zero handle,
        /// which is how a disposed wrapper is recognised.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        /// <summary>
        /// Stores the raw pointer for this class, while the base class gets the same object
        /// converted by the native upcast helper. cMemoryOwn tells Dispose whether this wrapper
        /// must delete the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_PartView(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for a null wrapper, so callers can pass null straight into native
        /// calls without checking first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartView obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs inside lock(this), so two threads disposing the same wrapper cannot both reach the
        /// native delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed or never had a native
                // object, so the delete is skipped and only the base disposal runs.
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // The ownership flag is cleared before the native delete, so a second Dispose
                    // can never delete the same native object again.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartView(swigCPtr);
                    }
                    // Clearing the handle makes any later Dispose skip the whole native part.
                    // Non-owning wrappers also take this path, so they drop the pointer without
                    // freeing the native object.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Base disposal runs every time, even when this class had nothing to release, so
                // the base can drop its own upcast handle.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static class descriptor from the native side. It is wrapped with false as the first
        /// flag, which createObject and cast set to true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass overrides isA, this base method is reached only through that
        /// override, so the explicit native entry runs the native implementation directly instead
        /// of calling back into the managed override and recursing. Otherwise the ordinary virtual
        /// entry is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_isASwigExplicitDomainmodel_PartView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same two-way dispatch as isA, keyed on swigMethodTypes0. The protocol class goes across
        /// as its handle, and getCPtr turns a null argument into a zero handle.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_queryXSwigExplicitDomainmodel_PartView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static native call on the given entity definition; a null entity is passed as a zero
        /// handle. Any native exception is rethrown here.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates the native instance inside the given model. The result is wrapped with true as
        /// the first flag, where desc and isA pass false.
        /// </summary>
        public static Domainmodel_PartView createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_PartView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native cast of any runtime object to this type; the result is wrapped the same way as in
        /// createObject.
        /// </summary>
        public static Domainmodel_PartView cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_PartView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned select wrapper is built with memory ownership set, so disposing it frees
        /// the native value it holds.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Built the same way as Id: the caller owns the returned wrapper and should dispose it.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the caller's id collection, passed by its raw handle, with the classified-as
        /// members. Nothing is returned.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning wrapper over the set, so disposing the wrapper never frees the
        /// native set. AdditionalContexts, auxiliaryGeometry and sameAs are the same.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the caller's collection with the additional-context ids, like getClassifiedAs.
        /// </summary>
        public void getAdditionalContexts(QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalContexts) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getAdditionalContexts(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No pending-exception check follows this native call, unlike the getters above.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId additionalContexts() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_additionalContexts(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Fills the caller's collection with the auxiliary-geometry ids.
        /// </summary>
        public void getAuxiliaryGeometry(QUALENIX.Sdai.sdai.OdDAIObjectIds AuxiliaryGeometry) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getAuxiliaryGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AuxiliaryGeometry).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId auxiliaryGeometry() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_auxiliaryGeometry(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// The returned id wrapper does not own its native value, whereas getInvViewOf returns an
        /// owning one.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getDefiningGeometry() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getDefiningGeometry(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The id goes across as its handle; a null argument becomes a zero handle.
        /// </summary>
        public void setDefiningGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId DefiningGeometry) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_setDefiningGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefiningGeometry)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning id wrapper, as getDefiningGeometry does.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getInitialContext() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getInitialContext(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the initial-context reference from the id's handle; any native exception is
        /// rethrown here.
        /// </summary>
        public void setInitialContext(QUALENIX.Sdai.sdai.OdDAIObjectId InitialContext) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_setInitialContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(InitialContext)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fills the caller's collection with the same-as ids.
        /// </summary>
        public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_sameAs(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Unlike the other id getters, this wrapper is created with ownership set, so disposing it
        /// frees the native id it wraps.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getInvViewOf(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object through the main constructor. After that it
        /// connects the director callbacks, so native code can reach managed overrides on this
        /// instance.
        /// </summary>
        public Domainmodel_PartView() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartView(), true) {
            // The native construction is checked before the director is connected, so a failed
            // creation throws before any callback is registered against the object.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Has to follow the constructor chain, because it registers callbacks against
            // swigCPtr, which is set only in the main constructor.
            SwigDirectorConnect();
            // Hands the freshly created instance, and with it the delegates just stored in its
            // fields, to the delegate holder.
            DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PartView>(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Dispatches between explicit and virtual native entries by the override check for
        /// swigMethodTypes17. The returned value wrapper is non-owning.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getAttrSwigExplicitDomainmodel_PartView(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the override check for swigMethodTypes16 to choose the native entry. The returned
        /// entity definition is wrapped like desc.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getInstanceTypeSwigExplicitDomainmodel_PartView(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Override check on swigMethodTypes22, the string-and-value overload; the overload taking
        /// an explicit-attribute object is not handled here. The boolean comes straight from the
        /// native call.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_putAttrSwigExplicitDomainmodel_PartView(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Void form of the same dispatch, keyed on swigMethodTypes20, with the exception check
        /// after whichever branch ran.
        /// </summary>
        public override void setInverseCounterParts() {
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_setInverseCounterPartsSwigExplicitDomainmodel_PartView(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_setInverseCounterParts(swigCPtr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Override check on swigMethodTypes18, the string overload of testAttr.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_testAttrSwigExplicitDomainmodel_PartView(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Override check on swigMethodTypes24, then whichever native call was chosen, followed by
        /// the exception check.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_unsetAttrSwigExplicitDomainmodel_PartView(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks the native side for the class name of the object behind a raw pointer; no wrapper
        /// is needed to call it.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload with no model argument, which reaches a different native creation entry than
        /// createObject(model); the result is wrapped the same way.
        /// </summary>
        public static Domainmodel_PartView createObject() {
            Domainmodel_PartView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartView>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Callback signatures the native side can call, one per overridable method. Managed
        /// objects come across as IntPtr, and the numeric suffix matches the swigMethodTypes array
        /// and swigDelegate field with the same index.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_0(System.IntPtr protocolClass);
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_1();
        public delegate void SwigDelegateDomainmodel_PartView_2(System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_PartView_3();
        public delegate bool SwigDelegateDomainmodel_PartView_4();
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_5();
        public delegate void SwigDelegateDomainmodel_PartView_6(System.IntPtr pGsNode);
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_7();
        public delegate void SwigDelegateDomainmodel_PartView_8(System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_PartView_9(System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_PartView_10();
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_11();
        public delegate bool SwigDelegateDomainmodel_PartView_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_PartView_13(System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_PartView_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_PartView_15(System.IntPtr entityDef);
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_16();
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_PartView_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_PartView_19(System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_PartView_20();
        public delegate void SwigDelegateDomainmodel_PartView_21();
        public delegate bool SwigDelegateDomainmodel_PartView_22(string explicitAttrName, System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_PartView_23(System.IntPtr explicitAttr, System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_PartView_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_PartView_25(System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_PartView_26(System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_PartView_27(System.IntPtr otherInstance);
        public delegate System.IntPtr SwigDelegateDomainmodel_PartView_28();
    
        /// <summary>
        /// These fields hold the created delegates for the object's lifetime. The native side keeps
        /// only function pointers to them, and a delegate with no managed reference could be
        /// collected by the garbage collector while native code still calls it.
        /// </summary>
        private SwigDelegateDomainmodel_PartView_0 swigDelegate0;
        private SwigDelegateDomainmodel_PartView_1 swigDelegate1;
        private SwigDelegateDomainmodel_PartView_2 swigDelegate2;
        private SwigDelegateDomainmodel_PartView_3 swigDelegate3;
        private SwigDelegateDomainmodel_PartView_4 swigDelegate4;
        private SwigDelegateDomainmodel_PartView_5 swigDelegate5;
        private SwigDelegateDomainmodel_PartView_6 swigDelegate6;
        private SwigDelegateDomainmodel_PartView_7 swigDelegate7;
        private SwigDelegateDomainmodel_PartView_8 swigDelegate8;
        private SwigDelegateDomainmodel_PartView_9 swigDelegate9;
        private SwigDelegateDomainmodel_PartView_10 swigDelegate10;
        private SwigDelegateDomainmodel_PartView_11 swigDelegate11;
        private SwigDelegateDomainmodel_PartView_12 swigDelegate12;
        private SwigDelegateDomainmodel_PartView_13 swigDelegate13;
        private SwigDelegateDomainmodel_PartView_14 swigDelegate14;
        private SwigDelegateDomainmodel_PartView_15 swigDelegate15;
        private SwigDelegateDomainmodel_PartView_16 swigDelegate16;
        private SwigDelegateDomainmodel_PartView_17 swigDelegate17;
        private SwigDelegateDomainmodel_PartView_18 swigDelegate18;
        private SwigDelegateDomainmodel_PartView_19 swigDelegate19;
        private SwigDelegateDomainmodel_PartView_20 swigDelegate20;
        private SwigDelegateDomainmodel_PartView_21 swigDelegate21;
        private SwigDelegateDomainmodel_PartView_22 swigDelegate22;
        private SwigDelegateDomainmodel_PartView_23 swigDelegate23;
        private SwigDelegateDomainmodel_PartView_24 swigDelegate24;
        private SwigDelegateDomainmodel_PartView_25 swigDelegate25;
        private SwigDelegateDomainmodel_PartView_26 swigDelegate26;
        private SwigDelegateDomainmodel_PartView_27 swigDelegate27;
        private SwigDelegateDomainmodel_PartView_28 swigDelegate28;
    
        /// <summary>
        /// Creates a delegate only for methods a subclass actually overrides, and leaves the others
        /// null. All 29 slots are then passed in index order to one native connect call, so
        /// changing the order or count breaks the link between slots and methods.
        /// </summary>
        private void SwigDirectorConnect() {
            // The same index is used for the signature array, the delegate type and the field; a
            // mismatch would test one method and register another.
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_PartView_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_PartView_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_PartView_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_PartView_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_PartView_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_PartView_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_PartView_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_PartView_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_PartView_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_PartView_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_PartView_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_PartView_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, told apart
            // only by their signature arrays, so an override of one overload registers only its
            // own delegate.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_PartView_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_PartView_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_PartView_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_PartView_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_PartView_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_PartView_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_PartView_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_PartView_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_PartView_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_PartView_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_PartView_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_PartView_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_PartView_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_PartView_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_PartView_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_PartView_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_PartView_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Called once from the default constructor. Null delegates are passed for methods that
            // have no managed override.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
    
        /// <summary>
        /// Looks up the method on the runtime type by exact parameter types, including non-public
        /// instance methods. It returns true only when the declaring type is a strict subclass,
        /// because IsSubclassOf is false for the type itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            // Example: for class MyView : Domainmodel_PartView overriding isA(), GetMethod("isA",
            // empty types) resolves to MyView.isA, so the check is true. For a plain
            // Domainmodel_PartView it resolves to this class's own isA, and the check is false.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // GetMethod returns the most derived override, so its DeclaringType shows whether any
            // subclass replaced the method.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartView));
            return hasDerivedMethod;
        }
    
        /// <summary>
        /// Native code calls this through swigDelegate0. It wraps the incoming pointer, runs the
        /// virtual queryX (reaching the subclass override), and returns the raw handle of the
        /// result, which is zero if the result is null.
        /// </summary>
        private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }
    
        private System.IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }
    
        /// <summary>
        /// Void callbacks catch every managed exception and forward it to the native side, so no
        /// managed exception unwinds through the native caller. The narrower error types are caught
        /// before OdError and the general Exception last.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
        try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            // Exceptions outside the OdError family reach the native side only as their text.
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// The enum result is converted to int, because the callback signature returns the numeric
        /// value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }
    
        private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }
    
        /// <summary>
        /// The lambda form lets every catch block end in a throw after forwarding the error, which
        /// satisfies the lambda's need to return a value on each path; the lambda is invoked at
        /// once.
        /// </summary>
        private System.IntPtr SwigDirectorMethodid() {
        return new System.Func<System.IntPtr>(() => {
            try {
                var ___alras_ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                return ___alras_ret.Handle;
            } catch (OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                // Rethrows after the error is forwarded, which gives the catch block an exit in a
                // lambda that must return an IntPtr.
                throw e;
            } catch (OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }}
        )();
      }
    
        /// <summary>
        /// The native graphics-cache pointer is wrapped and passed on; any exception is forwarded
        /// to the native side like copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
        try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// A null cache from the managed call becomes a zero handle for the native side.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }
    
        private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
        try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// The viewport-draw pointer is wrapped for the call and the flags are returned unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }
    
        private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }
    
        /// <summary>
        /// Returns the handle of the owning model, or zero when the managed call returns null.
        /// </summary>
        private System.IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }
    
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }
    
        /// <summary>
        /// Overload receiving an entity definition pointer, which is wrapped before the managed
        /// isInstanceOf is called.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }
    
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }
    
        /// <summary>
        /// Wraps the entity-definition pointer for the typed isKindOf overload.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }
    
        private System.IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }
    
        /// <summary>
        /// Uses the same lambda-and-rethrow form as the id callback, returning the handle of the
        /// attribute value that getAttr produced.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new System.Func<System.IntPtr>(() => {
            try {
                var ___alras_ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                return ___alras_ret.Handle;
            } catch (OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }}
        )();
      }
    
        /// <summary>
        /// The string overload, registered under index 18 and not 19.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }
    
        /// <summary>
        /// Unlike the other callbacks, the attribute pointer is wrapped with true as the first
        /// flag.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }
    
        /// <summary>
        /// Calls the virtual method, so a subclass override runs. When no subclass override exists
        /// this delegate is never created, which keeps the call from looping back through the
        /// explicit-dispatch override above.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
        try {
        setInverseCounterParts();
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// Same exception forwarding for the reset counterpart, which this class does not override
        /// itself.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
        try {
        resetInverseCounterParts();
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// The incoming value is wrapped without ownership, so the managed wrapper never frees the
        /// native value it was handed.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }
    
        /// <summary>
        /// The explicit-attribute pointer is wrapped with true as the first flag, like
        /// testAttr__SWIG_1, and the value is wrapped without ownership.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }
    
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
        unsetAttr(explicitAttrName);
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// The comparison result is converted to int for the native callback signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
    
        /// <summary>
        /// The other instance is wrapped without taking over its native object, and exceptions are
        /// forwarded like the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
        try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }
    
        /// <summary>
        /// Returns the bool from the managed early-copy step without catching exceptions.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
    
        /// <summary>
        /// Lambda form again: returns the handle of the attribute key collection, or forwards and
        /// rethrows on error.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return new System.Func<System.IntPtr>(() => {
            try {
                var ___alras_ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return ___alras_ret.Handle;
            } catch (OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch (Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }}
        )();
      }

    
        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. An
        /// empty array matches only the parameterless overload.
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
        /// Index 12 (string) and index 13 (entity) tell the two isInstanceOf overloads apart, as 14
        /// and 15 do for isKindOf.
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
        /// Indices 22 and 23 separate the string and explicit-attribute forms of putAttr. Each has
        /// its own delegate slot.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// Last slot, used for getDynamicAttributesKeyData, which takes no parameters.
        /// </summary>
        private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
