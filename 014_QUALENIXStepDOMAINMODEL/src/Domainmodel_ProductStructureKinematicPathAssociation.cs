/*
 * Wraps a native product-structure kinematic path association object so managed code can create
 * it, read and write its four object-id references (associated motion path, motion representation,
 * associated-to and substructure), and use the generic attribute API. Each managed call passes the
 * stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any pending
 * native error. A managed subclass may override virtual members. The parameterless constructor
 * finds those overrides by reflection and registers delegates so native code calls back into them.
 * The overridable public methods use the same reflection test to choose between a plain and an
 * explicit native entry point.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Derives from Domainmodel_OdDOMAINMODELInstance, which receives the upcast native pointer and
    /// the ownership flag. This class keeps its own pointer for entry points that need the exact
    /// native type.
    /// </summary>
    public class Domainmodel_ProductStructureKinematicPathAssociation : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer of this object as its own type, passed to every instance entry point.
        /// Dispose replaces it with a zero handle, so later instance calls would hand native code a
        /// null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates given to the native side by SwigDirectorConnect, one per overridable
        /// member, numbered like the delegate types and swigMethodTypes arrays. Each stays null
        /// unless a subclass overrides that member. Holding them in fields keeps them reachable by
        /// the garbage collector while this object lives, because the native side keeps only
        /// function pointers to them.
        /// </summary>
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_0 swigDelegate0;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_1 swigDelegate1;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_2 swigDelegate2;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_3 swigDelegate3;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_4 swigDelegate4;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_5 swigDelegate5;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_6 swigDelegate6;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_7 swigDelegate7;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_8 swigDelegate8;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_9 swigDelegate9;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_10 swigDelegate10;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_11 swigDelegate11;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_12 swigDelegate12;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_13 swigDelegate13;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_14 swigDelegate14;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_15 swigDelegate15;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_16 swigDelegate16;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_17 swigDelegate17;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_18 swigDelegate18;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_19 swigDelegate19;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_20 swigDelegate20;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_21 swigDelegate21;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_22 swigDelegate22;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_23 swigDelegate23;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_24 swigDelegate24;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_25 swigDelegate25;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_26 swigDelegate26;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_27 swigDelegate27;
        SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base receives the pointer converted by the Upcast
        /// entry point, which may give a different address, while swigCPtr keeps the original.
        /// cMemoryOwn decides whether Dispose deletes the native object. This path does not call
        /// SwigDirectorConnect, so native code never calls back into overrides of a wrapper built
        /// this way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_ProductStructureKinematicPathAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle used to pass obj to native code. A null obj yields a handle holding
        /// IntPtr.Zero, so the native entry point receives a null pointer instead of the call
        /// failing in managed code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ProductStructureKinematicPathAssociation obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this object so two concurrent Dispose calls cannot both delete the
        /// native object. A wrapper that does not own its native object only drops its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              // The ownership flag is cleared before the delete and the handle is zeroed after it,
              // so a second Dispose finds a zero handle and goes straight to base.Dispose without
              // deleting again.
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductStructureKinematicPathAssociation(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // base.Dispose runs on every call, repeated ones included, and still inside the lock.
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Static: returns the runtime class descriptor for this native type without needing an
        /// instance. isA returns the descriptor reported by a given instance.
        /// </summary>
        public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_desc(), false, true);
            // Native errors are recorded as pending during the P/Invoke call and rethrown here as
            // managed exceptions. Every native call in this class is followed by this check.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// If the runtime type declares its own isA override, the explicit entry point is used,
        /// which runs this class's native implementation directly. Otherwise the plain entry point
        /// makes a normal native virtual call. This matters when an override calls base.isA(): a
        /// virtual native call would route back through the registered callback into the same
        /// override and recurse without end.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // Example: for a plain instance of this class the reflection test is false and the
            // plain entry point runs. For a subclass that overrides isA() the test is true and the
            // explicit one runs.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_isASwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch rule as isA, keyed on an override taking one OdRxClass. protocolClass
        /// crosses as its native handle, and the returned object is wrapped with the same
        /// GetRXObject flags as isA.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_queryXSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: passes the entity definition's native handle to the initializer entry point for
        /// this type. No instance of this class is involved.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native instance through the entry point that takes a model handle, then wraps
        /// it. This method, cast and the parameterless createObject pass true as GetRXObject's
        /// second argument, where desc, isA and queryX pass false.
        /// </summary>
        public static Domainmodel_ProductStructureKinematicPathAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_ProductStructureKinematicPathAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductStructureKinematicPathAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native side to convert pObj to this type and wraps the pointer it returns,
        /// using the same GetRXObject flags as createObject.
        /// </summary>
        public static Domainmodel_ProductStructureKinematicPathAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_ProductStructureKinematicPathAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductStructureKinematicPathAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call wraps the native result in a new OdDAIObjectId, so repeated calls return
        /// distinct managed objects even when the reference is unchanged. The other getters below
        /// work the same way.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedMotionPath() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getAssociatedMotionPath(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id to the native setter by its handle. The other setters below follow the
        /// same pattern.
        /// </summary>
        public void setAssociatedMotionPath(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedMotionPath) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_setAssociatedMotionPath(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedMotionPath));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the associated motion representation reference into a new OdDAIObjectId wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedMotionRepresentation() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getAssociatedMotionRepresentation(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the associated motion representation reference from the id's native handle.
        /// </summary>
        public void setAssociatedMotionRepresentation(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedMotionRepresentation) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_setAssociatedMotionRepresentation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedMotionRepresentation));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the associated-to reference into a new OdDAIObjectId wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTo() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getAssociatedTo(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the associated-to reference from the id's native handle.
        /// </summary>
        public void setAssociatedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTo) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_setAssociatedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTo));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the substructure reference into a new OdDAIObjectId wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getSubstructure() {
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getSubstructure(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the substructure reference from the id's native handle.
        /// </summary>
        public void setSubstructure(QUALENIX.Sdai.sdai.OdDAIObjectId Substructure) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_setSubstructure(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Substructure));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Looks up an attribute by name and wraps the native value in a new OdRxValue. It uses the
        /// same override test as isA, keyed on getAttr(string).
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getAttrSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition of this instance. It uses the same override test as isA,
        /// keyed on the parameterless getInstanceType.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getInstanceTypeSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes val under explicitAttrName and returns the native bool result. Only the (string,
        /// OdRxValue) overload is tested here. An override of the OdDAI_ExplicitAttribute overload
        /// does not change which entry point this method uses.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_putAttrSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native result of checking the named attribute. Only the string overload is
        /// tested, not the OdDAI_Attribute one.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_testAttrSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clears the named attribute. It uses the same override test, so an override that calls
        /// base.unsetAttr reaches the native implementation without looping back.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_unsetAttrSwigExplicitDomainmodel_ProductStructureKinematicPathAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and protected: takes a raw native pointer, not a wrapper, and returns the class
        /// name the native side reports for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native instance through the entry point that takes no model, then wraps it
        /// with the same flags as the model overload.
        /// </summary>
        public static Domainmodel_ProductStructureKinematicPathAssociation createObject() {
            Domainmodel_ProductStructureKinematicPathAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductStructureKinematicPathAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates and owns a new native object, then connects callbacks so native calls reach
        /// overrides in subclasses. The pending-error check comes first, so a failed native
        /// construction throws before any delegates are built. SwigDirectorConnect relies on
        /// GetType(), which already reports the most-derived type while this constructor runs, so
        /// overrides are found even before the subclass constructor body executes.
        /// </summary>
        public Domainmodel_ProductStructureKinematicPathAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductStructureKinematicPathAssociation(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Hands this object to DelegateHolder once all its delegate fields are set.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Builds a delegate for each of the 29 callback slots whose member a subclass overrides.
        /// All slots, null ones included, go to the native connect call in slot order. Some names
        /// appear twice with different parameter types (isInstanceOf, isKindOf, testAttr, putAttr),
        /// so each form is tested with its own parameter-type array. Example: a subclass overriding
        /// only testAttr(string) gets swigDelegate18 set and swigDelegate19 left null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // The argument order must match the numbered slots. Moving one delegate would bind it
            // to a different native callback.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductStructureKinematicPathAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Finds the instance method with this name and these exact parameter types on the runtime
        /// type, public or not, and reports whether a strict subclass declares it. IsSubclassOf is
        /// false for this class itself, so a member declared here or in a base type gives false.
        /// Example: for a subclass Foo overriding getAttr(string), GetMethod returns Foo.getAttr
        /// and the result is true. For this class it returns this class's getAttr and the result is
        /// false. The reflection lookup runs on every call, including each call of the public
        /// overridable methods.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductStructureKinematicPathAssociation));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback for queryX: wraps the raw protocolClass pointer, calls the virtual
        /// queryX so the override runs, and returns the raw handle of the result to native code.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Native callback for isA: calls the virtual isA and returns the raw handle of the
        /// descriptor it gives.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Native callback for copyFrom: wraps the source pointer and calls the virtual copyFrom.
        /// Every exception is caught so that it does not unwind through the native caller. The
        /// three Od error types are forwarded through throw_native_OdError, and anything else is
        /// forwarded as its ToString() text through throw_native_exception_string. The method then
        /// returns normally. The other void callbacks below use the same pattern.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
        /// Calls drawableType through OdGiDrawable and converts the result to int for the native
        /// callback signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Returns isPersistent, read through OdGiDrawable, to native code.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Returns the raw handle of id(), read through OdGiDrawable. Unlike the void callbacks,
        /// each handler rethrows the managed exception after forwarding it, because this method has
        /// no value to return on that path.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            try {
                HandleRef retCPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                return retCPtr.Handle;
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
        /// Wraps the raw cache pointer as OdGsCache and passes it to setGsNode through
        /// OdGiDrawable, with the same catch-and-forward pattern as copyFrom.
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
        /// Returns the raw handle of the cache object that gsNode reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and calls subViewportDraw, with the same
        /// catch-and-forward pattern as copyFrom.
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
        /// Wraps vd as OdGiViewportDraw and returns the flags from subViewportDrawLogicalFlags
        /// unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Returns subRegenSupportFlags, read through OdGiDrawable, unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw handle of the model reported by owningModel, read through
        /// OdDAI_OdDAIObjectSDAI.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// Callback for the string form of isInstanceOf. Its overload with an entity definition has
        /// a separate slot.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Callback for the entity-definition form of isInstanceOf. It wraps the raw pointer as
        /// OdDAI_Entity first.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Callback for the string form of isKindOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Callback for the entity-definition form of isKindOf. It wraps the raw pointer as
        /// OdDAI_Entity first.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the entity definition reported by getInstanceType.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Returns the raw handle of the OdRxValue that getAttr produces. Like id, each handler
        /// rethrows after forwarding because a value must otherwise be returned.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            try {
                HandleRef retCPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                return retCPtr.Handle;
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
        /// Callback for the string form of testAttr, returning its bool result to native code.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Callback for the OdDAI_Attribute form of testAttr. This and the explicit-attribute
        /// putAttr callback pass true as GetRXObject's second argument, where the other callbacks
        /// wrap incoming pointers with false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Calls setInverseCounterParts, with the same catch-and-forward pattern as copyFrom.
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
            } catch (Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Calls resetInverseCounterParts, with the same catch-and-forward pattern as copyFrom.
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
            } catch (Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Wraps the raw val in a new OdRxValue and calls the virtual putAttr(string, OdRxValue),
        /// returning its result.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Wraps the attribute as OdDAI_ExplicitAttribute and the value as a new OdRxValue, then
        /// calls the matching putAttr overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Calls unsetAttr by name, with the same catch-and-forward pattern as copyFrom.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                this.unsetAttr(explicitAttrName);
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
        /// Wraps the other instance and converts the comparedToLateImpl result to int for the
        /// native callback signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance and calls copyFromLateImpl, with the same catch-and-forward
        /// pattern as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
        /// Wraps the other instance and returns the bool result of copyFromEarlyImpl.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the raw handle of the key collection from getDynamicAttributesKeyData. Each
        /// handler rethrows after forwarding, as in id.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            try {
                HandleRef retCPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return retCPtr.Handle;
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
        /// Native callback signatures, slot n matching swigDelegate n and swigMethodTypes n. Object
        /// arguments and results cross as IntPtr, names cross as string, and enum-like results
        /// cross as int or uint.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_1();
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_3();
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_4();
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_5();
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_7();
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_10();
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_11();
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_16();
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_20();
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_21();
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_ProductStructureKinematicPathAssociation_28();

        /// <summary>
        /// Exact managed parameter lists that SwigDerivedClassHasMethod uses for slot n. An empty
        /// array selects the parameterless overload, and two arrays with the same method name tell
        /// its overloads apart.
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
        private static Type[] swigMethodTypes28 = new Type[] {  };
    }

}
