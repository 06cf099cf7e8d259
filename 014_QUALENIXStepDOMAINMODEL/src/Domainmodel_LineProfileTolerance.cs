/*
 * Wraps a native line-profile tolerance object so managed code can call it, and lets managed
 * subclasses override its virtual methods so native code calls back into them. Each instance holds
 * a handle to the native object and forwards every call through DOMAINMODEL_GlobalsPINVOKE; after
 * each native call, a pending native exception is rethrown as a managed one. The overridable
 * wrappers use reflection to see whether the runtime type is a subclass that overrides the method,
 * and pick the native entry point to call based on that. When a subclass is built with the
 * parameterless constructor, SwigDirectorConnect hands one delegate per overridden method to the
 * native object. The SwigDirectorMethod callbacks then turn native pointers into managed wrappers,
 * call the managed override, and turn its result, or any exception it throws, back into native
 * form. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Adds datum-system accessors to Domainmodel_GeometricTolerance and re-exposes the attribute,
    /// type and cast entry points against this class's own native functions.
    /// </summary>
    public class Domainmodel_LineProfileTolerance : Domainmodel_GeometricTolerance {
        /// <summary>
        /// Pointer to the native object as this derived type, wrapped in a HandleRef so the wrapper
        /// stays reachable until each P/Invoke call that receives it returns. getCPtr hands it out,
        /// and Dispose resets it to a zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Each of the 29 delegate fields, numbered 0 to 28, holds the callback for one overridable
        /// method and stays null unless a subclass overrides that method. Keeping them in fields
        /// stops the garbage collector from reclaiming delegates whose function pointers the native
        /// object may still call.
        /// </summary>
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_0 swigDelegate0;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_1 swigDelegate1;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_2 swigDelegate2;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_3 swigDelegate3;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_4 swigDelegate4;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_5 swigDelegate5;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_6 swigDelegate6;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_7 swigDelegate7;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_8 swigDelegate8;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_9 swigDelegate9;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_10 swigDelegate10;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_11 swigDelegate11;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_12 swigDelegate12;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_13 swigDelegate13;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_14 swigDelegate14;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_15 swigDelegate15;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_16 swigDelegate16;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_17 swigDelegate17;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_18 swigDelegate18;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_19 swigDelegate19;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_20 swigDelegate20;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_21 swigDelegate21;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_22 swigDelegate22;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_23 swigDelegate23;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_24 swigDelegate24;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_25 swigDelegate25;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_26 swigDelegate26;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_27 swigDelegate27;
        private Domainmodel_LineProfileTolerance.SwigDelegateDomainmodel_LineProfileTolerance_28 swigDelegate28;
        private object locker = new object();
        /// <summary>
        /// The base class receives the pointer converted by the native upcast function, while this
        /// class keeps the unconverted pointer; the two addresses may differ under native multiple
        /// inheritance, so each level calls native code with its own pointer. cMemoryOwn decides
        /// whether Dispose later deletes the native object. Wrappers built through this constructor
        /// do not call SwigDirectorConnect, so native code never calls back into overrides on them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_LineProfileTolerance(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls. A null argument yields a handle
        /// with a zero pointer, so native code receives a null pointer instead of failing on a null
        /// dereference here. After Dispose, the stored handle is also zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LineProfileTolerance obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance, so two threads disposing at once cannot both reach
        /// the native delete. swigCMemOwn is cleared before the delete, so a second pass through
        /// this method finds nothing owned.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means this wrapper was already disposed, so only the base class
                // cleanup remains.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Deletes the native object only when this wrapper owns it; a wrapper
                        // created with cMemoryOwn false never frees the native object.
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LineProfileTolerance(swigCPtr);
                    }
                    // The handle is zeroed whether or not the object was owned, so later calls
                    // through getCPtr pass a null pointer rather than a stale one.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Base cleanup runs after this level's pointer is cleared, still inside the lock,
                // so the base can release its own upcast pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the native runtime class descriptor for this type, without needing an instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_desc(), false, true);
            // Native code records an error in SWIGPendingException instead of throwing across the
            // native boundary; checking the flag right after the call turns that error into a
            // managed exception before the result is used. Every wrapper below repeats this step.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// If the runtime type is a subclass overriding isA, this calls the explicit native entry,
        /// which runs this class's own native isA instead of dispatching virtually. A virtual
        /// native call would go through the director back to the override, and an override calling
        /// base.isA() would then loop forever.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_isASwigExplicitDomainmodel_LineProfileTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts protocolClass to its native handle and uses the same override check as isA to
        /// choose between the explicit and the virtual native entry.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_queryXSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static hook that hands an entity definition to the native class for initialisation; it
        /// returns nothing, and native errors surface only through the pending-exception check.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside the given model. Like cast and the parameterless
        /// createObject, it passes true as GetRXObject's second flag, where desc, isA and queryX
        /// pass false.
        /// </summary>
        public static Domainmodel_LineProfileTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_LineProfileTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LineProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks native code to convert any OdRxObject to this type and wraps whatever pointer comes
        /// back.
        /// </summary>
        public static Domainmodel_LineProfileTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_LineProfileTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LineProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the returned native pointer in a new OdDAIObjectId, passing false as the second
        /// argument, the same position this class's own constructor uses for cMemoryOwn.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getDatumSystem(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id's native handle to the native setter; no override check applies, because
        /// this setter has no director slot.
        /// </summary>
        public void setDatumSystem(QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_setDatumSystem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The attribute name is marshalled as a string. The returned native value is wrapped in a
        /// new OdRxValue with false as the second argument, so each call gives a fresh wrapper over
        /// the native result.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getAttrSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch as isA: the explicit native entry is used when a subclass overrides
        /// getInstanceType, and the virtual one otherwise.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getInstanceTypeSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native boolean unchanged. Only the string-named overload is exposed here;
        /// the OdDAI_ExplicitAttribute overload exists only as director slot 23.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_putAttrSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reflection checks only the string overload (swigMethodTypes18), so a subclass overriding
        /// just the OdDAI_Attribute form still takes the virtual native path here.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_testAttrSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Written as if/else rather than a conditional expression because both native entries
        /// return void.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_unsetAttrSwigExplicitDomainmodel_LineProfileTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw native pointer instead of an instance and returns the class name reported by
        /// native code, without creating a wrapper.
        /// </summary>
        protected static string getRealClassName(nint ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the model overload, but calls the native creation function that takes no model.
        /// </summary>
        public static Domainmodel_LineProfileTolerance createObject() {
            Domainmodel_LineProfileTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LineProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object, then checks for a native construction error before
        /// anything else touches the pointer. SwigDirectorConnect must run after the chained
        /// constructor has stored swigCPtr, because it registers the callbacks on that pointer. The
        /// wrapper is then passed to DelegateHolder, and the memory manager's current transaction
        /// is requested.
        /// </summary>
        public Domainmodel_LineProfileTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LineProfileTolerance(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            mgr.GetCurrentTransaction();
        }

        /// <summary>
        /// Builds a delegate only for methods the runtime type overrides and passes all 29 slots to
        /// native code in one call, unbuilt slots as null. For a plain instance every check is
        /// false, so every slot is null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_LineProfileTolerance_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_LineProfileTolerance_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_LineProfileTolerance_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_LineProfileTolerance_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_LineProfileTolerance_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_LineProfileTolerance_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_LineProfileTolerance_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_LineProfileTolerance_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_LineProfileTolerance_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_LineProfileTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_LineProfileTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_LineProfileTolerance_11(SwigDirectorMethodowningModel);
            // The two isInstanceOf overloads are checked separately by parameter list (string
            // versus OdDAI_Entity), so overriding one connects only its own slot; isKindOf,
            // testAttr and putAttr follow the same pattern.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_LineProfileTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_LineProfileTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_LineProfileTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_LineProfileTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_LineProfileTolerance_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_LineProfileTolerance_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_LineProfileTolerance_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_LineProfileTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_LineProfileTolerance_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_LineProfileTolerance_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_LineProfileTolerance_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_LineProfileTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_LineProfileTolerance_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_LineProfileTolerance_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_LineProfileTolerance_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_LineProfileTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_LineProfileTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Argument order must match the native slot order: delegate N goes in position N, and
            // each was built from the check against swigMethodTypesN.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LineProfileTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// GetType returns the runtime type even through base, so the lookup finds a subclass
        /// override. The lookup matches the name and the exact parameter types among public and
        /// non-public instance methods. For example, if Sub derives from this class and overrides
        /// isA, DeclaringType is Sub and the result is true; on a plain instance DeclaringType is
        /// this class itself, and IsSubclassOf returns false for the same type.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = base.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LineProfileTolerance)));
        }

        /// <summary>
        /// Native code calls this when it dispatches queryX. The incoming pointer is wrapped as an
        /// OdRxClass, the virtual queryX reaches the subclass override, and the handle of the
        /// returned object goes back to native code.
        /// </summary>
        private nint SwigDirectorMethodqueryX(nint protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the native handle of the class descriptor chosen by the managed isA override.
        /// </summary>
        private nint SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// A managed exception must not unwind through native frames. Each typed error is therefore
        /// passed to throw_native_OdError, and any other exception is passed as its ToString text,
        /// so the failure is reported to native code instead.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(nint pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Calls drawableType through the OdGiDrawable view and casts the result to int so it
        /// crosses the boundary as a plain integer.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Returns the boolean from the OdGiDrawable view unchanged.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// The body is wrapped in a Func so the try/catch can sit around an expression that returns
        /// a handle. After each error is reported to native code, the exception is thrown again, so
        /// every path of the lambda either returns a value or throws, as the compiler requires.
        /// </summary>
        private nint SwigDirectorMethodid() {
            return new System.Func<nint>(() => {
				try {
					// The id is returned as the native handle of an OdDbStub.
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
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
           }).Invoke();
        }

        /// <summary>
        /// Wraps the native cache pointer as an OdGsCache before handing it to the managed
        /// setGsNode, with the same exception translation as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(nint pGsNode) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Returns the native handle of the cache object reported by the managed gsNode.
        /// </summary>
        private nint SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the native viewport-draw pointer as OdGiViewportDraw and reports managed failures
        /// back to native code, as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(nint arg0) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Wraps vd as OdGiViewportDraw and returns the managed flag word unchanged as an unsigned
        /// integer.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Returns the unsigned flag word from the OdGiDrawable view unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the native handle of the model reported through the OdDAI_OdDAIObjectSDAI view.
        /// </summary>
        private nint SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// Slot 12: the string form of isInstanceOf, called only when a subclass overrides this
        /// overload.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Slot 13: wraps the native entity pointer as OdDAI_Entity before calling the
        /// entity-definition overload.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Slot 14: the string form of isKindOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Slot 15: the entity-definition form of isKindOf, which wraps the pointer the same way as
        /// slot 13.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the native handle of the entity definition reported by the managed
        /// getInstanceType.
        /// </summary>
        private nint SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same Func wrapper as id: the value handle is returned, or the error is reported
        /// to native code and rethrown, so the lambda ends on every path.
        /// </summary>
        private nint SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<nint>(() => {
				try {
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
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
           }).Invoke();
        }

        /// <summary>
        /// Slot 18: forwards the attribute name unchanged and returns the managed result.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Slot 19: unlike the other callbacks, passes true as GetRXObject's second flag when
        /// wrapping the OdDAI_Attribute pointer.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Wraps setInverseCounterParts with the same four-way exception translation as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                setInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Wraps resetInverseCounterParts with the same exception translation.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                resetInverseCounterParts();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Wraps the native value pointer in a new OdRxValue with false as the second argument,
        /// then calls the virtual putAttr so the subclass override handles it.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Slot 23: wraps the attribute pointer as OdDAI_ExplicitAttribute, passing true as
        /// GetRXObject's second flag as slot 19 does.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Wraps unsetAttr so that any managed failure is reported to native code instead of
        /// crossing the boundary.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                unsetAttr(explicitAttrName);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Wraps the other instance as OdDAI_ApplicationInstance and casts the managed comparison
        /// result to int for the return across the boundary.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same wrapping as comparedToLateImpl, with the same exception translation as copyFrom,
        /// because the method returns nothing.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
            try {
                copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
                DOMAINMODEL_Globals.throw_native_OdError(e1);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
                DOMAINMODEL_Globals.throw_native_OdError(e2);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
                DOMAINMODEL_Globals.throw_native_OdError(e3);
            } catch (System.Exception e4) {
                DOMAINMODEL_Globals.throw_native_exception_string(e4.ToString());
            }
        }

        /// <summary>
        /// Returns the managed boolean directly, without exception translation.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Uses the same Func wrapper as id and getAttr, returning the native handle of the key
        /// collection.
        /// </summary>
        private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<nint>(() => {
				try {
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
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
           }).Invoke();
        }

        /// <summary>
        /// Callback signatures as native code sees them: managed objects travel as nint handles,
        /// and strings and numbers pass directly. Delegate type N pairs with field swigDelegateN,
        /// callback slot N and swigMethodTypesN.
        /// </summary>
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_0(nint protocolClass);
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_1();
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_2(nint pSource);
        public delegate int SwigDelegateDomainmodel_LineProfileTolerance_3();
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_4();
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_5();
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_6(nint pGsNode);
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_7();
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_8(nint arg0);
        public delegate uint SwigDelegateDomainmodel_LineProfileTolerance_9(nint vd);
        public delegate uint SwigDelegateDomainmodel_LineProfileTolerance_10();
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_11();
        /// <summary>
        /// Slots 12 and 14 take a name string, while 13 and 15 take an entity pointer, matching the
        /// two overloads of isInstanceOf and isKindOf.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_13(nint entityDef);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_15(nint entityDef);
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_16();
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_19(nint attribute);
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_20();
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_21();
        /// <summary>
        /// Slots 22 and 23 both carry the value as a native pointer; only the attribute argument
        /// differs, a name versus an attribute pointer.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_22(string explicitAttrName, nint val);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_23(nint explicitAttr, nint val);
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_LineProfileTolerance_25(nint otherInstance);
        public delegate void SwigDelegateDomainmodel_LineProfileTolerance_26(nint otherInstance);
        public delegate bool SwigDelegateDomainmodel_LineProfileTolerance_27(nint otherInstance);
        public delegate nint SwigDelegateDomainmodel_LineProfileTolerance_28();

        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by
        /// reflection; array N describes the method behind slot N.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// An empty array selects the parameterless overload, so an overload of isA that takes
        /// parameters would not count as an override.
        /// </summary>
        private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
        /// <summary>
        /// Entries 12 and 13 tell the two isInstanceOf overloads apart by their single parameter
        /// type: string versus OdDAI_Entity.
        /// </summary>
        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
        /// <summary>
        /// Entries 18 and 19 separate testAttr by name string versus OdDAI_Attribute; the public
        /// testAttr wrapper checks only entry 18.
        /// </summary>
        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        /// <summary>
        /// Both putAttr entries list two parameters, and only the first type differs, so each
        /// overload is detected on its own.
        /// </summary>
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// The last entry, 28, matches the parameterless getDynamicAttributesKeyData and closes the
        /// 29 slots registered in SwigDirectorConnect.
        /// </summary>
        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
    }
}
