/*
 * Wraps a native domain-model instance for managed code: each object holds a handle to its native
 * counterpart and forwards creation, type queries and attribute access to entry points in
 * DOMAINMODEL_GlobalsPINVOKE. After a native call, most methods rethrow any exception the native
 * side left pending. Each overridable method picks a native entry point by asking reflection
 * whether a managed subclass overrides it. An object built with the public parameterless
 * constructor also registers callback delegates with the native object. Native calls to virtual
 * methods can then reach managed overrides: the callbacks turn raw pointers into managed wrappers
 * and pass managed exceptions to DOMAINMODEL_Globals. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// swigCMemOwn, read and cleared in Dispose, is not declared here and comes from
    /// Domainmodel_OdDOMAINMODELInstance, which also receives the upcast pointer and the ownership
    /// flag in the IntPtr constructor.
    /// </summary>
    public class Domainmodel_InterfaceSpecificationVersion : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer that this class's own entry points receive. It is set in the IntPtr
        /// constructor, returned by getCPtr and reset to zero in Dispose, so a zero handle means
        /// there is no native object behind this wrapper any more.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates, one per native virtual slot from 0 to 28. A slot stays null unless a
        /// managed subclass overrides the matching method. Keeping them in fields keeps them
        /// reachable while this wrapper lives; native code holds only function pointers to them,
        /// and the garbage collector cannot see those pointers.
        /// </summary>
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_0 swigDelegate0;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_1 swigDelegate1;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_2 swigDelegate2;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_3 swigDelegate3;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_4 swigDelegate4;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_5 swigDelegate5;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_6 swigDelegate6;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_7 swigDelegate7;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_8 swigDelegate8;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_9 swigDelegate9;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_10 swigDelegate10;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_11 swigDelegate11;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_12 swigDelegate12;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_13 swigDelegate13;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_14 swigDelegate14;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_15 swigDelegate15;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_16 swigDelegate16;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_17 swigDelegate17;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_18 swigDelegate18;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_19 swigDelegate19;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_20 swigDelegate20;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_21 swigDelegate21;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_22 swigDelegate22;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_23 swigDelegate23;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_24 swigDelegate24;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_25 swigDelegate25;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_26 swigDelegate26;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_27 swigDelegate27;
        SwigDelegateDomainmodel_InterfaceSpecificationVersion_28 swigDelegate28;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn tells Dispose whether to delete it. The
        /// base class is given the pointer as converted by the native upcast entry, while swigCPtr
        /// keeps the unconverted pointer for this class's own entry points. The two values can
        /// differ when the native type has more than one base. This constructor does not connect
        /// director callbacks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_InterfaceSpecificationVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives native calls the handle of obj. For null it returns a zero handle, so the native
        /// side receives a null pointer and this method raises no NullReferenceException. HandleRef
        /// keeps the wrapper reachable for the duration of the P/Invoke call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_InterfaceSpecificationVersion obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this instance, so concurrent calls take turns. Example: the first
        /// call with ownership deletes the native object, clears the flag and zeroes the handle. A
        /// second call finds a zero handle, skips the delete and goes straight to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so this wrapper never issues the
                        // delete a second time, even if the call were reached again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceSpecificationVersion(swigCPtr);
                    }
                    // Zeroed whether or not this wrapper owned the object, so getCPtr hands out a
                    // null pointer from here on instead of a stale address.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs inside the lock on every call, including repeat calls made after the handle
                // is already zero.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static class descriptor from the native runtime type system. Native errors are not
        /// thrown across the boundary: the interop layer records them as pending, and the check
        /// that follows rethrows them as managed exceptions before the result is returned. Most
        /// methods below repeat this check after their native call.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_desc(), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the runtime class. If a managed subclass overrides isA, the explicit entry is
        /// used: it runs this class's native implementation and is not routed back into the managed
        /// override, so base.isA() from an override cannot loop. Otherwise the ordinary virtual
        /// entry is called. The other overrides below choose their entry the same way.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_isASwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Looks up the extension object that this instance offers for protocolClass. A null
        /// protocolClass reaches native code as a null pointer through getCPtr, and the native
        /// result is wrapped with GetRXObject.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_queryXSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static method that passes the entity definition to native code and returns nothing, so
        /// its whole effect lies on the native side. A null entity arrives there as a null pointer.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates a new native instance inside model through native overload 0 and wraps it with
        /// GetRXObject. The parameterless createObject further down uses the other native overload
        /// and takes no model.
        /// </summary>
        public static Domainmodel_InterfaceSpecificationVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_InterfaceSpecificationVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Converts a generic object to this type through the native cast entry. The raw pointer of
        /// pObj is passed (zero for null), and whatever the native side returns is wrapped as this
        /// type.
        /// </summary>
        public static Domainmodel_InterfaceSpecificationVersion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_InterfaceSpecificationVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the Id attribute as a new select wrapper built with true for ownership.
        /// classifiedAs, by contrast, hands back a view built with false.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
          Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_Id(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Same pattern as Id for the Description attribute: the native value is wrapped as an
        /// owned select object, and a pending native error is rethrown before return.
        /// </summary>
        public Domainmodel_DescriptorSelect Description() {
          Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_Description(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// The caller supplies the collection and the method returns nothing, so any result reaches
        /// the caller only through ClassifiedAs.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This returns a non-owning view of the set stored in the instance. It must not outlive
        /// the instance. sameAs and views behave the same way.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
          QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_classifiedAs(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Same caller-supplied collection pattern as getClassifiedAs, for the SameAs attribute.
        /// </summary>
        public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
          return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_sameAs(swigCPtr), false);
        }
        
        /// <summary>
        /// Same caller-supplied collection pattern as getClassifiedAs, for the Views attribute.
        /// </summary>
        public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
          return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_views(swigCPtr), false);
        }
        
        /// <summary>
        /// Returns an object id for the inverse VersionOf relation. The id is wrapped with true, as
        /// an owned value rather than as a view into this instance.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getInvVersionOf(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Creates a new native object owned by this wrapper, then checks for a native error before
        /// wiring callbacks. SwigDirectorConnect needs the swigCPtr set by the chained constructor,
        /// and the delegates it builds are then handed to
        /// DelegateHolder.OnHoldSwigDirectorDelegates.
        /// </summary>
        public Domainmodel_InterfaceSpecificationVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceSpecificationVersion(), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // Must come after the chained constructor, because the connect call passes swigCPtr to
          // native code.
          SwigDirectorConnect();
          // Called only after SwigDirectorConnect has filled the delegate fields, so the holder
          // sees the final set of delegates.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          var tr = mgr.GetCurrentTransaction();
        }
        
        /// <summary>
        /// Reads the named attribute. The result is wrapped with false, as a view of the native
        /// value and not an owned copy, in line with the ownership convention described at
        /// classifiedAs.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getAttrSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getAttr(swigCPtr, attrName)), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Entity definition of this instance. The entry is chosen between explicit and plain the
        /// same way as in isA, and the result is wrapped with GetRXObject.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getInstanceTypeSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Writes val to the named explicit attribute and returns the native success flag. val
        /// travels by pointer, and a null val arrives as zero.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_putAttrSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Has no result. With a subclass override the explicit entry runs this class's native
        /// implementation; otherwise the virtual entry is called.
        /// </summary>
        public override void setInverseCounterParts() {
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_setInverseCounterPartsSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_setInverseCounterParts(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Returns the native result for the named attribute. Only this string overload is wrapped
        /// here; the OdDAI_Attribute overload exists only as a callback, slot 19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_testAttrSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_testAttr(swigCPtr, explicitAttrName));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Clears the named attribute on the native side, picking the explicit or the plain entry
        /// by the same override check as the other methods.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_unsetAttrSwigExplicitDomainmodel_InterfaceSpecificationVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_unsetAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static, and takes a raw pointer instead of a wrapper, so it can ask about a native
        /// object before any managed wrapper exists for it. Returns the class name that the native
        /// side reports.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Overload without a model, using native overload 1. The result is wrapped the same way as
        /// in the model overload, and a pending error is rethrown.
        /// </summary>
        public static Domainmodel_InterfaceSpecificationVersion createObject() {
            Domainmodel_InterfaceSpecificationVersion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a delegate only for those methods that a managed subclass overrides, then passes
        /// all 29 slots, nulls included, to the native connect call. Each slot index ties together
        /// its delegate type, its swigMethodTypes array and its position in the argument list, so
        /// the three must stay in step.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_11(SwigDirectorMethodowningModel);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_InterfaceSpecificationVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // The argument order is the slot order the native connect entry expects, and a null slot
          // is passed on as null.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Finds, by reflection, the method visible on the runtime type that has exactly the given
        /// parameter types, then reports whether its declaring type is a strict subclass of this
        /// class. Example: a subclass Foo overriding getAttr(string) yields DeclaringType Foo, so
        /// the result is true. A plain instance yields this class or a base, and IsSubclassOf is
        /// false for the class itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // Public and non-public instance methods are both searched, and the exact Type array
          // picks between overloads such as testAttr(string) and testAttr(OdDAI_Attribute).
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceSpecificationVersion));
          return hasDerivedMethod;
        }
        
        /// <summary>
        /// Callback from native code: wraps the incoming class pointer, calls the virtual queryX so
        /// a subclass override runs, and returns the raw pointer of the result, which is zero when
        /// the result is null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
          }
        }

        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Wraps pSource and calls copyFrom. Exceptions from the override are caught here and are
        /// not left to unwind into the native caller. The two input-error types and any other
        /// OdError go to throw_native_OdError; anything else goes as its ToString() text. The first
        /// matching catch wins, so the general Exception clause stays last.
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
        /// The result of drawableType is cast to int to fit the native signature of delegate slot
        /// 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        /// <summary>
        /// Returns the raw pointer of id()'s result. The body is a Func&lt;IntPtr&gt; invoked at
        /// once, so the try/catch can wrap code that yields a value. C# requires every path of that
        /// lambda to return or throw, so each catch block ends with throw e after reporting the
        /// error through DOMAINMODEL_Globals.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
          return new Func<IntPtr>(() => {
              try {
                HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                return r.Handle;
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
          } })();
        }

        /// <summary>
        /// Wraps the cache pointer and calls setGsNode, passing exceptions on with the same routing
        /// as the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
        /// Returns the raw cache pointer, or zero when gsNode() returns null, since getCPtr maps
        /// null to a zero handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and calls subViewportDraw; exceptions are routed as in
        /// the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
        /// Wraps the viewport-draw pointer and returns the override's flags unchanged as uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the raw pointer of the owning model, zero if owningModel() returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// isInstanceOf arrives in two overloads, one by entity name and one by entity definition
        /// pointer, matching swigMethodTypes12 and swigMethodTypes13.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// isKindOf follows the same two-overload split as isInstanceOf, slots 14 and 15.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw pointer of the entity definition that the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Same Func-and-rethrow shape as the id callback. It returns the handle of the OdRxValue
        /// that getAttr yields, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new Func<IntPtr>(() => {
              try {
                HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
                return r.Handle;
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
          } })();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return testAttr(explicitAttrName);
        }

        /// <summary>
        /// The pointer overload builds its wrapper with GetRXObject(attribute, true, false),
        /// passing true first, where most callbacks here pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Calls setInverseCounterParts with the same exception routing as the copyFrom callback.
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
        /// This class declares no wrapper for resetInverseCounterParts. The call reaches the
        /// inherited method or a subclass override, and exceptions are routed as in the other void
        /// callbacks.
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
        /// val is wrapped with false, as a view, so the managed OdRxValue leaves the native value
        /// with the native caller.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
          return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Second putAttr overload: the attribute comes as a definition pointer wrapped with
        /// GetRXObject(explicitAttr, true, false), and val is wrapped as a view.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
          return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Calls unsetAttr with the same exception routing as the other void callbacks.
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
        /// The comparison result is cast to int to fit the native signature of delegate slot 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
          return ((int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false))));
        }

        /// <summary>
        /// Wraps the other instance and calls copyFromLateImpl; exceptions are routed as in the
        /// copyFrom callback.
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
        /// Wraps the other instance and returns the override's bool result directly.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
          return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same Func-and-rethrow shape as the id callback, returning the raw pointer of the key
        /// collection, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new Func<IntPtr>(() => {
              try {
                HandleRef r = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                return r.Handle;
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
          } })();
        }

        /// <summary>
        /// Parameter signatures for SwigDerivedClassHasMethod; array n belongs to delegate slot n.
        /// They are static, so they are initialized before any instance constructor runs
        /// SwigDirectorConnect. An empty array selects the parameterless overload.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes10 = new Type[]{};
        private static Type[] swigMethodTypes11 = new Type[]{};
        private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes16 = new Type[]{};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static Type[] swigMethodTypes20 = new Type[]{};
        private static Type[] swigMethodTypes21 = new Type[]{};
        /// <summary>
        /// The two-element arrays select the two-parameter putAttr overloads: slot 22 takes an
        /// attribute name, slot 23 an attribute definition.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes28 = new Type[]{};
        /// <summary>
        /// Native-facing callback signatures. Managed wrapper types appear as IntPtr, and the
        /// SwigDirectorMethod of the same index converts between those raw values and wrappers.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_1();
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_InterfaceSpecificationVersion_3();
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_4();
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_5();
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_7();
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_InterfaceSpecificationVersion_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_InterfaceSpecificationVersion_10();
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_11();
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_16();
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_20();
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_21();
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_InterfaceSpecificationVersion_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_InterfaceSpecificationVersion_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationVersion_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationVersion_28();
    }
}
