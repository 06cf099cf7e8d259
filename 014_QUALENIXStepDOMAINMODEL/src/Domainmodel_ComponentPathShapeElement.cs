/*
 * Wraps a native component-path shape element so that managed code can create it, cast to it,
 * query it and edit its attributes, and so that managed subclasses can override its virtual
 * behaviour for native callers. Each public member passes the stored native pointer to a
 * platform-invoke entry point, wraps any returned pointer in a managed object, and then throws any
 * exception the native side left pending. The parameterless constructor creates a native object
 * and calls SwigDirectorConnect. That method uses reflection to find which of 29 virtual slots the
 * runtime type overrides, and hands the native object one delegate for each overridden slot.
 * Native code then calls back through the private SwigDirectorMethod handlers, which turn raw
 * pointers into wrappers, call the managed method and turn the result back into a pointer. The
 * public overrides use the same reflection test to choose between a SwigExplicit entry and the
 * plain native entry.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    public class Domainmodel_ComponentPathShapeElement : Domainmodel_PartShapeElement {
        
        /// <summary>
        /// Native pointer for this level of the object. It is held as a HandleRef, so the wrapper
        /// stays reachable for the whole of each platform-invoke call that passes it. A zero handle
        /// means the wrapper no longer refers to a native object.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// One delegate per virtual slot, numbered to match swigMethodTypesN and the SwigDelegate
        /// type with the same number. Each one is set only when the runtime type overrides that
        /// method. Keeping them in fields keeps them referenced for as long as this object lives,
        /// because native code holds only function pointers to them and the garbage collector could
        /// otherwise reclaim them.
        /// </summary>
        private SwigDelegateDomainmodel_ComponentPathShapeElement_0 swigDelegate0;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_1 swigDelegate1;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_2 swigDelegate2;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_3 swigDelegate3;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_4 swigDelegate4;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_5 swigDelegate5;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_6 swigDelegate6;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_7 swigDelegate7;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_8 swigDelegate8;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_9 swigDelegate9;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_10 swigDelegate10;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_11 swigDelegate11;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_12 swigDelegate12;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_13 swigDelegate13;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_14 swigDelegate14;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_15 swigDelegate15;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_16 swigDelegate16;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_17 swigDelegate17;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_18 swigDelegate18;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_19 swigDelegate19;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_20 swigDelegate20;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_21 swigDelegate21;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_22 swigDelegate22;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_23 swigDelegate23;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_24 swigDelegate24;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_25 swigDelegate25;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_26 swigDelegate26;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_27 swigDelegate27;
        private SwigDelegateDomainmodel_ComponentPathShapeElement_28 swigDelegate28;
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer and connects no overrides. The base class receives the
        /// pointer returned by the upcast call, while this class keeps the pointer exactly as
        /// given. cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ComponentPathShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets other wrappers and native calls take this object's handle. A null argument yields a
        /// handle with IntPtr.Zero, so the native side receives a null pointer instead of the call
        /// failing in managed code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ComponentPathShapeElement obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Releases the native object at most once and detaches the wrapper. The whole sequence
        /// runs under a lock on this instance, so two threads disposing at the same time cannot
        /// both pass the zero-handle check and delete twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only a wrapper that owns its native object deletes it. Ownership is cleared
                    // before the delete, so no later path through this method deletes the object
                    // again.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComponentPathShapeElement(swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip the block above, and after
                    // this getCPtr returns a zero handle for this wrapper.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base class is disposed in every case, including a wrapper that was already
                // detached, so base-level cleanup always runs.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor of this native type. It is static and needs no instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_desc();
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
            // Native entry points report errors by leaving an exception pending instead of
            // throwing across the boundary. Checking right after the call turns that into a
            // managed exception before the wrapped result escapes. Every member below repeats this
            // check.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Example: for a plain instance, GetMethod finds isA declared on this class, and
        /// IsSubclassOf between a type and itself is false, so the plain native entry is used. For
        /// a subclass that overrides isA, the declaring type is the subclass, the test is true, and
        /// the SwigExplicit entry is used. This keeps a base.isA() call from the override from
        /// being routed back through the connected delegate into the override again.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_isASwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_isA(swigCPtr);
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Uses the same override test as isA, keyed by swigMethodTypes0, so only a queryX that
        /// takes exactly one OdRxClass counts. protocolClass is passed through its own getCPtr
        /// before either entry is called.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_queryXSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true); 
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the entity definition to the native side for this type. There is no result; the
        /// pending-exception check is the only follow-up.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside the given model. The wrapper is built with true as
        /// the second GetRXObject argument, where desc, isA and queryX pass false.
        /// </summary>
        public static Domainmodel_ComponentPathShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
            Domainmodel_ComponentPathShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComponentPathShapeElement>(cPtr, true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native side to convert pObj to this type and wraps the pointer that comes back.
        /// It passes the same GetRXObject arguments as createObject.
        /// </summary>
        public static Domainmodel_ComponentPathShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
            Domainmodel_ComponentPathShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComponentPathShapeElement>(cPtr, true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the attribute as a select-value wrapper. The wrapper is constructed directly
        /// with true as its second argument, the position this class's own constructor uses for
        /// memory ownership.
        /// </summary>
        public Domainmodel_ComponentShapeElementSelect ComponentShapeElement() {
            global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_ComponentShapeElement(swigCPtr);
            Domainmodel_ComponentShapeElementSelect ret = new Domainmodel_ComponentShapeElementSelect(cPtr, true);            
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the returned object id with false as the second constructor argument, unlike
        /// ComponentShapeElement, which passes true.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getLocation() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getLocation(swigCPtr), false); 
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The id is passed by its handle through OdDAIObjectId.getCPtr. The call returns nothing,
        /// so only a pending exception can signal failure.
        /// </summary>
        public void setLocation(QUALENIX.Sdai.sdai.OdDAIObjectId Location) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_setLocation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Location));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns, then connects managed overrides to
        /// it. The chained constructor runs first, so swigCPtr is set before SwigDirectorConnect
        /// hands it to the native connect call.
        /// </summary>
        public Domainmodel_ComponentPathShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComponentPathShapeElement(), true) {
            // A failure while creating the native object surfaces here, before any delegate is
            // built or connected.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            bool isDerived = GetType() != typeof(Domainmodel_ComponentPathShapeElement);
            // For an instance of exactly this class, every reflection test fails and all 29 slots
            // reach the native side as null. For a subclass, each overridden virtual gets a
            // delegate.
            SwigDirectorConnect();
            // Runs only after SwigDirectorConnect has filled the delegate fields, so this instance
            // is passed on with its delegates already in place.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ComponentPathShapeElement>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memoryManager.GetCurrentTransaction(); 
        }

        /// <summary>
        /// Like the other overrides, this one checks for a pending native exception after the call.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // Entry 17 of the override table identifies getAttr(string). The returned value is
            // wrapped with false as the second OdRxValue constructor argument.
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getAttrSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getAttr(swigCPtr, attrName);
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The override test uses swigMethodTypes16, the empty parameter list, so any parameterless
        /// getInstanceType in a subclass selects the explicit entry.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getInstanceTypeSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getInstanceType(swigCPtr);
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true); 
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Only the overload keyed by name is wrapped here; swigMethodTypes22 matches
        /// putAttr(string, OdRxValue). The overload that takes an explicit attribute object is
        /// table entry 23 and has its own handler further down.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_putAttrSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The boolean comes back from native unchanged; only the choice of entry point depends on
        /// whether a subclass overrides testAttr(string).
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_testAttrSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_testAttr(swigCPtr, explicitAttrName); 
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// There is no result, so the override test only chooses which native entry to call, and
        /// the pending check follows either one.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_unsetAttrSwigExplicitDomainmodel_ComponentPathShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper and returns the class name the native side
        /// reports for it.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_getRealClassName(ptr); 
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload without a model. It calls a separate native creation entry and wraps the result
        /// with the same arguments as createObject(model).
        /// </summary>
        public static Domainmodel_ComponentPathShapeElement createObject() {
            global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_createObject__SWIG_1();
            Domainmodel_ComponentPathShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ComponentPathShapeElement>(cPtr, true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds the delegate for each of the 29 slots only when the runtime type overrides the
        /// matching method. It then passes all 29 to the native connect call in slot order, nulls
        /// included. Arguments are positional, so a delegate must stay in the slot that matches its
        /// SwigDelegate type and its swigMethodTypes entry.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_ComponentPathShapeElement_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_ComponentPathShapeElement_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_ComponentPathShapeElement_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_ComponentPathShapeElement_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_ComponentPathShapeElement_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_ComponentPathShapeElement_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_ComponentPathShapeElement_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_ComponentPathShapeElement_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_ComponentPathShapeElement_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_ComponentPathShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_ComponentPathShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_ComponentPathShapeElement_11(SwigDirectorMethodowningModel);
            // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads that are told
            // apart only by their type arrays. A subclass that overrides just isInstanceOf(string)
            // gets a delegate in slot 12, while slot 13 stays null.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_ComponentPathShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_ComponentPathShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_ComponentPathShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_ComponentPathShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_ComponentPathShapeElement_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_ComponentPathShapeElement_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_ComponentPathShapeElement_18(SwigDirectorMethodtestAttr);
            // Slot 19 matches the OdDAI_Attribute overload of testAttr. Its handler wraps the
            // incoming pointer before making the call.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_ComponentPathShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_ComponentPathShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_ComponentPathShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
            // Slot 22 matches putAttr by name and slot 23 matches putAttr by attribute object, so
            // overriding one of them never fills the other slot.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_ComponentPathShapeElement_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_ComponentPathShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_ComponentPathShapeElement_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_ComponentPathShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_ComponentPathShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_ComponentPathShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_ComponentPathShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Delegates are passed even when null. Only the non-null slots give native code a
            // route back into this object.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentPathShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Decides whether the runtime type supplies its own version of a virtual. GetMethod
        /// searches public and non-public instance methods with the exact parameter types, so one
        /// overload is never mistaken for another.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance), null, methodTypes, null);
            // IsSubclassOf is strict. Example: for class Custom deriving from this class and
            // overriding isA, DeclaringType is Custom and the result is true. Without that
            // override, DeclaringType is this class or one of its bases, and the result is false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ComponentPathShapeElement));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Callback for native queryX. It wraps the incoming pointer, calls the virtual queryX so
        /// the override runs, and returns the raw handle of the result.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw handle of the class descriptor that the override of isA reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions must not propagate out of a callback invoked from native code. Every
        /// exception from copyFrom is therefore caught and reported through the native error
        /// functions, and the callback then returns normally.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
        }

        /// <summary>
        /// drawableType is cast to int, the return type of delegate slot 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Passes the persistence flag straight back as a bool for slot 4.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// The work sits in a lambda so that the try block can return its value directly. If the
        /// call throws, the error is reported natively and then rethrown, because a method with a
        /// return value must either return or throw on every path.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            Func<global::System.IntPtr> actual = () => {
                global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                return cPtr.Handle;
            };
            try {
                return actual();
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                // This rethrow lets the catch block end without producing a return value. The same
                // applies to the three catches below.
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
			}
        }

        /// <summary>
        /// Wraps the native cache pointer as OdGsCache before calling setGsNode. Errors are
        /// reported natively in the same way as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// Returns the raw handle of the cache object that gsNode reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Void callback guarded like copyFrom, with the viewport draw pointer wrapped first.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// Wraps the viewport draw pointer and passes the uint flags back unchanged for slot 9.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// The support flags go back as uint for slot 10.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the model that owns this object, as the called method reports
        /// it.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// String overload of isInstanceOf; the marshalled entity name is passed on unchanged.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-definition overload: the pointer is wrapped as OdDAI_Entity before the check.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// String overload of isKindOf, paired with slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Entity-definition overload of isKindOf, paired with slot 15 and wrapped like
        /// isInstanceOf's.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition that getInstanceType reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same lambda-and-rethrow shape as the id callback, applied to the attribute
        /// value returned by getAttr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
            Func<global::System.IntPtr> actual = () => {
                global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                return cPtr.Handle;
            };
            try {
                return actual();
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
			}
        }

        /// <summary>
        /// Answers slot 18 with the bool from testAttr by name.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// This handler passes true as the second GetRXObject argument, unlike most handlers here,
        /// which pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Void callback with no arguments. The guard reports any exception natively instead of
        /// letting it leave the callback.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                setInverseCounterParts();
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// Mirror of the setInverseCounterParts callback, with the same guard and the same order of
        /// catches.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                resetInverseCounterParts();
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// Wraps the native value with false as the second OdRxValue constructor argument, then
        /// calls the virtual putAttr by name.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Explicit-attribute overload. The attribute pointer is wrapped with true as the second
        /// GetRXObject argument, and the value is wrapped as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Guarded void callback that unsets an attribute by name.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
             unsetAttr(explicitAttrName);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// The comparison result is cast to int to fit delegate slot 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Guarded like copyFrom. It copies from the other instance after wrapping it as
        /// OdDAI_ApplicationInstance.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
            try {
                copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

        /// <summary>
        /// Returns the bool that copyFromEarlyImpl reports for the wrapped other instance.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Uses the lambda-and-rethrow shape again; the handle of the returned key collection goes
        /// back to native.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            Func<global::System.IntPtr> actual = () => {
                global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return cPtr.Handle;
            };
            try {
                return actual();
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
			} catch(Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
			}
        }

        /// <summary>
        /// Parameter type lists for the reflection lookup, one per slot. The index matches
        /// swigDelegateN and the delegate type with the same number.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// An empty array matches only the parameterless overload.
        /// </summary>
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
        /// <summary>
        /// Entries 12 and 13 differ only in parameter type, which is what separates the two
        /// isInstanceOf overloads. Entries 14 and 15 do the same for isKindOf.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[]{  };
        private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
        /// <summary>
        /// Entry 19 separates testAttr by attribute object from testAttr by name in entry 18.
        /// </summary>
        private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[]{  };
        private static Type[] swigMethodTypes21 = new Type[]{  };
        /// <summary>
        /// Two-parameter lists for the two putAttr overloads: by attribute name in entry 22 and by
        /// attribute object in entry 23.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
        /// <summary>
        /// Entries 25 to 27 all take an OdDAI_ApplicationInstance. They still match different
        /// methods because each lookup also uses the method name.
        /// </summary>
        private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[]{  };
        /// <summary>
        /// Callback signatures that the native side invokes. Object arguments and results cross the
        /// boundary as IntPtr, strings and bools are marshalled by the runtime, and the trailing
        /// number ties each type to its slot. The declarations are ordered by the text of that
        /// number, so 10 follows 1.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_1();
        public delegate uint SwigDelegateDomainmodel_ComponentPathShapeElement_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_11();
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_2(global::System.IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_20();
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_21();
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_24(string explicitAttrName);
        /// <summary>
        /// Slot 25 returns int, matching the cast in SwigDirectorMethodcomparedToLateImpl.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_ComponentPathShapeElement_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_28();
        /// <summary>
        /// Slot 3 returns int, matching the cast applied to drawableType.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_ComponentPathShapeElement_3();
        public delegate bool SwigDelegateDomainmodel_ComponentPathShapeElement_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_5();
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ComponentPathShapeElement_7();
        public delegate void SwigDelegateDomainmodel_ComponentPathShapeElement_8(global::System.IntPtr arg0);
        /// <summary>
        /// Slot 9 returns uint for the logical flags and takes the raw viewport draw pointer.
        /// </summary>
        public delegate uint SwigDelegateDomainmodel_ComponentPathShapeElement_9(global::System.IntPtr vd);
    }
}
