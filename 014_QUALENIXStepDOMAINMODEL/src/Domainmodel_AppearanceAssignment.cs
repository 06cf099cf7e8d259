/*
 * Wraps a native appearance-assignment entity so managed code can create one, cast to it, read its
 * appearance components and get, set, test or unset attributes. Each call passes the native
 * pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, and every call except
 * appearanceComponents then rethrows any exception the native side left pending. The class also
 * works in the other direction. When a managed subclass is built through the parameterless
 * constructor, SwigDirectorConnect uses reflection to find which of 29 virtual methods it
 * overrides, and gives native code delegates to matching SwigDirectorMethod callbacks. Dispose
 * frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Subclasses may override the virtual entity methods. Native callers see those overrides only
    /// when the object came from the parameterless constructor, because that is the only
    /// constructor here that runs SwigDirectorConnect.
    /// </summary>
    public class Domainmodel_AppearanceAssignment : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Holds the native address of this object as this type; the base class is given the upcast
        /// address instead. A HandleRef keeps this wrapper reachable while a call that passes it is
        /// running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN field holds the callback for slot N, or null when the runtime type
        /// does not override that method. Native code keeps only the pointers it receives in
        /// SwigDirectorConnect, so storing the delegates in fields keeps them alive as long as this
        /// wrapper.
        /// </summary>
        private SwigDelegateDomainmodel_AppearanceAssignment_0 swigDelegate0;
        private SwigDelegateDomainmodel_AppearanceAssignment_1 swigDelegate1;
        private SwigDelegateDomainmodel_AppearanceAssignment_2 swigDelegate2;
        private SwigDelegateDomainmodel_AppearanceAssignment_3 swigDelegate3;
        private SwigDelegateDomainmodel_AppearanceAssignment_4 swigDelegate4;
        private SwigDelegateDomainmodel_AppearanceAssignment_5 swigDelegate5;
        private SwigDelegateDomainmodel_AppearanceAssignment_6 swigDelegate6;
        private SwigDelegateDomainmodel_AppearanceAssignment_7 swigDelegate7;
        private SwigDelegateDomainmodel_AppearanceAssignment_8 swigDelegate8;
        private SwigDelegateDomainmodel_AppearanceAssignment_9 swigDelegate9;
        private SwigDelegateDomainmodel_AppearanceAssignment_10 swigDelegate10;
        private SwigDelegateDomainmodel_AppearanceAssignment_11 swigDelegate11;
        private SwigDelegateDomainmodel_AppearanceAssignment_12 swigDelegate12;
        private SwigDelegateDomainmodel_AppearanceAssignment_13 swigDelegate13;
        private SwigDelegateDomainmodel_AppearanceAssignment_14 swigDelegate14;
        private SwigDelegateDomainmodel_AppearanceAssignment_15 swigDelegate15;
        private SwigDelegateDomainmodel_AppearanceAssignment_16 swigDelegate16;
        private SwigDelegateDomainmodel_AppearanceAssignment_17 swigDelegate17;
        private SwigDelegateDomainmodel_AppearanceAssignment_18 swigDelegate18;
        private SwigDelegateDomainmodel_AppearanceAssignment_19 swigDelegate19;
        private SwigDelegateDomainmodel_AppearanceAssignment_20 swigDelegate20;
        private SwigDelegateDomainmodel_AppearanceAssignment_21 swigDelegate21;
        private SwigDelegateDomainmodel_AppearanceAssignment_22 swigDelegate22;
        private SwigDelegateDomainmodel_AppearanceAssignment_23 swigDelegate23;
        private SwigDelegateDomainmodel_AppearanceAssignment_24 swigDelegate24;
        private SwigDelegateDomainmodel_AppearanceAssignment_25 swigDelegate25;
        private SwigDelegateDomainmodel_AppearanceAssignment_26 swigDelegate26;
        private SwigDelegateDomainmodel_AppearanceAssignment_27 swigDelegate27;
        private SwigDelegateDomainmodel_AppearanceAssignment_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cPtr goes through
        /// Domainmodel_AppearanceAssignment_SWIGUpcast before it reaches the base constructor, so
        /// the base class gets the address it works with, while swigCPtr keeps the original address
        /// for this class's entry points. cMemoryOwn decides whether Dispose deletes the native
        /// object. This constructor does not connect director callbacks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_AppearanceAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the pointer to hand to native calls. For a null wrapper it returns a HandleRef
        /// holding IntPtr.Zero, so native code gets a null pointer and no managed null reference is
        /// dereferenced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AppearanceAssignment obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }


        /// <summary>
        /// Runs under a lock on this wrapper. The order matters: swigCMemOwn is cleared before the
        /// native delete, so a repeated pass cannot delete again, and the handle is zeroed
        /// afterwards, so later calls skip the whole block. A wrapper that does not own its object
        /// only forgets the pointer. base.Dispose runs every time, even when the handle was already
        /// zero.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this) {
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AppearanceAssignment(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor of this native type, so no instance is needed. Like isA and
        /// queryX, it passes false as the second GetRXObject flag; createObject and cast pass true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
                        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_desc(),
                        false,
                        true);
            // A native failure during the call is recorded as a pending exception instead of being
            // thrown across the boundary. Checking it right after the call turns it into a managed
            // exception before a possibly meaningless result is returned. The same check follows
            // almost every native call in this class.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

        /// <summary>
        /// When a managed subclass overrides isA, the explicit native entry point is used. A
        /// base.isA() call from that override then runs the native implementation for this class
        /// instead of being routed back through the director callback to the override itself.
        /// Without an override, the ordinary virtual entry point is used. The reflection check runs
        /// again on every call.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.
          GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
            (SwigDerivedClassHasMethod("isA", swigMethodTypes1))? 
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_isASwigExplicitDomainmodel_AppearanceAssignment(swigCPtr) : 
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_isA(swigCPtr)
            , false, 
            true);
          // Same pending-exception check, placed after GetRXObject has wrapped the pointer, so a
          // failed call throws even though a wrapper was already built.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) 
              throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same dispatch rule as isA. The check is keyed on swigMethodTypes0, which picks
        /// out the queryX overload that takes an OdRxClass. The argument is passed through
        /// OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.
          GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
            (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))? 
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_queryXSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr,     QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : 
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
            , false, 
            true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) 
              throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: it passes an entity definition to native code for this type and uses no
        /// instance.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance through the native factory overload that takes a model,
        /// then wraps the returned pointer with true as the second GetRXObject flag.
        /// </summary>
        public static Domainmodel_AppearanceAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_AppearanceAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                GetRXObject<Domainmodel_AppearanceAssignment>(
                        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),
                        true,
                        true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The type conversion of pObj is done in native code; this method only wraps the pointer
        /// that comes back and rethrows any pending native error.
        /// </summary>
        public static Domainmodel_AppearanceAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_AppearanceAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                GetRXObject<Domainmodel_AppearanceAssignment>(
                        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),
                        true,
                        true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills an array that the caller supplies instead of returning a new one, so the caller
        /// creates the array and keeps it. Only the array's raw Handle is passed, not its
        /// HandleRef.
        /// </summary>
        public void getAppearanceComponents(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator AppearanceComponents) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getAppearanceComponents(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(AppearanceComponents).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native set with false as the second constructor argument. That is the same
        /// position this class's own constructor uses for memory ownership.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect appearanceComponents() {
            return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_appearanceComponents(swigCPtr), false);
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns. The pending-exception check comes
        /// first, so a failed native construction stops before any callbacks are attached.
        /// SwigDirectorConnect then registers the runtime type's overrides; it needs swigCPtr,
        /// which the chained constructor has already set. Only after that are the delegates handed
        /// to DelegateHolder.
        /// </summary>
        public Domainmodel_AppearanceAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AppearanceAssignment(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AppearanceAssignment>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// The value wrapper is not owned.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The result is wrapped with false as its second argument. Dispatch follows the isA
            // rule, keyed on swigMethodTypes17, which is the string overload of getAttr.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(
                (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ?
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getAttrSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr, attrName) :
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getAttr(swigCPtr, attrName),
                false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition for this instance's type. It uses the explicit native
        /// entry point when a subclass overrides the parameterless getInstanceType described by
        /// swigMethodTypes16.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.
          GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
            (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))?
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getInstanceTypeSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr) :
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getInstanceType(swigCPtr)
            , false,
            true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Sets an explicit attribute by name and passes the native bool result through unchanged.
        /// Only the overload taking a string and an OdRxValue (slot 22) is checked. Overriding the
        /// OdDAI_ExplicitAttribute overload (slot 23) does not change which entry point this method
        /// calls.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ?
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_putAttrSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) :
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native answer for the named attribute. The override check looks only at the
        /// string overload (slot 18), not at the OdDAI_Attribute overload (slot 19).
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ?
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_testAttrSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr, explicitAttrName) :
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// There is no result, so the pending-exception check below is the only way a native
        /// failure reaches the caller.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_unsetAttrSwigExplicitDomainmodel_AppearanceAssignment(swigCPtr, explicitAttrName);
            else
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static; it takes a raw IntPtr rather than a wrapper and returns the class name that
        /// native code reports for the object at that address.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the model overload, except that it calls the native factory overload that takes
        /// no model argument.
        /// </summary>
        public static Domainmodel_AppearanceAssignment createObject() {
            Domainmodel_AppearanceAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                GetRXObject<Domainmodel_AppearanceAssignment>(
                        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_createObject__SWIG_1(),
                        true,
                        true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a delegate only for methods that the runtime type overrides; every other
        /// swigDelegate field stays null and is passed as null. For example, a subclass that
        /// overrides only getAttr(string) gets swigDelegate17 set, and the other 28 are passed as
        /// null. Because the check uses GetType(), a plain instance of this class connects no
        /// callbacks at all.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_AppearanceAssignment_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_AppearanceAssignment_1(SwigDirectorMethodisA);
            // copyFrom, drawableType, id and the other members whose wrapper methods do not appear
            // in this class are still detected here, because an override declared in a subclass is
            // found by name and signature on the runtime type.
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_AppearanceAssignment_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_AppearanceAssignment_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_AppearanceAssignment_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_AppearanceAssignment_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_AppearanceAssignment_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_AppearanceAssignment_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_AppearanceAssignment_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_AppearanceAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_AppearanceAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_AppearanceAssignment_11(SwigDirectorMethodowningModel);
            // isInstanceOf and isKindOf each have two overloads, told apart by their type arrays.
            // Slots 12 and 14 take a string, and slots 13 and 15 take an OdDAI_Entity, so
            // overriding one overload connects only that overload's callback.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_AppearanceAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_AppearanceAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_AppearanceAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_AppearanceAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_AppearanceAssignment_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_AppearanceAssignment_17(SwigDirectorMethodgetAttr);
            // testAttr and putAttr follow the same split. Slots 18 and 22 are the overloads keyed
            // by name, and slots 19 and 23 are the overloads that take attribute definitions.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_AppearanceAssignment_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_AppearanceAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_AppearanceAssignment_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_AppearanceAssignment_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_AppearanceAssignment_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_AppearanceAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_AppearanceAssignment_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_AppearanceAssignment_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_AppearanceAssignment_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_AppearanceAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_AppearanceAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // All 29 delegates are passed by position. The index N in a field name, its
            // swigMethodTypes array, its delegate type and its argument position must therefore
            // all stay in step; reordering any one of them would connect a callback to the wrong
            // slot.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up the method by exact name and parameter types on the runtime type, public or
        /// not, and returns true only when the method found is declared in a class derived from
        /// this one. For a plain instance, isA resolves to the override declared here, and a type
        /// is not its own subclass, so the result is false. For a subclass that overrides isA, the
        /// result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AppearanceAssignment));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Director callback for queryX. Native code passes a raw class pointer, which is wrapped
        /// with both GetRXObject flags false. The virtual queryX then runs, reaching the subclass
        /// override, and the raw handle of its result is returned.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                   GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Calls the virtual isA, so the subclass override runs, and returns the raw handle of the
        /// descriptor it produced.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Runs the managed copyFrom and turns any exception into a native error, so the failure
        /// reaches native code as a native error and not as a managed exception. OdEdEmptyInput,
        /// OdEdOtherInput and OdError all go through throw_native_OdError, and any other exception
        /// is reported by its ToString text. Nothing is rethrown in managed code.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
              this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                   GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The result of drawableType is cast to int to match the signature of delegate 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }

        /// <summary>
        /// Same exception translation as copyFrom, but each catch ends in throw. C# requires every
        /// path of a method that returns a value to return or throw, and no value exists to return
        /// after a failure.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            try {
              return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
        }

        /// <summary>
        /// Wraps the native cache pointer with both GetRXObject flags false before calling the
        /// managed setGsNode, then translates failures in the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
              setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                   GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns only the raw handle of the cache object that gsNode returns.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the native viewport-draw pointer and calls the managed subViewportDraw,
        /// translating exceptions in the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
              subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                   GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps vd in the same way as subViewportDraw and passes the uint result back unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.
                   GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the model that the managed owningModel reports.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// The name-based isInstanceOf overload. The string passes straight through, with no
        /// wrapping.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return isInstanceOf(entityName);
        }

        /// <summary>
        /// The overload that takes an entity definition. The pointer is wrapped as an OdDAI_Entity
        /// with both GetRXObject flags false, so the matching managed overload is the one called.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// The name-based isKindOf overload, mirroring isInstanceOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return isKindOf(entityName);
        }

        /// <summary>
        /// The entity-definition overload of isKindOf, with the same wrapping as isInstanceOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition that the managed getInstanceType yields.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Returns only the raw handle of the OdRxValue produced by the managed getAttr. Failures
        /// are translated and then rethrown, as in id, because a value is required.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            try {
                return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
        }

        /// <summary>
        /// Name-based testAttr callback that passes the managed bool result straight back.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return testAttr(explicitAttrName);
        }

        /// <summary>
        /// Wraps the attribute pointer with true as the second GetRXObject flag, like the
        /// OdDAI_ExplicitAttribute callback. The other pointer callbacks pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Runs the parameterless managed setInverseCounterParts and translates any exception into
        /// a native error, as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
              setInverseCounterParts();
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Same translation as setInverseCounterParts, for the reset counterpart.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
              resetInverseCounterParts();
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The native value pointer is wrapped in a new OdRxValue with false as the second
        /// argument, the same as the result of getAttr, before the name-based putAttr override
        /// runs.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
            return putAttr(explicitAttrName, new         QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Both pointers are wrapped before the overload that takes an explicit attribute is
        /// called. The attribute goes through GetRXObject with true as the second flag, and the
        /// value is wrapped as in the name-based callback.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, System.IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new         QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Name-based unsetAttr callback. It returns nothing, so exceptions are converted and not
        /// rethrown.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
              unsetAttr(explicitAttrName);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps the other instance with both flags false and casts the comparison result to int to
        /// match delegate 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Calls the managed copyFromLateImpl on a wrapped view of the other instance and converts
        /// any exception into a native error.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
              copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the bool from the managed copyFromEarlyImpl unchanged for the wrapped other
        /// instance.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the key collection. Failures are translated and then rethrown,
        /// because a value is required.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            try {
                return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw;
            }
            catch(global::System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
        }

        /// <summary>
        /// Each swigMethodTypesN lists the parameter types of the overload that slot N stands for.
        /// SwigDerivedClassHasMethod passes it to GetMethod so that overrides are matched by exact
        /// signature. An empty array selects the parameterless overload. The arrays are static, so
        /// all instances share them.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

        /// <summary>
        /// Delegate N gives the native-facing signature of callback N: wrapper objects travel as
        /// IntPtr, names stay string, and the int, uint and bool results are returned as they are.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_1();
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_AppearanceAssignment_3();
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_4();
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_5();
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_7();
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_AppearanceAssignment_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_AppearanceAssignment_10();
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_11();
        /// <summary>
        /// Delegates 12 and 13 differ only in taking a name or an entity pointer, matching the two
        /// isInstanceOf overloads. Delegates 14 and 15 do the same for isKindOf.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_16();
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_20();
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_21();
        /// <summary>
        /// Delegates 22 and 23 both return the bool result of putAttr. One takes an attribute name
        /// and the other an attribute pointer, and both take the value as a raw pointer.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_24(string explicitAttrName);
        /// <summary>
        /// Delegate 25 returns the comparison result as int, which is why its callback casts
        /// comparedToLateImpl.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_AppearanceAssignment_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_AppearanceAssignment_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_AppearanceAssignment_27(IntPtr otherInstance);
        /// <summary>
        /// Delegate 28 takes no arguments and returns the raw handle of the key collection.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_AppearanceAssignment_28();
    }
}
