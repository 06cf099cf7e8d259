/*
 * Wraps a native Datum_system entity object in a managed class. It keeps a handle to the native
 * pointer, forwards type queries, creation, casting and attribute access to
 * DOMAINMODEL_GlobalsPINVOKE, and after each native call rethrows any exception the native side
 * left pending. A managed subclass can override the virtual members: SwigDerivedClassHasMethod
 * uses reflection to pick, per call, between the explicit native entry point and the virtual one.
 * The parameterless constructor hands native code one delegate per overridden method, so native
 * virtual calls come back into the managed override. Dispose frees the native object only when
 * this wrapper owns it.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Every public call goes through swigCPtr, so an instance is usable only while that handle is
    /// non-zero, that is, until Dispose.
    /// </summary>
    public class Domainmodel_DatumSystem: Domainmodel_ShapeElement {
        /// <summary>
        /// Holds the native pointer as this class sees it. The base class receives a separately
        /// upcast pointer in the constructor, and the two may differ.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// swigDelegate0 through swigDelegate28 stay null unless SwigDirectorConnect finds an
        /// override for the matching method. Storing them in fields keeps the delegates reachable
        /// for the object's lifetime, because the garbage collector does not track the function
        /// pointers native code holds. If a delegate were collected, a later native callback would
        /// call through a dangling pointer.
        /// </summary>
        private SwigDelegateDomainmodel_DatumSystem_0 swigDelegate0;
        private SwigDelegateDomainmodel_DatumSystem_1 swigDelegate1;
        private SwigDelegateDomainmodel_DatumSystem_2 swigDelegate2;
        private SwigDelegateDomainmodel_DatumSystem_3 swigDelegate3;
        private SwigDelegateDomainmodel_DatumSystem_4 swigDelegate4;
        private SwigDelegateDomainmodel_DatumSystem_5 swigDelegate5;
        private SwigDelegateDomainmodel_DatumSystem_6 swigDelegate6;
        private SwigDelegateDomainmodel_DatumSystem_7 swigDelegate7;
        private SwigDelegateDomainmodel_DatumSystem_8 swigDelegate8;
        private SwigDelegateDomainmodel_DatumSystem_9 swigDelegate9;
        private SwigDelegateDomainmodel_DatumSystem_10 swigDelegate10;
        private SwigDelegateDomainmodel_DatumSystem_11 swigDelegate11;
        private SwigDelegateDomainmodel_DatumSystem_12 swigDelegate12;
        private SwigDelegateDomainmodel_DatumSystem_13 swigDelegate13;
        private SwigDelegateDomainmodel_DatumSystem_14 swigDelegate14;
        private SwigDelegateDomainmodel_DatumSystem_15 swigDelegate15;
        private SwigDelegateDomainmodel_DatumSystem_16 swigDelegate16;
        private SwigDelegateDomainmodel_DatumSystem_17 swigDelegate17;
        private SwigDelegateDomainmodel_DatumSystem_18 swigDelegate18;
        private SwigDelegateDomainmodel_DatumSystem_19 swigDelegate19;
        private SwigDelegateDomainmodel_DatumSystem_20 swigDelegate20;
        private SwigDelegateDomainmodel_DatumSystem_21 swigDelegate21;
        private SwigDelegateDomainmodel_DatumSystem_22 swigDelegate22;
        private SwigDelegateDomainmodel_DatumSystem_23 swigDelegate23;
        private SwigDelegateDomainmodel_DatumSystem_24 swigDelegate24;
        private SwigDelegateDomainmodel_DatumSystem_25 swigDelegate25;
        private SwigDelegateDomainmodel_DatumSystem_26 swigDelegate26;
        private SwigDelegateDomainmodel_DatumSystem_27 swigDelegate27;
        private SwigDelegateDomainmodel_DatumSystem_28 swigDelegate28;

        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_DatumSystem(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_SWIGUpcast(cPtr), cMemoryOwn) {
            // cMemoryOwn decides whether Dispose deletes the native object. The base constructor
            // gets the result of Domainmodel_DatumSystem_SWIGUpcast, so base-class calls use the
            // base-typed pointer while this class keeps the original cPtr.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <exclude/>
        ///<summary>Internal object.
        ///</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DatumSystem obj) {
            // A null wrapper maps to a zero handle, so native functions receive a null pointer
            // instead of the call failing with a NullReferenceException here.
            return (obj == null ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        /// <exclude/>
        ///<summary>Internal object.
        ///</summary>
        protected override void Dispose(bool disposing) {
            // The lock serialises concurrent Dispose calls on one instance. Only one of them can
            // see a non-zero handle and delete the native object.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete. If Dispose is entered
                        // again during or after the delete, it will not delete a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumSystem(swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip the whole release block.
                    // Wrappers that did not own the native object reach this line too.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // The base part is released even when the handle was already zero or not owned, so
                // base cleanup always runs once per Dispose call.
                base.Dispose(disposing);
            }
        }

        ///<summary>Returns the OdRxClass description object for the given class.
        ///</summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            // Returns the class description shared by all instances, so no instance pointer is
            // passed. The native call can record an error instead of throwing; the next line turns
            // that recorded error into a managed exception.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_desc(), false, true);
            // The native side stores a failure as a pending exception rather than unwinding
            // through managed frames. Each wrapper checks for it right after the call and throws
            // it, so a failure surfaces here and the result is discarded.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Returns the description object for the class.
        ///</summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // When a subclass overrides isA, its own base.isA() call reaches this method.
            // SwigDerivedClassHasMethod is then true, so the explicit entry point runs the native
            // implementation directly. For example, suppose a MyDatum override calls base.isA().
            // The explicit path returns the native result instead of dispatching virtually back
            // into MyDatum.isA, which would recurse without end. On a plain instance the virtual
            // entry point is used.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_isASwigExplicitDomainmodel_DatumSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Queries the object for a protocol extension (cast).
        ///</summary>
        /// <returns>
        ///Returns the pointer for the requested protocol. Returns null if the 
        ///requested protocol is not supported.
        ///</returns>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            // Follows the same explicit-or-virtual choice as isA, with the override test keyed on
            // swigMethodTypes0. A null protocolClass is passed as a zero handle.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_queryXSwigExplicitDomainmodel_DatumSystem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Initializes the entity 'Datum_system'.
        ///</summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            // Static and takes no instance; it sets up the entity definition object passed in.
            // Failures show up only through the pending-exception check that follows.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        ///<summary>Creates a new instance of this object type.
        ///</summary>
        public static Domainmodel_DatumSystem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            // Unlike desc and isA, this passes true as GetRXObject's second argument, as cast
            // does. The native object is created in the model whose handle is passed; a null model
            // reaches native code as a zero pointer.
            Domainmodel_DatumSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Attempts to cast the passed object into a Domainmodel_DatumSystem
        ///</summary>
        /// <returns>
        ///Returns a dereferenced copy of object or NULL if this cast isn't possible
        ///</returns>
        public static Domainmodel_DatumSystem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            // A null pObj is passed as a zero handle. Any pending native exception is thrown
            // before the result is returned.
            Domainmodel_DatumSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>SdaiComplex 'Datum_system' 'constituents'
        ///</summary>
        public void getConstituents(QUALENIX.Sdai.sdai.OdDAIObjectIds Constituents) {
            // Writes the constituents into the collection the caller supplies, using its raw
            // handle. The caller must create Constituents before the call and read the results
            // from it afterwards.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getConstituents(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Constituents).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        ///<summary>SdaiComplex 'Datum_system' 'constituents'
        ///</summary>
        public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId constituents() {
            // Wraps the native constituents list directly, with false as the wrapper's second
            // constructor argument, rather than filling a caller collection as getConstituents
            // does.
            return new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_constituents(swigCPtr), false);
        }

        ///<summary>param attrName name of the attribute to locate. If attrname starts with a dot,
        ///it must be followed by the EXPRESS entity name that defines this attribute 
        ///in the schema in upper case.
        ///</summary>
        /// <returns>
        ///Returns a reference to a cached instance of OdRxValue. If you wish to modify the returned
        ///value you must copy it first
        ///</returns>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The native result is wrapped with false as the second argument of the OdRxValue
            // constructor. Per the summary, the value is a cached instance, so callers copy it
            // before changing it. Overridden getAttr in a subclass reaches the explicit native
            // entry point.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getAttrSwigExplicitDomainmodel_DatumSystem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>
        ///</summary>
        /// <returns>
        ///Returns the entity definiton in PM
        ///</returns>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            // The override test uses swigMethodTypes16, an empty parameter list, matching the
            // parameterless getInstanceType.
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getInstanceTypeSwigExplicitDomainmodel_DatumSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>param explicitAttrName name of the attribute to set. If attrname starts with a dot,
        ///it must be followed by the EXPRESS entity name that defines this attribute 
        ///in the schema in upper case.
        ///</summary>
        /// <returns>
        ///Returns false if the method could not set the attribute
        ///</returns>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            // The override test uses swigMethodTypes22, which is (string, OdRxValue). An override
            // of the other putAttr overload, taking OdDAI_ExplicitAttribute, does not affect which
            // entry point this method uses. A null val is passed as a zero handle.
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_putAttrSwigExplicitDomainmodel_DatumSystem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>param explicitAttrName name of the attribute to locate. If attrname starts with a dot,
        ///it must be followed by the EXPRESS entity name that defines this attribute 
        ///in the schema in upper case.
        ///</summary>
        /// <returns>
        ///Determines if the attribute has been set or not
        ///</returns>
        public override bool testAttr(string explicitAttrName) {
            // Only the string overload is tested here, via swigMethodTypes18. The OdDAI_Attribute
            // overload has its own descriptor (swigMethodTypes19) and is used only by the director
            // callback.
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_testAttrSwigExplicitDomainmodel_DatumSystem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>param explicitAttrName name of the attribute to unset. If attrname starts with a dot,
        ///it must be followed by the EXPRESS entity name that defines this attribute 
        ///in the schema in upper case.
        ///</summary>
        public override void unsetAttr(string explicitAttrName) {
            // Has no return value, so the choice is written as an if/else instead of a conditional
            // expression. The pending-exception check still runs after either branch.
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_unsetAttrSwigExplicitDomainmodel_DatumSystem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        ///<summary>Returns the real name of the class (can be runtime defined).
        ///</summary>
        protected static string getRealClassName(nint ptr) {
            // Takes a raw pointer rather than an instance, so subclasses can ask for the runtime
            // class name before or without wrapping the pointer.
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Creates new instance of this object type.
        ///</summary>
        public static Domainmodel_DatumSystem createObject() {
            // Creates a standalone object with no owning model, unlike the overload that takes an
            // OdDAI_Model.
            Domainmodel_DatumSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        ///<summary>Contructor
        ///</summary>
        public Domainmodel_DatumSystem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumSystem(), true) {
            // The this(...) chain has already run new_Domainmodel_DatumSystem and stored the
            // pointer with ownership true. A failed native construction is thrown here, before any
            // delegates are connected.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Only this constructor connects delegates. A wrapper built with the (cPtr,
            // cMemoryOwn) constructor around an existing native object never routes native virtual
            // calls into managed overrides. This call must follow the pointer assignment, because
            // SwigDirectorConnect passes swigCPtr to native code.
            SwigDirectorConnect();
            // Passes the fully connected instance to DelegateHolder once SwigDirectorConnect has
            // filled the delegate fields.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = mm.GetCurrentTransaction();
        }

        /// <summary>
        /// Checks each overridable method against its parameter-type array. Only overridden methods
        /// get a delegate, and null is passed for every other slot. isInstanceOf, isKindOf,
        /// testAttr and putAttr each appear twice with different arrays, one per overload. That
        /// gives 29 slots, 0 through 28, and the order of the arguments in the final call must
        /// match the native slot order.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_DatumSystem_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_DatumSystem_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_DatumSystem_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_DatumSystem_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_DatumSystem_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_DatumSystem_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_DatumSystem_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_DatumSystem_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_DatumSystem_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_DatumSystem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_DatumSystem_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_DatumSystem_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_DatumSystem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_DatumSystem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_DatumSystem_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_DatumSystem_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_DatumSystem_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_DatumSystem_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_DatumSystem_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_DatumSystem_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_DatumSystem_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_DatumSystem_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_DatumSystem_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_DatumSystem_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_DatumSystem_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_DatumSystem_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_DatumSystem_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_DatumSystem_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_DatumSystem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Hands all 29 delegates to the native object in index order. Reordering these
            // arguments would bind a native virtual slot to the wrong managed callback.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }


        /// <summary>
        /// GetMethod without DeclaredOnly returns the most derived declaration that matches the
        /// exact parameter types, whether public or non-public. IsSubclassOf is false for
        /// Domainmodel_DatumSystem itself and for its bases, so the result is true only when a
        /// subclass declares the method. For example, if class A derives from this class and
        /// overrides getAttr(string), DeclaringType is A and the result is true. On a plain
        /// instance the result is false. This reflection lookup runs on every call of the wrapped
        /// virtual members.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumSystem));
            return hasDerivedMethod;
        }


        /// <summary>
        /// Native code calls this through swigDelegate0 with a raw class pointer. The pointer is
        /// wrapped with both GetRXObject flags false, the managed virtual queryX runs, and the
        /// handle of the result goes back. A null result becomes a zero handle through getCPtr.
        /// </summary>
        private nint SwigDirectorMethodqueryX(nint protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }


        /// <summary>
        /// Returns the raw handle of whatever the managed isA override produces, or zero when it
        /// returns null.
        /// </summary>
        private nint SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }


        /// <summary>
        /// Managed exceptions are not allowed to propagate into the native caller. The typed errors
        /// are handed to throw_native_OdError, and any other exception is reduced to its ToString
        /// text for throw_native_exception_string. The catch clauses are tried top to bottom, so
        /// the OdEdEmptyInput and OdEdOtherInput handlers come before the OdError one.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(nint pSource) {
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


        private int SwigDirectorMethoddrawableType() {
            // The cast to OdGiDrawable selects that type's drawableType member. The result is
            // converted to int because the delegate signature returns int to native code.
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }


        private bool SwigDirectorMethodisPersistent() {
            // Returns the OdGiDrawable view's answer unchanged. No exception translation is done
            // here.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }


        private nint SwigDirectorMethodid() {
            // The work is in a lambda because it must return a value on every path. After
            // reporting the error natively, each catch ends in throw;, which satisfies that rule
            // and rethrows the original exception if the reporting call returns.
            Func<nint> handler = () => {
                try {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            };

            return handler();
        }


        private void SwigDirectorMethodsetGsNode(nint pGsNode) {
            // Wraps the incoming cache pointer without taking ownership flags (both false) and
            // forwards it to the drawable's setGsNode. Failures are reported through the same
            // exception translation as copyFrom.
            try {
                ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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


        private nint SwigDirectorMethodgsNode() {
            // Returns a zero handle when the drawable has no cache node, because getCPtr maps null
            // to IntPtr.Zero.
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }


        private void SwigDirectorMethodsubViewportDraw(nint arg0) {
            // Calls this.subViewportDraw on a wrapper around the native viewport-draw pointer.
            // Exceptions are converted for the native caller in the same order as in copyFrom.
            try {
                this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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


        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
            // Wraps vd the same way as subViewportDraw and returns the drawable's flags as an
            // unsigned value.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }


        private uint SwigDirectorMethodsubRegenSupportFlags() {
            // Takes no arguments and returns the unsigned flags from the OdGiDrawable view of this
            // object.
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }


        private nint SwigDirectorMethodowningModel() {
            // Casts to OdDAI_OdDAIObjectSDAI to reach owningModel and returns the model's raw
            // handle, or zero when there is none.
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }


        /// <summary>
        /// Serves native calls of the name-based isInstanceOf overload (slot 12). The
        /// entity-definition overload has its own slot.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }


        private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
            // Serves native calls of the isInstanceOf overload that takes an entity definition,
            // passed in as a raw pointer and wrapped before the call.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }


        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            // Serves native calls of the name-based isKindOf overload (slot 14), matched by
            // swigMethodTypes14.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }


        private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
            // Serves the definition-based isKindOf overload (slot 15). As with isInstanceOf, both
            // GetRXObject flags are false.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }


        private nint SwigDirectorMethodgetInstanceType() {
            // Returns the raw handle of the entity definition reported by the
            // OdDAI_OdDAIObjectSDAI view of this object.
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }


        private nint SwigDirectorMethodgetAttr(string attrName) {
            // Structured like the id callback: the lambda returns the raw handle of the cached
            // OdRxValue, and any exception is reported natively and then rethrown so every path
            // ends in a return or a throw.
            Func<nint> handler = () => {
                try {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            };

            return handler();
        }


        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            // Forwards to the name-based testAttr and has no exception translation, unlike the
            // void callbacks.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }


        private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
            // Unlike most callbacks, this wraps the attribute pointer with true as GetRXObject's
            // second argument. That is the same flag value used where createObject and cast return
            // new wrappers.
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }


        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                // Used for native slot 20. Any exception is converted for the native caller,
                // because a void callback has no return value to report failure.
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


        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                // Mirrors setInverseCounterParts and uses slot 21, with the same four-way
                // exception conversion.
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


        private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
            // The native value pointer is wrapped in a new OdRxValue with false as its second
            // argument. That means the wrapper is built around the caller's value rather than a
            // copy made here.
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }


        private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
            // Serves the putAttr overload keyed by an OdDAI_ExplicitAttribute (slot 23, matched by
            // swigMethodTypes23). The attribute pointer is wrapped with true as GetRXObject's
            // second argument, like testAttr__SWIG_1.
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }


        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                // Calls the managed unsetAttr, so an override in a subclass runs. If the override
                // calls base.unsetAttr, that reaches the explicit native entry point because the
                // reflection check is true.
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


        private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
            // The comparison result is converted to int, because the delegate signature returns
            // int to native code.
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }


        private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
            try {
                // Wraps the other instance without ownership flags and converts any exception for
                // the native caller, as the other void callbacks do.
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


        private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
            // Returns the managed copyFromEarlyImpl result straight to native code, with no
            // exception translation.
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }


        private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
            // Structured like getAttr: it returns the raw handle of the key collection, and each
            // catch reports the error natively and then rethrows.
            Func<nint> handler = () => {
                try {
                    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                    DOMAINMODEL_Globals.throw_native_OdError(e);
                    throw;
                } catch (Exception e) {
                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                    throw;
                }
            };

            return handler();
        }


        private object locker = new object();

        /// <summary>
        /// Each swigMethodTypesN lists the parameter types used to find the override for delegate
        /// slot N. new Type[0] matches a parameterless method. The arrays are static, so all
        /// instances share them. Changing an array changes which method overload
        /// SwigDerivedClassHasMethod checks for that slot.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)}
        ;

        private static Type[] swigMethodTypes1 = new Type[0]
        ;

        private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)}
        ;

        private static Type[] swigMethodTypes3 = new Type[0]
        ;

        private static Type[] swigMethodTypes4 = new Type[0]
        ;

        private static Type[] swigMethodTypes5 = new Type[0]
        ;

        private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)}
        ;

        private static Type[] swigMethodTypes7 = new Type[0]
        ;

        private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)}
        ;

        private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)}
        ;

        private static Type[] swigMethodTypes10 = new Type[0]
        ;

        private static Type[] swigMethodTypes11 = new Type[0]
        ;

        /// <summary>
        /// Slots 12 and 13 differ only in parameter type, string versus OdDAI_Entity. That lets the
        /// reflection check tell the two isInstanceOf overloads apart. Slots 14 and 15 do the same
        /// for isKindOf.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string)}
        ;

        private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)}
        ;

        private static Type[] swigMethodTypes14 = new Type[] { typeof(string)}
        ;

        private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)}
        ;

        private static Type[] swigMethodTypes16 = new Type[0]
        ;

        private static Type[] swigMethodTypes17 = new Type[] { typeof(string)}
        ;

        private static Type[] swigMethodTypes18 = new Type[] { typeof(string)}
        ;

        /// <summary>
        /// This OdDAI_Attribute signature is what separates the second testAttr slot from the
        /// string one in swigMethodTypes18.
        /// </summary>
        private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)}
        ;

        private static Type[] swigMethodTypes20 = new Type[0]
        ;

        private static Type[] swigMethodTypes21 = new Type[0]
        ;

        /// <summary>
        /// A (string, OdRxValue) pair matches only the string-keyed putAttr. The public putAttr
        /// override tests this slot.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)}
        ;

        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)}
        ;

        private static Type[] swigMethodTypes24 = new Type[] { typeof(string)}
        ;

        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)}
        ;

        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)}
        ;

        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)}
        ;

        private static Type[] swigMethodTypes28 = new Type[0]
        ;
        /// <summary>
        /// These delegate types are the signatures native code calls back through. Object arguments
        /// and results travel as raw nint pointers and names travel as strings. Delegate N pairs
        /// with swigMethodTypesN and swigDelegateN.
        /// </summary>
        public delegate nint SwigDelegateDomainmodel_DatumSystem_0(nint protocolClass);
        public delegate nint SwigDelegateDomainmodel_DatumSystem_1();
        public delegate void SwigDelegateDomainmodel_DatumSystem_2(nint pSource);
        public delegate int SwigDelegateDomainmodel_DatumSystem_3();
        public delegate bool SwigDelegateDomainmodel_DatumSystem_4();
        public delegate nint SwigDelegateDomainmodel_DatumSystem_5();
        public delegate void SwigDelegateDomainmodel_DatumSystem_6(nint pGsNode);
        public delegate nint SwigDelegateDomainmodel_DatumSystem_7();
        public delegate void SwigDelegateDomainmodel_DatumSystem_8(nint arg0);
        public delegate uint SwigDelegateDomainmodel_DatumSystem_9(nint vd);
        public delegate uint SwigDelegateDomainmodel_DatumSystem_10();
        public delegate nint SwigDelegateDomainmodel_DatumSystem_11();
        public delegate bool SwigDelegateDomainmodel_DatumSystem_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_13(nint entityDef);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_15(nint entityDef);
        public delegate nint SwigDelegateDomainmodel_DatumSystem_16();
        public delegate nint SwigDelegateDomainmodel_DatumSystem_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_19(nint attribute);
        public delegate void SwigDelegateDomainmodel_DatumSystem_20();
        public delegate void SwigDelegateDomainmodel_DatumSystem_21();
        public delegate bool SwigDelegateDomainmodel_DatumSystem_22(string explicitAttrName, nint val);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_23(nint explicitAttr, nint val);
        public delegate void SwigDelegateDomainmodel_DatumSystem_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_DatumSystem_25(nint otherInstance);
        public delegate void SwigDelegateDomainmodel_DatumSystem_26(nint otherInstance);
        public delegate bool SwigDelegateDomainmodel_DatumSystem_27(nint otherInstance);
        public delegate nint SwigDelegateDomainmodel_DatumSystem_28();
    }
}
