/*
 * Wraps one native file-relationship instance from the domain model so that .NET code can use it.
 * Each member forwards to an entry point on DOMAINMODEL_GlobalsPINVOKE, passing the stored handle,
 * and then throws any exception the native call left pending. Attribute members read or write the
 * id, description, classification, relation type and the relating and related object ids.
 * Overridable members pick between two native entry points by checking with reflection whether a
 * managed subclass overrides them. The parameterless constructor registers delegates with the
 * native object, so native virtual calls reach managed overrides through the SwigDirectorMethod
 * callbacks, which turn raw pointers into wrappers and exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

    /// <summary>
    /// The instance holds two handles. The base class gets the upcast pointer, and swigCPtr keeps
    /// the pointer typed for this class. Every native call made here uses swigCPtr.
    /// </summary>
    public class Domainmodel_FileRelationship : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Set to IntPtr.Zero once disposed. Dispose relies on this to skip a second native delete.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN is handed to native code as a callback in director_connect. Keeping
        /// it in a field keeps the delegate reachable for as long as this wrapper lives, so the
        /// garbage collector cannot reclaim a delegate the native side may still call. Fields for
        /// methods that no subclass overrides stay null.
        /// </summary>
        private SwigDelegateDomainmodel_FileRelationship_0 swigDelegate0;
        private SwigDelegateDomainmodel_FileRelationship_1 swigDelegate1;
        private SwigDelegateDomainmodel_FileRelationship_2 swigDelegate2;
        private SwigDelegateDomainmodel_FileRelationship_3 swigDelegate3;
        private SwigDelegateDomainmodel_FileRelationship_4 swigDelegate4;
        private SwigDelegateDomainmodel_FileRelationship_5 swigDelegate5;
        private SwigDelegateDomainmodel_FileRelationship_6 swigDelegate6;
        private SwigDelegateDomainmodel_FileRelationship_7 swigDelegate7;
        private SwigDelegateDomainmodel_FileRelationship_8 swigDelegate8;
        private SwigDelegateDomainmodel_FileRelationship_9 swigDelegate9;
        private SwigDelegateDomainmodel_FileRelationship_10 swigDelegate10;
        private SwigDelegateDomainmodel_FileRelationship_11 swigDelegate11;
        private SwigDelegateDomainmodel_FileRelationship_12 swigDelegate12;
        private SwigDelegateDomainmodel_FileRelationship_13 swigDelegate13;
        private SwigDelegateDomainmodel_FileRelationship_14 swigDelegate14;
        private SwigDelegateDomainmodel_FileRelationship_15 swigDelegate15;
        private SwigDelegateDomainmodel_FileRelationship_16 swigDelegate16;
        private SwigDelegateDomainmodel_FileRelationship_17 swigDelegate17;
        private SwigDelegateDomainmodel_FileRelationship_18 swigDelegate18;
        private SwigDelegateDomainmodel_FileRelationship_19 swigDelegate19;
        private SwigDelegateDomainmodel_FileRelationship_20 swigDelegate20;
        private SwigDelegateDomainmodel_FileRelationship_21 swigDelegate21;
        private SwigDelegateDomainmodel_FileRelationship_22 swigDelegate22;
        private SwigDelegateDomainmodel_FileRelationship_23 swigDelegate23;
        private SwigDelegateDomainmodel_FileRelationship_24 swigDelegate24;
        private SwigDelegateDomainmodel_FileRelationship_25 swigDelegate25;
        private SwigDelegateDomainmodel_FileRelationship_26 swigDelegate26;
        private SwigDelegateDomainmodel_FileRelationship_27 swigDelegate27;
        private SwigDelegateDomainmodel_FileRelationship_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer without connecting any callbacks. cMemoryOwn decides
        /// whether Dispose deletes the native object. Wrappers built by cast, createObject or the
        /// library helpers go through this constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_FileRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so native code receives a null
        /// pointer instead of the call failing in managed code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_FileRelationship obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance, so two threads disposing at the same time cannot both
        /// delete the native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object. Wrappers from getRelating,
                    // classifiedAs and similar non-owning paths only drop their handle.
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete. If Dispose runs again,
                        // it cannot free the same native object a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FileRelationship(swigCPtr);
                    }
                    // Zeroing the handle makes later calls to Dispose skip this block. Any later
                    // native call made through this wrapper receives a null pointer.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed whether or not this class still held a handle, so its
                // own handle is released as well.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor for the native type, fetched statically and without needing
        /// an instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_desc(), false, true);
            // Native calls cannot throw across the boundary. They record an exception as pending
            // instead, and every wrapper checks for one and throws it right after the call.
            // Without this check, a native failure would return a default or invalid result with
            // no error.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass declares its own isA, the explicit entry point runs this class's
        /// native implementation rather than dispatching virtually. Dispatching virtually would
        /// route back to the managed override and loop. When there is no override, the ordinary
        /// virtual entry point is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_isASwigExplicitDomainmodel_FileRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Follows the same explicit-or-virtual choice as isA. The protocol class goes across as
        /// its raw handle, and a null protocolClass goes across as a null pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_queryXSwigExplicitDomainmodel_FileRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes a schema entity definition to native code for this type's static setup. Nothing
        /// is returned. Failures surface only through the pending-exception check.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new instance inside the given model. The second overload does the same without
        /// a model. Both pass true as the second argument of GetRXObject, as cast does.
        /// </summary>
        public static Domainmodel_FileRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_FileRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks native code to convert any object wrapper to this type. What comes back on a failed
        /// conversion depends on the native cast and on GetRXObject.
        /// </summary>
        public static Domainmodel_FileRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_FileRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned select wrapper is built with ownership set to true. Disposing it releases
        /// the native value it holds, independently of this instance.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Ownership matches Id: the caller's wrapper owns the returned descriptor value.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The caller supplies the collection. Only its raw handle is passed, and the native call
        /// works on that collection in place, so the caller must keep the collection alive and
        /// undisposed during the call.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The wrapper does not own the returned set (false), so its lifetime follows this
        /// instance.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the relation type as an owned select wrapper, like Id and Description.
        /// </summary>
        public Domainmodel_ClassSelect RelationType() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_RelationType(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned object id wrapper does not own its native value, unlike the select
        /// accessors. Its validity depends on the native side rather than on disposing the wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getRelating(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id by its handle. The native setter decides how the value is stored.
        /// </summary>
        public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Mirrors getRelating for the other end of the relationship, with the same non-owning
        /// wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getRelated(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Mirrors setRelating for the related end.
        /// </summary>
        public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The only path that makes a managed-extensible instance. It creates an owned native
        /// object, and only then connects callbacks, because director_connect needs swigCPtr to be
        /// set already.
        /// </summary>
        public Domainmodel_FileRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FileRelationship(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the pending-exception check. If creation failed, no callbacks get
            // registered against an invalid object.
            SwigDirectorConnect();
            // Passes the fully connected instance, with all its delegate fields set, to the
            // kernel's DelegateHolder.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// The returned value wrapper does not own its native value (false). It is read under the
        /// same explicit-or-virtual rule as isA, keyed by swigMethodTypes17.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getAttrSwigExplicitDomainmodel_FileRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Resolves the entity definition describing this instance's type, using the
        /// explicit-or-virtual rule keyed by swigMethodTypes16.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getInstanceTypeSwigExplicitDomainmodel_FileRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is the native boolean for the string-named overload only. A subclass override
        /// of the ExplicitAttribute overload (swigMethodTypes23) does not affect which entry point
        /// is chosen here.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_putAttrSwigExplicitDomainmodel_FileRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Checks the attribute named by the string. The overload taking an attribute object is
        /// reachable only through the director callback.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_testAttrSwigExplicitDomainmodel_FileRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The void form of the same dispatch rule. The pending check still runs after whichever
        /// branch was taken.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_unsetAttrSwigExplicitDomainmodel_FileRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper, so it can report the native class name of an
        /// object before any wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The model-less overload of createObject. It uses a separate native entry point and the
        /// same ownership arguments.
        /// </summary>
        public static Domainmodel_FileRelationship createObject() {
            Domainmodel_FileRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a delegate only for each method a subclass actually overrides. The check is per
        /// overload: a subclass overriding only isKindOf(string) gets swigDelegate14 set and
        /// swigDelegate15 left null. Native code then calls back into .NET just for the overridden
        /// slots.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_FileRelationship_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_FileRelationship_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_FileRelationship_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_FileRelationship_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_FileRelationship_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_FileRelationship_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_FileRelationship_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_FileRelationship_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_FileRelationship_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_FileRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_FileRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_FileRelationship_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_FileRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_FileRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_FileRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_FileRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_FileRelationship_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_FileRelationship_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_FileRelationship_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_FileRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_FileRelationship_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_FileRelationship_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_FileRelationship_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_FileRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_FileRelationship_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_FileRelationship_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_FileRelationship_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_FileRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_FileRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Arguments must stay in index order 0 to 28, because native code assigns them to its
            // virtual slots by position. Adding a callback means adding a delegate type, a field,
            // a type array and a position here together.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Checks whether the method with this exact name and parameter list is declared below this
        /// class in the runtime type's hierarchy.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            // The exact parameter-type array selects one overload. For example, swigMethodTypes22
            // (string, OdRxValue) and swigMethodTypes23 (OdDAI_ExplicitAttribute, OdRxValue)
            // resolve to different putAttr methods.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for the class itself. If the most-derived declaration is this
            // class or one of its bases, the result is false. It is true only when a subclass
            // redeclares the method.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FileRelationship));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this when it dispatches queryX to a managed override. The incoming
        /// pointer is wrapped without ownership, the override runs, and the result goes back as a
        /// bare handle, which is IntPtr.Zero when the override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the handle of whatever class descriptor the managed override of isA reports.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch every exception and report it to native code instead of letting it
        /// leave the callback. The specific catches come first, so kernel error types keep their
        /// details through throw_native_OdError, and anything else goes across as its ToString
        /// text.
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
        /// The enum result is narrowed to int, because the delegate signature for slot 3 carries an
        /// int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// The try and catch sit inside a lambda that is invoked at once. Each catch ends by
        /// rethrowing after reporting to native code, so every path either returns a handle or
        /// throws, which a value-returning method requires.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new Func<IntPtr>(() => {
                try {
                    HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                    return retValue.Handle;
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
            })();
        }

        /// <summary>
        /// Wraps the cache node pointer without ownership, passes it to the drawable's setGsNode,
        /// and maps errors as in the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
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

        /// <summary>
        /// Returns the handle of the current cache node, which is IntPtr.Zero when none is set.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Draw callback. It wraps the viewport-draw pointer without ownership so the managed
        /// override can draw, and reports errors to native code.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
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

        /// <summary>
        /// Returns the override's flags unchanged as a uint, with no exception handling around the
        /// call.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the handle of the model that owns this instance, as reported through the SDAI
        /// object interface.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// String overload, slot 12. The entity-definition overload below uses slot 13, and each is
        /// connected only if that exact overload is overridden.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Wraps the entity definition without ownership before calling the overload that takes an
        /// OdDAI_Entity.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Same pairing as isInstanceOf: slot 14 takes a name, slot 15 takes an entity definition.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same lambda structure as the id callback, so the handle of the returned value
        /// reaches native code, or the exception is reported and rethrown.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new Func<IntPtr>(() => {
                try {
                    HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                    return retValue.Handle;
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
            })();
        }

        /// <summary>
        /// Slot 18 takes the attribute name. Slot 19 below takes an attribute object, which is
        /// wrapped with true as the second GetRXObject argument, where most callbacks here pass
        /// false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Lets a subclass override run when native code asks for inverse links to be set. Errors
        /// are mapped as in the other void callbacks.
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
        /// The counterpart callback for resetting inverse links, with the same error mapping.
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
        /// The value pointer is wrapped without ownership, so the override must not expect to keep
        /// it beyond the call. The boolean result goes back unchanged.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// The overload keyed by an explicit attribute object. That attribute is wrapped with true
        /// as the second GetRXObject argument, and the value is wrapped as in slot 22.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Void unset callback, slot 24. Errors are reported to native code, not thrown across the
        /// boundary.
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
        /// Narrows the override's comparison result to int for the slot 25 delegate.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance without ownership and runs the override. Errors are mapped as
        /// in copyFrom.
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
        /// Returns the override's boolean result for copying from another instance, with no
        /// exception handling.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the handle of the key collection from the override. The lambda structure
        /// guarantees that each catch path rethrows after reporting.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new Func<IntPtr>(() => {
                try {
                    HandleRef retValue = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                    return retValue.Handle;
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
            })();
        }

        /// <summary>
        /// Callback signatures that native code invokes. Number N here matches swigDelegateN,
        /// swigMethodTypesN and position N in director_connect. Managed objects cross only as
        /// IntPtr or string.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_1();
        public delegate void SwigDelegateDomainmodel_FileRelationship_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_FileRelationship_3();
        public delegate bool SwigDelegateDomainmodel_FileRelationship_4();
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_5();
        public delegate void SwigDelegateDomainmodel_FileRelationship_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_7();
        public delegate void SwigDelegateDomainmodel_FileRelationship_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_FileRelationship_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_FileRelationship_10();
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_11();
        public delegate bool SwigDelegateDomainmodel_FileRelationship_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_16();
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_FileRelationship_20();
        public delegate void SwigDelegateDomainmodel_FileRelationship_21();
        public delegate bool SwigDelegateDomainmodel_FileRelationship_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_FileRelationship_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_FileRelationship_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_FileRelationship_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_FileRelationship_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_FileRelationship_28();

        /// <summary>
        /// Parameter lists used by SwigDerivedClassHasMethod to find one exact overload. Index N
        /// belongs to delegate slot N, and some entries are reused by the explicit-or-virtual
        /// choices, such as index 0 in queryX and index 17 in getAttr.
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
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        /// <summary>
        /// An empty array matches only a parameterless getDynamicAttributesKeyData. An overload
        /// with parameters in a subclass does not count as an override.
        /// </summary>
        private static Type[] swigMethodTypes28 = new Type[] {  };
    }

}
