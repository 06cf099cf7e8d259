/*
 * Wraps a native specification entity so managed code can read and set its attributes and create,
 * cast and identify instances, and lets managed subclasses override its virtual behaviour for
 * native callers. Each public call passes the stored native pointer to a P/Invoke entry point and
 * then rethrows any native error recorded during that call. The parameterless constructor connects
 * callbacks: for each virtual method a subclass overrides, a delegate is created and the whole set
 * is handed to native code in one call. When native code invokes one of these delegates, a private
 * bridge method turns raw pointers into wrappers, calls the managed method and returns a raw
 * handle. Wrappers that override a method make the public method call the native base
 * implementation directly, so native dispatch does not loop back into the override.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// A managed wrapper over one native object; besides its own pointer it relies on the base
    /// wrapper for the upcast pointer and on the inherited ownership flag swigCMemOwn.
    /// </summary>
    public class Domainmodel_Specification : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer for this exact type. HandleRef keeps this wrapper reachable while a
        /// P/Invoke call that receives the pointer is running.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// One callback field per virtual method that native code may route back into managed code;
        /// field N matches delegate type N and parameter list swigMethodTypesN. A field is left
        /// null when no subclass override exists, and keeping the delegates in fields keeps them
        /// alive as long as this wrapper.
        /// </summary>
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_0 swigDelegate0;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_1 swigDelegate1;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_2 swigDelegate2;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_3 swigDelegate3;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_4 swigDelegate4;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_5 swigDelegate5;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_6 swigDelegate6;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_7 swigDelegate7;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_8 swigDelegate8;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_9 swigDelegate9;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_10 swigDelegate10;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_11 swigDelegate11;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_12 swigDelegate12;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_13 swigDelegate13;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_14 swigDelegate14;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_15 swigDelegate15;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_16 swigDelegate16;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_17 swigDelegate17;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_18 swigDelegate18;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_19 swigDelegate19;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_20 swigDelegate20;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_21 swigDelegate21;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_22 swigDelegate22;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_23 swigDelegate23;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_24 swigDelegate24;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_25 swigDelegate25;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_26 swigDelegate26;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_27 swigDelegate27;
        
        private Domainmodel_Specification.SwigDelegateDomainmodel_Specification_28 swigDelegate28;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn true means this wrapper deletes the native
        /// object on dispose.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_Specification(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_Specification obj) {
            // A null wrapper maps to a zero handle, so native code receives a null pointer instead
            // of the call failing in managed code.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Releases the native object once and then lets the base wrapper release its own state;
        /// calling it again finds a zero handle and only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete so that a second pass through
                        // Dispose cannot delete the same native object again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Specification(swigCPtr);
                    }
                    // The handle is zeroed even when this wrapper did not own the object, so later
                    // calls through it carry a null pointer instead of a dangling one.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

    /// <summary>
    /// Returns the class descriptor for this type from the native runtime type system; a static
    /// counterpart to isA, which asks a specific instance.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_desc(), false, true);
      // Native errors are recorded during the P/Invoke call instead of unwinding through it, and
      // this check rethrows them as managed exceptions right after the call returns; every wrapper
      // method repeats it.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, the callback for isA is connected, so a normal native virtual
    /// call would come back to the override; calling the explicitly qualified native entry instead
    /// lets a base.isA() call from that override reach the native implementation without looping.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_isASwigExplicitDomainmodel_Specification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch choice as isA, keyed on the one-argument signature in swigMethodTypes0; the
    /// protocol class is passed as its raw pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_queryXSwigExplicitDomainmodel_Specification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native setup for the given entity definition; new hides the inherited static of the
    /// same name, so the call resolves by the static type used at the call site.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance in the given model; this overload uses the first native entry and
    /// the parameterless createObject uses the second.
    /// </summary>
    public static Domainmodel_Specification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_Specification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Specification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general runtime object into this wrapper type through the native cast.
    /// </summary>
    public static Domainmodel_Specification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_Specification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Specification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_IdentifierSelect Id() {
      // The returned select is wrapped with ownership true, so each call yields a separate wrapper
      // that deletes its own native result when disposed.
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name and Description return the same select type and are wrapped with ownership like Id.
    /// </summary>
    public Domainmodel_DescriptorSelect Name() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_Name(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapped with ownership exactly as Id, so the caller is responsible for disposing each
    /// returned wrapper.
    /// </summary>
    public Domainmodel_IdentifierSelect VersionId() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_VersionId(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing; results come back through the caller-supplied collection, whose raw handle
    /// is passed instead of a HandleRef.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new modifier hides the inherited member, so which classifiedAs runs depends on the
    /// static type at the call site, not on the runtime type.
    /// </summary>
    public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // Wrapped without ownership, so the returned set stays valid only while the native entity
      // lives.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public QUALENIX.Sdai.sdai.OdDAIObjectId getCategory() {
      // Ownership false: the id wrapper does not delete the native value it points at.
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getCategory(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the id through its handle; the native side stores it as this entity's category
    /// attribute.
    /// </summary>
    public void setCategory(QUALENIX.Sdai.sdai.OdDAIObjectId Category) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_setCategory(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Category));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Sdai.sdai.OdDAI_Boolean getPackage() {
      // The returned boolean wrapper is owned, unlike the id from getCategory.
      QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getPackage(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the package flag from the given boolean wrapper, which is passed by its native
    /// pointer.
    /// </summary>
    public void setPackage(QUALENIX.Sdai.sdai.OdDAI_Boolean Package) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_setPackage(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Package));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Constructs a new native object owned by this wrapper and then registers managed overrides
    /// with it.
    /// </summary>
    public Domainmodel_Specification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Specification(), true) {
      // The pending check runs before connecting callbacks, so a failed native construction throws
      // before any delegates are handed to the native object.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the base constructors have set the pointer, since the connect call passes
      // swigCPtr to native code.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Specification>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same override-aware dispatch as isA, keyed on the string signature in swigMethodTypes17.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // OdRxValue is wrapped with ownership false, so this wrapper never frees the native value.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getAttrSwigExplicitDomainmodel_Specification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition this instance belongs to, choosing the explicit native entry
    /// when a subclass overrides it.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getInstanceTypeSwigExplicitDomainmodel_Specification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result unchanged; the value is passed by pointer, and the string name is
    /// marshalled for the call.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_putAttrSwigExplicitDomainmodel_Specification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports through the native result whether the named explicit attribute is set; dispatch
    /// follows the same pattern as isA.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_testAttrSwigExplicitDomainmodel_Specification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no result, so the only failure signal is an exception rethrown from the pending check.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_unsetAttrSwigExplicitDomainmodel_Specification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so it can be asked about a native object before
    /// any wrapper exists for it.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native instance with no model argument, via the second native overload.
    /// </summary>
    public static Domainmodel_Specification createObject() {
      Domainmodel_Specification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Specification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for the methods a subclass overrides and leaves the rest null. For a
    /// plain Domainmodel_Specification every check is false, and all 29 arguments passed to native
    /// code are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_Specification_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_Specification_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_Specification_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_Specification_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_Specification_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_Specification_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_Specification_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_Specification_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_Specification_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_Specification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_Specification_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_Specification_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads; the parameter list,
      // for example string in swigMethodTypes12 versus OdDAI_Entity in swigMethodTypes13, decides
      // which override is checked and which slot the delegate fills.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_Specification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_Specification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_Specification_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_Specification_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_Specification_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_Specification_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_Specification_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_Specification_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_Specification_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_Specification_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_Specification_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_Specification_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_Specification_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_Specification_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_Specification_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_Specification_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_Specification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Hands every slot to native code in one call, in index order; a null delegate is marshalled
      // as a null function pointer.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Specification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Finds the most derived instance method with this name and exact parameter types, public or
    /// not, and reports whether it is declared in a subclass.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: on a plain Domainmodel_Specification, isA is declared by this class and
      // IsSubclassOf returns false for the same type; in a class MySpec deriving from it and
      // overriding isA, DeclaringType is MySpec and the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Specification));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback bridge: the protocol class pointer is wrapped, queryX dispatches virtually to the
    /// override, and the result goes back as a raw handle, which is zero for a null result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the override's class descriptor as a raw pointer for native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
    /// <summary>
    /// Void callbacks catch every exception and pass it to native code as a native error instead of
    /// letting it cross the interop boundary.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        // Exceptions outside the OdError family are passed only as their ToString text.
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// The enum result is converted to int because the native callback signature returns an int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// A value-returning callback cannot finish a catch block without a value, so each handler
    /// first hands the error to native code and then rethrows; the immediately invoked Func keeps
    /// the try inside an expression.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return new Func<global::System.IntPtr>(() => { try { var ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(Exception swigEx) { DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString()); throw swigEx; } })();
    }

    /// <summary>
    /// Wraps the native cache pointer and hands it to the drawable's setter; errors are forwarded
    /// as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// Returns the cache object from gsNode as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and calls this object's subViewportDraw, forwarding any
    /// error to native code.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// Returns the flags from subViewportDrawLogicalFlags unchanged, as an unsigned int.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// The cast names the SDAI object base; a virtual member still reaches the override, while a
    /// member hidden with new would resolve to the base version.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The string overload of isInstanceOf; the definition-pointer overload follows and wraps the
    /// pointer first.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// The two isKindOf overloads mirror the isInstanceOf pair: one takes a name, the other a
    /// wrapped entity definition.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the override's entity definition as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same Func-and-rethrow pattern as id, so a failing getAttr override reports to
    /// native code and still leaves the lambda by throwing.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<global::System.IntPtr>(() => { try { var ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(Exception swigEx) { DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString()); throw swigEx; } })();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The attribute pointer is wrapped with a true first flag, unlike most other pointer arguments
    /// here, before testAttr is called.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Has no arguments or result; this bridge only forwards the call and any error it throws.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// Same shape as setInverseCounterParts, for the reset call.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// The value is wrapped with ownership false, so the temporary wrapper never deletes the value
    /// native code passed in.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The attribute overload of putAttr: the explicit attribute is wrapped with a true first flag
    /// and the value without ownership.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Forwards unsetAttr and passes any error back to native code.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// The comparison result is converted to int to match the native callback signature.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and copies from it, forwarding any error in the same way as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) {
        DOMAINMODEL_Globals.throw_native_OdError(swigEx);
      } catch (Exception swigEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool result without catching exceptions.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection from getDynamicAttributesKeyData as a raw handle, using the
    /// Func-and-rethrow error path.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<global::System.IntPtr>(() => { try { var ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError swigEx) { DOMAINMODEL_Globals.throw_native_OdError(swigEx); throw swigEx; } catch(Exception swigEx) { DOMAINMODEL_Globals.throw_native_exception_string(swigEx.ToString()); throw swigEx; } })();
    }

    /// <summary>
    /// Exact parameter lists for the reflection lookup; an empty array matches only the
    /// parameterless overload, so entry N selects which overload method N refers to.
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
    /// Callback signatures as native code sees them: object arguments and results cross as IntPtr,
    /// and strings are marshalled by the runtime.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_1();
    public delegate int SwigDelegateDomainmodel_Specification_3();
    public delegate bool SwigDelegateDomainmodel_Specification_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_5();
    public delegate void SwigDelegateDomainmodel_Specification_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_7();
    /// <summary>
    /// Declaration order is irrelevant; each delegate type is matched to its field and slot by the
    /// number in its name.
    /// </summary>
    public delegate void SwigDelegateDomainmodel_Specification_2(global::System.IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_Specification_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_Specification_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_Specification_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_11();
    public delegate bool SwigDelegateDomainmodel_Specification_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_Specification_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_Specification_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_Specification_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_Specification_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_Specification_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_Specification_20();
    public delegate void SwigDelegateDomainmodel_Specification_21();
    /// <summary>
    /// The two putAttr slots differ only in the first argument: a marshalled name string here and a
    /// raw attribute pointer in the next type.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_Specification_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_Specification_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_Specification_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_Specification_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_Specification_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_Specification_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Specification_28();
  }

}
