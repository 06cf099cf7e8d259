/*
 * Wraps a native activity entity so managed code can read its identifier, description, type and
 * status, reach its sets of object-id references, and let managed subclasses override its virtual
 * methods. Each public method passes this object's handle to a matching entry in
 * DOMAINMODEL_GlobalsPINVOKE and then rethrows any error the native side left pending. Overridable
 * methods choose between an explicit and a virtual native entry, depending on whether a managed
 * subclass overrides them; reflection against the swigMethodTypes parameter lists decides this.
 * The public constructor creates the native object and calls SwigDirectorConnect, which hands
 * native code one delegate per overridden slot. The private SwigDirectorMethod callbacks turn
 * native pointers into wrappers, run the managed override, and convert results and exceptions
 * back.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;

    /// <summary>
    /// <para>This class is derived from:
    ///       QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance.</para>
    /// <para>This class represents the QUALENIX.Step.DOMAINMODEL.Domainmodel_Activity class from DOMAINMODEL module.</para>
    /// </summary>
    public class Domainmodel_Activity : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Holds this class's own native pointer and hides the base field of the same name. The
        /// base receives the upcast pointer instead, so the two values may differ while naming one
        /// native object. Dispose resets it to IntPtr.Zero, and getCPtr returns it as stored.
        /// </summary>
        private new HandleRef swigCPtr;

        // Keep references to member variables to prevent the delegates from being collected
        private SwigDelegateDomainmodel_Activity_0 swigDelegate0 = null;
        /// <summary>
        /// Slots 0 to 28 use the same index in three places: the delegate type name, the
        /// swigMethodTypes array and the argument position in the native connect call. A slot stays
        /// null unless SwigDerivedClassHasMethod reports an override.
        /// </summary>
        private SwigDelegateDomainmodel_Activity_1 swigDelegate1 = null;
        private SwigDelegateDomainmodel_Activity_2 swigDelegate2 = null;
        private SwigDelegateDomainmodel_Activity_3 swigDelegate3 = null;
        private SwigDelegateDomainmodel_Activity_4 swigDelegate4 = null;
        private SwigDelegateDomainmodel_Activity_5 swigDelegate5 = null;
        private SwigDelegateDomainmodel_Activity_6 swigDelegate6 = null;
        private SwigDelegateDomainmodel_Activity_7 swigDelegate7 = null;
        private SwigDelegateDomainmodel_Activity_8 swigDelegate8 = null;
        private SwigDelegateDomainmodel_Activity_9 swigDelegate9 = null;
        private SwigDelegateDomainmodel_Activity_10 swigDelegate10 = null;
        private SwigDelegateDomainmodel_Activity_11 swigDelegate11 = null;
        private SwigDelegateDomainmodel_Activity_12 swigDelegate12 = null;
        private SwigDelegateDomainmodel_Activity_13 swigDelegate13 = null;
        private SwigDelegateDomainmodel_Activity_14 swigDelegate14 = null;
        private SwigDelegateDomainmodel_Activity_15 swigDelegate15 = null;
        private SwigDelegateDomainmodel_Activity_16 swigDelegate16 = null;
        private SwigDelegateDomainmodel_Activity_17 swigDelegate17 = null;
        private SwigDelegateDomainmodel_Activity_18 swigDelegate18 = null;
        private SwigDelegateDomainmodel_Activity_19 swigDelegate19 = null;
        private SwigDelegateDomainmodel_Activity_20 swigDelegate20 = null;
        private SwigDelegateDomainmodel_Activity_21 swigDelegate21 = null;
        private SwigDelegateDomainmodel_Activity_22 swigDelegate22 = null;
        private SwigDelegateDomainmodel_Activity_23 swigDelegate23 = null;
        private SwigDelegateDomainmodel_Activity_24 swigDelegate24 = null;
        private SwigDelegateDomainmodel_Activity_25 swigDelegate25 = null;
        private SwigDelegateDomainmodel_Activity_26 swigDelegate26 = null;
        private SwigDelegateDomainmodel_Activity_27 swigDelegate27 = null;
        private SwigDelegateDomainmodel_Activity_28 swigDelegate28 = null;

        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object. The base gets the pointer after the native upcast helper, while swigCPtr keeps
        /// it exactly as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_Activity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Produces the handle that other wrappers pass to native calls. A null wrapper yields a
        /// HandleRef with IntPtr.Zero, so native code receives a null pointer and no member of obj
        /// is touched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_Activity obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this instance, so a second caller waits and then finds the handle
        /// already zero. The ownership flag is cleared before the native delete, and the delete
        /// happens only while the wrapper owns the object. The handle is zeroed even for non-owning
        /// wrappers, and base.Dispose runs on every call, including repeats.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Activity(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
    
        /// <summary>
        /// Static, so no instance handle is needed. Like every native call in this class, it checks
        /// SWIGPendingException afterwards. An error recorded by native code during the call is
        /// retrieved and thrown here, and the computed result is not returned.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_desc(), false, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass overrides isA, the explicit native entry runs this class's own
        /// native implementation. The virtual entry would go through the connected director back
        /// into the managed override, so a base.isA() call from that override could never reach
        /// native code. Without an override, the ordinary virtual entry is used.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_isASwigExplicitDomainmodel_Activity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_isA(swigCPtr)), false, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-virtual choice as isA, keyed on the overload taking one
        /// OdRxClass. A null protocolClass reaches native code as a zero handle through
        /// OdRxClass.getCPtr.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_queryXSwigExplicitDomainmodel_Activity(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static. Passes the entity definition's handle to native initialization for this type. It
        /// returns nothing, so only a pending native error is visible to the caller.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_initEntity(OdDAI_Entity.getCPtr(entity));
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks native code to cast an arbitrary object to this type and wraps whatever pointer
        /// comes back. A null pObj is passed as a zero handle.
        /// </summary>
        public static Domainmodel_Activity cast(OdRxObject pObj) {
            Domainmodel_Activity ret = Helpers.GetRXObject<Domainmodel_Activity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_cast(OdRxObject.getCPtr(pObj)), true, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new wrapper on every call, created with the ownership flag set, so the
        /// returned wrapper is marked as responsible for the native value it received. Repeated
        /// calls give separate wrappers, not a cached one.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
            Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_Id(swigCPtr), true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same ownership pattern as Id: a fresh wrapper, marked as owning, on every call.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_Description(swigCPtr), true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills a collection the caller supplies, through its raw handle, and returns nothing. The
        /// caller creates ClassifiedAs and keeps it. classifiedAs below reads the same attribute as
        /// a view instead.
        /// </summary>
        public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDAI_SetOfOdDAIObjectId classifiedAs() {
            // This returns a non-owning view into native storage. The view must not outlive this
            // activity.
            OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_classifiedAs(swigCPtr), false);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Owning wrapper, as in Id. Status below returns the same select type for a different
        /// attribute.
        /// </summary>
        public Domainmodel_ClassSelect ActivityType() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_ActivityType(swigCPtr), true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The id wrapper is created without ownership, so disposing it does not delete the native
        /// id it points at.
        /// </summary>
        public OdDAIObjectId getChosenMethod() {
            OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getChosenMethod(swigCPtr), false);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id wrapper's handle to native code. A null argument arrives there as a zero
        /// handle.
        /// </summary>
        public void setChosenMethod(OdDAIObjectId ChosenMethod) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_setChosenMethod(swigCPtr, OdDAIObjectId.getCPtr(ChosenMethod));
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fill-in form, like getClassifiedAs. The caller's collection receives the ids, and
        /// concernedOrganizations below gives the non-owning view form.
        /// </summary>
        public void getConcernedOrganizations(OdDAIObjectIds ConcernedOrganizations) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getConcernedOrganizations(swigCPtr, OdDAIObjectIds.getCPtr(ConcernedOrganizations).Handle);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-owning view over native storage, built the same way as classifiedAs. Unlike that
        /// method, it returns directly without a pending-exception check.
        /// </summary>
        public OdDAI_SetOfOdDAIObjectId concernedOrganizations() {
            return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_concernedOrganizations(swigCPtr), false);
        }

        /// <summary>
        /// Fill-in form for the possible-methods ids. The caller provides and keeps
        /// PossibleMethods.
        /// </summary>
        public void getPossibleMethods(OdDAIObjectIds PossibleMethods) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getPossibleMethods(swigCPtr, OdDAIObjectIds.getCPtr(PossibleMethods).Handle);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-owning view of the same attribute, returned directly.
        /// </summary>
        public OdDAI_SetOfOdDAIObjectId possibleMethods() {
            return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_possibleMethods(swigCPtr), false);
        }

        /// <summary>
        /// Non-owning id wrapper, as in getChosenMethod.
        /// </summary>
        public OdDAIObjectId getRequestor() {
            OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getRequestor(swigCPtr), false);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the requestor reference. A null id becomes a zero handle before it reaches native
        /// code.
        /// </summary>
        public void setRequestor(OdDAIObjectId Requestor) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_setRequestor(swigCPtr, OdDAIObjectId.getCPtr(Requestor));
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fill-in form for the same-as ids, written into the caller's collection.
        /// </summary>
        public void getSameAs(OdDAIObjectIds SameAs) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-owning view of the same-as set, returned directly.
        /// </summary>
        public OdDAI_SetOfOdDAIObjectId sameAs() {
            return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_sameAs(swigCPtr), false);
        }

        /// <summary>
        /// Owning select wrapper, as returned by ActivityType.
        /// </summary>
        public Domainmodel_ClassSelect Status() {
            Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_Status(swigCPtr), true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fill-in form for the supplying-organization ids.
        /// </summary>
        public void getSupplyingOrganizations(OdDAIObjectIds SupplyingOrganizations) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getSupplyingOrganizations(swigCPtr, OdDAIObjectIds.getCPtr(SupplyingOrganizations).Handle);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-owning view of the supplying-organization set.
        /// </summary>
        public OdDAI_SetOfOdDAIObjectId supplyingOrganizations() {
            return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_supplyingOrganizations(swigCPtr), false);
        }

        /// <summary>
        /// Creates a native activity owned by this wrapper. The chained constructor sets swigCPtr
        /// first, and SwigDirectorConnect needs it to register callbacks on the right native
        /// object. The pending-error check runs before any callback is connected, so a failed
        /// creation throws before delegates are handed to native code. Next the instance goes to
        /// DelegateHolder. Last comes the memory manager's current-transaction call, whose result
        /// is not kept.
        /// </summary>
        public Domainmodel_Activity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Activity(), true) {
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Activity>(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Explicit-or-virtual choice, as in isA, keyed on the string overload. The value wrapper
        /// is non-owning, so disposing it leaves the native value alone.
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getAttrSwigExplicitDomainmodel_Activity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getAttr(swigCPtr, attrName)), false);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch choice, keyed on the parameterless getInstanceType. The native entity
        /// definition is wrapped through Helpers.
        /// </summary>
        public override OdDAI_Entity getInstanceType() {
            OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getInstanceTypeSwigExplicitDomainmodel_Activity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getInstanceType(swigCPtr)), false, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Chooses between native entries only for the string-named overload. The OdRxValue is
        /// passed by handle, and the bool result comes straight from native code.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val) {
            bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_putAttrSwigExplicitDomainmodel_Activity(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern for the string-named testAttr overload. The overload taking an
        /// OdDAI_Attribute is reachable only as a director slot here.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_testAttrSwigExplicitDomainmodel_Activity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_testAttr(swigCPtr, explicitAttrName));
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The void version of the same choice. Both branches sit inside one if/else because there
        /// is no result to pick.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_unsetAttrSwigExplicitDomainmodel_Activity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_unsetAttr(swigCPtr, explicitAttrName);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and takes a raw pointer, so it can name the native class of an object before any
        /// wrapper for it exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_getRealClassName(ptr);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates the object through a native factory instead of the public constructor. The
        /// pointer is wrapped by Helpers, so this path does not call SwigDirectorConnect itself.
        /// </summary>
        public static Domainmodel_Activity createObject() {
            Domainmodel_Activity ret = Helpers.GetRXObject<Domainmodel_Activity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_createObject(), true, true);
             if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// For each of the 29 virtual slots, builds a delegate only when this object's runtime type
        /// overrides that method; the other slots are passed as null. For example, a subclass that
        /// overrides only isA sets swigDelegate1 and passes 28 nulls. Overloads such as
        /// isInstanceOf(string) and isInstanceOf(OdDAI_Entity) occupy separate slots, told apart by
        /// their parameter arrays. The delegates are stored in fields, so they stay referenced
        /// after this method returns.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_Activity_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_Activity_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_Activity_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_Activity_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_Activity_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_Activity_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_Activity_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_Activity_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_Activity_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_Activity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_Activity_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_Activity_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_Activity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_Activity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_Activity_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_Activity_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_Activity_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_Activity_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_Activity_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_Activity_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_Activity_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_Activity_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_Activity_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_Activity_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_Activity_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_Activity_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_Activity_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_Activity_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_Activity_28(SwigDirectorMethodgetDynamicAttributesKeyData);

            // The argument order must match the native connect signature slot by slot. Swapping
            // two delegates would route native calls into the wrong managed method.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Activity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up the instance method with exactly these parameter types on the runtime type. It
        /// returns true only when that method's declaring type is a strict subclass of
        /// Domainmodel_Activity. For a plain Domainmodel_Activity, isA is declared here, and
        /// IsSubclassOf of the same type is false. For a subclass that overrides isA, the declaring
        /// type is the subclass, so the result is true. For copyFrom, which is declared in a base,
        /// the result is false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Activity));
        }

        /// <summary>
        /// Native code calls this when it invokes queryX on this object. The method wraps the
        /// pointer without taking ownership, runs the managed override and returns the result's
        /// handle; a null result becomes IntPtr.Zero. It has no try/catch, so an exception leaves
        /// the callback unconverted.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the handle of the class descriptor that the managed isA override gives back.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks like this one catch managed exceptions and hand them to native code. The
        /// more specific OdEdEmptyInput and OdEdOtherInput come before OdError, and any other
        /// exception is passed only as its ToString text. Nothing is rethrown on the managed side
        /// afterwards.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
              this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The managed result is cast to Int32 to match the slot 3 delegate.
        /// </summary>
        private Int32 SwigDirectorMethoddrawableType() {
            return (int)this.drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return this.isPersistent();
        }

        /// <summary>
        /// The getter runs inside a Func so every path either returns a handle or throws. After
        /// forwarding the error to native code, each catch rethrows, because the lambda must end
        /// every path with a return or a throw. The rethrow uses throw e, which restarts the
        /// managed stack trace at this point.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            Func<IntPtr> cpp_pd_getter = () => {
              try {
                return OdDbStub.getCPtr(this.id()).Handle;
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
            };
            return cpp_pd_getter();
        }

        /// <summary>
        /// Wraps the native cache pointer without ownership before calling the override, and
        /// converts exceptions as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
              this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the handle of the managed override's cache object, or IntPtr.Zero when it
        /// returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return OdGsCache.getCPtr(this.gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the viewport-draw pointer without ownership and forwards exceptions as the other
        /// void callbacks do.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
              this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's flags unchanged, with no exception conversion.
        /// </summary>
        private UInt32 SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
        }

        /// <summary>
        /// Passes the override's flags straight back as UInt32.
        /// </summary>
        private UInt32 SwigDirectorMethodsubRegenSupportFlags() {
            return this.subRegenSupportFlags();
        }

        /// <summary>
        /// Converts the owning model returned by the override into its raw handle.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }

        /// <summary>
        /// String form of isInstanceOf, slot 12. The entity-definition form below is slot 13.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return this.isInstanceOf(entityName);
        }

        /// <summary>
        /// Wraps the native entity definition without ownership before calling the typed overload.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
        }

        /// <summary>
        /// String form of isKindOf, slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return this.isKindOf(entityName);
        }

        /// <summary>
        /// Entity-definition form of isKindOf, slot 15, wrapped in the same way as slot 13.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
        }

        /// <summary>
        /// Returns the handle of the entity definition that the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same Func-and-rethrow structure as the id callback, for the string-named
        /// getAttr. The returned value's handle is passed back to native code.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            Func<IntPtr> cpp_pd_getter = () => {
              try {
                return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
            };
            return cpp_pd_getter();
        }

        /// <summary>
        /// String form of testAttr, slot 18. The result is returned without exception conversion.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return this.testAttr(explicitAttrName);
        }

        /// <summary>
        /// Wraps the attribute with the second GetRXObject argument set to true, unlike most
        /// callbacks here, and calls the typed testAttr overload.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true));
        }

        /// <summary>
        /// Parameterless void callback. Exceptions are converted as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
              this.setInverseCounterParts();
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Counterpart of setInverseCounterParts, with the same exception handling.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
              this.resetInverseCounterParts();
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The incoming value is wrapped without ownership, so disposing the managed OdRxValue does
        /// not delete the value native code passed in.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return this.putAttr(explicitAttrName, new OdRxValue(val, false));
        }

        /// <summary>
        /// Typed putAttr overload, slot 23. It wraps the attribute as testAttr__SWIG_1 does and the
        /// value as the string form does.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
        }

        /// <summary>
        /// Void callback for the string-named unsetAttr, with exception conversion.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
              this.unsetAttr(explicitAttrName);
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The managed comparison result is cast to int to fit the slot 25 delegate.
        /// </summary>
        private Int32 SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
        }

        /// <summary>
        /// Wraps the other instance without ownership and converts exceptions as the other void
        /// callbacks do.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
              this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's bool directly, with no exception conversion.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
        }

        /// <summary>
        /// Func-and-rethrow structure as in the id callback, returning the handle of the attribute
        /// key collection.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            Func<IntPtr> cpp_pd_getter = () => {
              try {
                return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
            } catch(OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
                throw e;
            } catch(Exception e) {
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
            };
            return cpp_pd_getter();
        }

        /// <summary>
        /// Each delegate signature mirrors the SwigDirectorMethod in the same slot. Object
        /// arguments and results cross as IntPtr, strings and bools as themselves, and enum-like
        /// results as integers.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_Activity_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_Activity_1();
        public delegate void SwigDelegateDomainmodel_Activity_2(IntPtr pSource);
        public delegate Int32 SwigDelegateDomainmodel_Activity_3();
        public delegate bool SwigDelegateDomainmodel_Activity_4();
        public delegate IntPtr SwigDelegateDomainmodel_Activity_5();
        public delegate void SwigDelegateDomainmodel_Activity_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_Activity_7();
        public delegate void SwigDelegateDomainmodel_Activity_8(IntPtr arg0);
        public delegate UInt32 SwigDelegateDomainmodel_Activity_9(IntPtr vd);
        public delegate UInt32 SwigDelegateDomainmodel_Activity_10();
        public delegate IntPtr SwigDelegateDomainmodel_Activity_11();
        public delegate bool SwigDelegateDomainmodel_Activity_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_Activity_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_Activity_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_Activity_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_Activity_16();
        public delegate IntPtr SwigDelegateDomainmodel_Activity_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_Activity_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_Activity_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_Activity_20();
        public delegate void SwigDelegateDomainmodel_Activity_21();
        public delegate bool SwigDelegateDomainmodel_Activity_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_Activity_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_Activity_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_Activity_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_Activity_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_Activity_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_Activity_28();

        /// <summary>
        /// Parameter lists that SwigDerivedClassHasMethod uses to find the exact overload for each
        /// slot. Empty arrays select the parameterless overload. Each array's index must match its
        /// delegate slot, or an override would be detected for the wrong method.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] {  };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
        private static Type[] swigMethodTypes10 = new Type[] {  };
        private static Type[] swigMethodTypes11 = new Type[] {  };
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[] {  };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[] {  };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };

    }
}
