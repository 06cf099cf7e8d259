/*
 * Wraps one native composite shape element behind a managed class, and forwards each public call
 * to a native entry point through DOMAINMODEL_GlobalsPINVOKE. After every native call that checks
 * for it, a pending native error is raised as a managed exception. The parameterless constructor
 * creates a new native object, then uses reflection to find which virtual methods a managed
 * subclass overrides. It gives the native side one delegate for each such method, so native
 * virtual calls come back into the managed override. Those callbacks turn raw pointers into
 * wrappers, and turn managed exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    public class Domainmodel_CompositeShapeElement : Domainmodel_ShapeElement {
        /// <summary>
        /// Raw pointer to this class's own native object, kept apart from the pointer the base
        /// wrapper holds. Dispose resets it to zero, and getCPtr hands it to native calls.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Delegate fields 0 to 28 line up by index with swigMethodTypes0 to 28 and with the
        /// SwigDirectorMethod callbacks. A field stays null unless a subclass overrides the
        /// matching method. The fields keep the delegates referenced by this object while native
        /// code may still call them.
        /// </summary>
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_0 swigDelegate0;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_1 swigDelegate1;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_2 swigDelegate2;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_3 swigDelegate3;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_4 swigDelegate4;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_5 swigDelegate5;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_6 swigDelegate6;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_7 swigDelegate7;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_8 swigDelegate8;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_9 swigDelegate9;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_10 swigDelegate10;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_11 swigDelegate11;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_12 swigDelegate12;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_13 swigDelegate13;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_14 swigDelegate14;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_15 swigDelegate15;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_16 swigDelegate16;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_17 swigDelegate17;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_18 swigDelegate18;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_19 swigDelegate19;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_20 swigDelegate20;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_21 swigDelegate21;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_22 swigDelegate22;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_23 swigDelegate23;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_24 swigDelegate24;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_25 swigDelegate25;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_26 swigDelegate26;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_27 swigDelegate27;
        private Domainmodel_CompositeShapeElement.SwigDelegateDomainmodel_CompositeShapeElement_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base wrapper gets the pointer as converted by the
        /// native upcast, while swigCPtr keeps cPtr as passed in, so the two are not treated as the
        /// same value. cMemoryOwn decides whether Dispose deletes the native object. This path
        /// never calls SwigDirectorConnect, so a wrapper made here does not route native virtual
        /// calls to managed overrides.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CompositeShapeElement(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
            // The HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable
            // for the length of a native call that gets the handle.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives the raw handle to pass to native code. A null wrapper maps to a zero pointer
        /// rather than throwing, so native functions receive a null pointer for a null argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CompositeShapeElement obj) {
            // Only the HandleRef is returned, and ownership of the native object stays with obj.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once, holding a lock on this instance so two threads
        /// cannot both delete it.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            // A zero handle means the wrapper is already released, so a second Dispose skips the
            // native delete and only runs base.Dispose.
            if(swigCPtr.Handle != System.IntPtr.Zero) {
              if(swigCMemOwn) {
                // The ownership flag is cleared before the native delete, so a repeat call cannot
                // delete the same object twice, even if the delete fails.
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeShapeElement(swigCPtr);
              }
              // Zeroing the handle makes later getCPtr calls pass a null pointer, not a dangling
              // one.
              swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            // The base class runs its own cleanup inside the same lock, after this class has given
            // up its pointer.
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Returns the class descriptor for this native type without needing an instance. It hides
        /// the base class's static desc, so the class a caller gets depends on the static type
        /// named in the call.
        /// </summary>
        public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_desc(), false, true);
            // Native errors are not thrown across the boundary; they are stored as pending and
            // raised here, after the result is already wrapped.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the runtime class of the native object. If a subclass overrides isA and calls
        /// base.isA(), the reflection check is true and the explicit native entry point runs. That
        /// entry point answers for this class itself, instead of dispatching back to the override
        /// and looping.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_isASwigExplicitDomainmodel_CompositeShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native object for an extension object for protocolClass. A null protocolClass
        /// reaches native code as a zero pointer through getCPtr. Like isA, it picks the explicit
        /// entry point when a subclass overrides queryX.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_queryXSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets up the native entity description for this type; entity is passed as a raw pointer,
        /// or zero when null.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Converts any wrapped object to this type, using the native cast on its pointer. Unlike
        /// desc and isA, it passes true as the second GetRXObject flag.
        /// </summary>
        public static new Domainmodel_CompositeShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_CompositeShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the caller's Components collection in native code; the collection is passed by its
        /// bare handle, not a HandleRef, so the caller must keep it alive until the call returns.
        /// </summary>
        public void getComponents(QUALENIX.Sdai.sdai.OdDAIObjectIds Components) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getComponents(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Components).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the component id set straight from the native object, with no pending-exception
        /// check after the call.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId components() {
            // Ownership false means disposing the returned wrapper does not free the native set.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_components(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Reads one attribute by name and returns it as a value wrapper.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // A subclass override of getAttr routes to the explicit native entry point, which
            // avoids re-entering the managed override. The returned value wrapper does not own its
            // native memory.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getAttrSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition this instance belongs to, choosing between the explicit
        /// and the dispatching entry point in the same way as isA.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getInstanceTypeSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes val to the named explicit attribute and returns the native success flag. The
        /// reflection lookup uses swigMethodTypes22, that is (string, OdRxValue), so it only
        /// matches an override of this overload.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_putAttrSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports the native answer for whether the named attribute is set. It checks an override
        /// of the string overload through swigMethodTypes18.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_testAttrSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clears the named attribute. There is no return value, so failure shows up only as a
        /// pending native error raised on the next line.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            // With an override present, the explicit entry point is used so that base.unsetAttr in
            // the override does not call itself through the native side.
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_unsetAttrSwigExplicitDomainmodel_CompositeShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks native code for the class name behind a raw pointer. It is static and takes a bare
        /// pointer, so it works before any wrapper exists.
        /// </summary>
        protected static string getRealClassName(nint ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native instance through the native factory and wraps it, passing true as
        /// the second GetRXObject flag, as cast does.
        /// </summary>
        public static Domainmodel_CompositeShapeElement createObject() {
            Domainmodel_CompositeShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_createObject(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a new native object that this wrapper owns. A subclass created this way gets
        /// its overrides wired in before the constructor returns.
        /// </summary>
        public Domainmodel_CompositeShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeShapeElement(), true) {
            // The native allocation is checked first, so no delegates are registered for an object
            // that failed to construct.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the native object exists, because director_connect needs swigCPtr.
            SwigDirectorConnect();

            // Hands this instance to the shared delegate holder right after the delegates are
            // created.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Builds one delegate for each virtual method a subclass overrides, then registers all 29
        /// slots with the native object in one call. For a plain instance of this class every check
        /// is false, so all slots stay null.
        /// </summary>
        void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_CompositeShapeElement_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_CompositeShapeElement_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_CompositeShapeElement_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_CompositeShapeElement_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_CompositeShapeElement_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_CompositeShapeElement_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_CompositeShapeElement_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_CompositeShapeElement_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_CompositeShapeElement_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_CompositeShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_CompositeShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_CompositeShapeElement_11(SwigDirectorMethodowningModel);
            // isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and 13
            // (OdDAI_Entity). Each one gets its own slot, so overriding one overload does not
            // connect the other. isKindOf, testAttr and putAttr follow the same rule.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_CompositeShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_CompositeShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_CompositeShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_CompositeShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_CompositeShapeElement_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_CompositeShapeElement_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_CompositeShapeElement_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_CompositeShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_CompositeShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_CompositeShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_CompositeShapeElement_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_CompositeShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_CompositeShapeElement_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_CompositeShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_CompositeShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_CompositeShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_CompositeShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // The native side reads these arguments by position, so slot N must hold delegate N.
            // Reordering them would route a native call to the wrong callback.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// True only when the method with this exact parameter list is declared in a type derived
        /// from this class. Example: for a subclass that overrides isA, GetMethod finds the
        /// subclass's isA, its declaring type is a subclass, and the result is true. Without the
        /// override, isA is declared here, and a type is not its own subclass, so the result is
        /// false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            // Passing methodTypes picks one overload by exact parameter types. Public and
            // NonPublic are both searched, so overrides of non-public virtuals are found too.
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeShapeElement));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code when a subclass overrides queryX. The raw class pointer is
        /// wrapped, the virtual call reaches the override, and the result goes back as a raw
        /// handle.
        /// </summary>
        private nint SwigDirectorMethodqueryX(nint protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the override's class descriptor as a bare pointer; the wrapper returned by isA
        /// keeps ownership.
        /// </summary>
        private nint SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Native-to-managed callback for copyFrom. The callback returns nothing, so errors cannot
        /// be returned, and each caught exception is handed to native code instead.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(nint pSource) {
            try {
              this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              // Framework errors keep their error type when passed to native code through
              // throw_native_OdError.
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              // Any other managed exception reaches native code only as its ToString text.
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The override's enum result is cast to int, because the native signature carries the
        /// value as a plain integer.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Returns a pointer, so the try/catch sits inside a lambda that must end every path with a
        /// return or a throw. After the error is passed to native code, rethrowing satisfies that
        /// rule.
        /// </summary>
        private nint SwigDirectorMethodid() {
            // The lambda is built and invoked at once; it adds no deferral, only a scope in which
            // the catch blocks can rethrow.
            return new System.Func<nint>(() => {
                try {
                 System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                 return ret.Handle;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  // The managed rethrow follows the native error handoff, so this callback never
                  // returns a value after a failure.
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(System.Exception ex) {
                  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                  throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Wraps the native cache pointer and passes it to the override. Failures go to native code
        /// in the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(nint pGsNode) {
            try {
              ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The cast to OdGiDrawable still dispatches virtually, so the subclass override of gsNode
        /// is the one called.
        /// </summary>
        private nint SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Callback for subViewportDraw. The viewport draw pointer is wrapped for the length of the
        /// call, and errors are sent to native code.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(nint arg0) {
            try {
              this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the override's flag value unchanged as uint, after wrapping the native viewport
        /// pointer.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the owning model of the override as a raw pointer; a null model becomes zero
        /// through getCPtr.
        /// </summary>
        private nint SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// The string overload, matched by swigMethodTypes12, answers whether this instance is of
        /// the named entity type.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// The entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the
        /// override is called.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private nint SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Returns the attribute value as a raw pointer, and uses the same lambda and rethrow
        /// pattern as the id callback so that every path returns or throws.
        /// </summary>
        private nint SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<nint>(() => {
                try {
                 System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                 return ret.Handle;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(System.Exception ex) {
                  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                  throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Slot 18 matches testAttr(string); slot 19 below matches the OdDAI_Attribute overload.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
            // This wrap passes true as the second GetRXObject flag, unlike most callbacks here.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Runs the override of setInverseCounterParts when native code asks for it, and sends
        /// failures back as native errors.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
              setInverseCounterParts();
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the set callback, used for resetInverseCounterParts.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
              resetInverseCounterParts();
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The native value is wrapped without ownership, so the managed override can read it but
        /// does not free it when the wrapper is disposed.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
            // Calls the public putAttr, which the subclass overrides, so control goes to the
            // override and not back into native code.
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// The attribute-object overload: the explicit attribute is wrapped with true as the second
        /// flag, and the value without ownership, as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Callback for unsetAttr; the name arrives as a managed string, and errors are sent to
        /// native code.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
              unsetAttr(explicitAttrName);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The override's comparison result is cast to int for the native signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Callback for copyFromLateImpl, with the same error forwarding as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
            try {
              copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
              DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch(System.Exception ex) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool unchanged, after wrapping the other instance's pointer.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the override's key collection as a raw handle, using the lambda and rethrow
        /// pattern again.
        /// </summary>
        private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<nint>(() => {
                try {
                 System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                 return ret.Handle;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                  DOMAINMODEL_Globals.throw_native_OdError(ex);
                  throw ex;
                }
                catch(System.Exception ex) {
                  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                  throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Parameter lists used for the reflection lookups. Array N matches delegate N and callback
        /// N, so an empty array picks the parameterless overload.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        /// <summary>
        /// Two parameter types set this putAttr(string, OdRxValue) apart from array 23's
        /// putAttr(OdDAI_ExplicitAttribute, OdRxValue).
        /// </summary>
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

        /// <summary>
        /// Native-facing callback signatures: object arguments and results are nint pointers, names
        /// are strings, and enums are plain int or uint. They are listed in text order (0, 1, 10,
        /// 11, and so on), but the suffix is the slot index used throughout.
        /// </summary>
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_0(nint protocolClass);
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_1();
        public delegate uint SwigDelegateDomainmodel_CompositeShapeElement_10();
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_11();
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_13(nint entityDef);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_15(nint entityDef);
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_16();
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_19(nint attribute);
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_2(nint pSource);
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_20();
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_21();
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_22(string explicitAttrName, nint val);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_23(nint explicitAttr, nint val);
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_CompositeShapeElement_25(nint otherInstance);
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_26(nint otherInstance);
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_27(nint otherInstance);
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_28();
        public delegate int SwigDelegateDomainmodel_CompositeShapeElement_3();
        public delegate bool SwigDelegateDomainmodel_CompositeShapeElement_4();
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_5();
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_6(nint pGsNode);
        public delegate nint SwigDelegateDomainmodel_CompositeShapeElement_7();
        public delegate void SwigDelegateDomainmodel_CompositeShapeElement_8(nint arg0);
        public delegate uint SwigDelegateDomainmodel_CompositeShapeElement_9(nint vd);
    }
}
