/*
 * Wraps a native effectivity entity for .NET and lets C# subclasses override its virtual methods.
 * Public calls go through DOMAINMODEL_GlobalsPINVOKE using the native pointer held in swigCPtr,
 * and after each native call a pending native error is re-raised as a managed exception. For
 * overridable members, SwigDerivedClassHasMethod inspects the runtime type by reflection to choose
 * between two native entry points. In the other direction, the parameterless constructor hands
 * native code one delegate for each of the 29 listed virtuals that the runtime type overrides, and
 * the SwigDirectorMethod handlers unwrap raw pointers, call the managed method and turn managed
 * exceptions into native errors. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Derives from Domainmodel_OdDOMAINMODELInstance, which holds the swigCMemOwn ownership flag
    /// and the upcast pointer; this class keeps its own pointer to the derived native type in
    /// swigCPtr.
    /// </summary>
    public class Domainmodel_Effectivity : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer to this object as the derived native type. HandleRef ties it to this
        /// wrapper so the wrapper is not collected while a P/Invoke call using it is still running.
        /// Dispose replaces it with a zero handle, after which every call passes a null pointer.
        /// </summary>
        private HandleRef swigCPtr;

        
        /// <summary>
        /// Delegate fields 0 to 28 keep the callbacks handed to native code reachable for as long
        /// as this wrapper lives; a delegate referenced only from native code can be garbage
        /// collected, leaving native code calling a freed thunk. Each field stays null unless the
        /// runtime type overrides the matching method.
        /// </summary>
        private SwigDelegateDomainmodel_Effectivity_0 swigDelegate0;
        
        private SwigDelegateDomainmodel_Effectivity_1 swigDelegate1;
        
        private SwigDelegateDomainmodel_Effectivity_2 swigDelegate2;
        
        private SwigDelegateDomainmodel_Effectivity_3 swigDelegate3;
        
        private SwigDelegateDomainmodel_Effectivity_4 swigDelegate4;
        
        private SwigDelegateDomainmodel_Effectivity_5 swigDelegate5;
        
        private SwigDelegateDomainmodel_Effectivity_6 swigDelegate6;
        
        private SwigDelegateDomainmodel_Effectivity_7 swigDelegate7;
        
        private SwigDelegateDomainmodel_Effectivity_8 swigDelegate8;
        
        private SwigDelegateDomainmodel_Effectivity_9 swigDelegate9;
        
        private SwigDelegateDomainmodel_Effectivity_10 swigDelegate10;
        
        private SwigDelegateDomainmodel_Effectivity_11 swigDelegate11;
        
        private SwigDelegateDomainmodel_Effectivity_12 swigDelegate12;
        
        private SwigDelegateDomainmodel_Effectivity_13 swigDelegate13;
        
        private SwigDelegateDomainmodel_Effectivity_14 swigDelegate14;
        
        private SwigDelegateDomainmodel_Effectivity_15 swigDelegate15;
        
        private SwigDelegateDomainmodel_Effectivity_16 swigDelegate16;
        
        private SwigDelegateDomainmodel_Effectivity_17 swigDelegate17;
        
        private SwigDelegateDomainmodel_Effectivity_18 swigDelegate18;
        
        private SwigDelegateDomainmodel_Effectivity_19 swigDelegate19;
        
        private SwigDelegateDomainmodel_Effectivity_20 swigDelegate20;
        
        private SwigDelegateDomainmodel_Effectivity_21 swigDelegate21;
        
        private SwigDelegateDomainmodel_Effectivity_22 swigDelegate22;
        
        private SwigDelegateDomainmodel_Effectivity_23 swigDelegate23;
        
        private SwigDelegateDomainmodel_Effectivity_24 swigDelegate24;
        
        private SwigDelegateDomainmodel_Effectivity_25 swigDelegate25;
        
        private SwigDelegateDomainmodel_Effectivity_26 swigDelegate26;
        
        private SwigDelegateDomainmodel_Effectivity_27 swigDelegate27;
        
        private SwigDelegateDomainmodel_Effectivity_28 swigDelegate28;
        
        /// <summary>
        /// Parameter type lists used to find each overridable method by exact signature. Array n
        /// belongs to delegate n, which is how overloads such as isInstanceOf(string) at 12 and
        /// isInstanceOf(OdDAI_Entity) at 13 are told apart. Empty arrays match parameterless
        /// methods. The arrays are static and shared by all instances.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        
        private static Type[] swigMethodTypes1 = new Type[] {};
        
        private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        
        private static Type[] swigMethodTypes3 = new Type[] {};
        
        private static Type[] swigMethodTypes4 = new Type[] {};
        
        private static Type[] swigMethodTypes5 = new Type[] {};
        
        private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        
        private static Type[] swigMethodTypes7 = new Type[] {};
        
        private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        
        private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        
        private static Type[] swigMethodTypes10 = new Type[] {};
        
        private static Type[] swigMethodTypes11 = new Type[] {};
        
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string)};
        
        private static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
        
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string)};
        
        private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
        
        private static Type[] swigMethodTypes16 = new Type[] {};
        
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string)};
        
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string)};
        
        private static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        
        private static Type[] swigMethodTypes20 = new Type[] {};
        
        private static Type[] swigMethodTypes21 = new Type[] {};
        
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        
        private static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string)};
        
        private static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        
        private static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        
        private static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        
        private static Type[] swigMethodTypes28 = new Type[] {};
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer. The base class receives the pointer returned by the
        /// Upcast entry point, which need not equal cPtr, while swigCPtr keeps cPtr itself;
        /// cMemoryOwn decides whether Dispose deletes the native object. The EditorBrowsable
        /// attribute hides it from code completion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_Effectivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null sends a null
        /// pointer to native code instead of throwing a NullReferenceException here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_Effectivity obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Locks on the wrapper so two concurrent Dispose calls cannot both delete. The ownership
        /// flag is cleared before the native delete and the handle is zeroed afterwards, so a
        /// second call sees Handle == IntPtr.Zero, skips the delete and only reaches base.Dispose.
        /// A non-owning wrapper just forgets its pointer and leaves the native object alive.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Effectivity(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
    /// <summary>
    /// Static, so no instance is needed. The check after the call follows a pattern used by most
    /// wrappers here: native code records an error as pending during the call, and the check
    /// re-raises it as a managed exception before the result is handed back.
    /// </summary>
    public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global :: QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If the runtime type declares its own isA(), the entry point ending in
    /// SwigExplicitDomainmodel_Effectivity is used, which runs the native implementation directly;
    /// otherwise the ordinary entry point is called. Example: in class Sub :
    /// Domainmodel_Effectivity overriding isA, base.isA() takes the explicit path, so the native
    /// side does not route the call back into Sub.isA and loop.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global :: QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_isASwigExplicitDomainmodel_Effectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same two-way choice as isA, selected by the single OdRxClass parameter in swigMethodTypes0.
    /// protocolClass reaches native code as its raw handle.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global :: QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_queryXSwigExplicitDomainmodel_Effectivity(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static initializer for the given entity definition; it returns nothing, so the pending-error
    /// check is the only sign of failure.
    /// </summary>
    public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance through the model overload of the native factory (__SWIG_0)
    /// and wraps it. The first flag passed to GetRXObject is true here, where desc, isA and queryX
    /// pass false.
    /// </summary>
    public new static Domainmodel_Effectivity createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_Effectivity ret = global :: QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Effectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native cast decides whether pObj is compatible; the result is wrapped with the same
    /// flags as createObject.
    /// </summary>
    public new static Domainmodel_Effectivity cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_Effectivity ret = global :: QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Effectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a fresh Domainmodel_IdentifierSelect and passes true in the second
    /// constructor argument, the position this class uses for cMemoryOwn, so every result is a
    /// separate wrapper rather than a shared one.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as Id, producing a new Domainmodel_DescriptorSelect on every call.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as Id for the version identifier.
    /// </summary>
    public Domainmodel_IdentifierSelect VersionId() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_VersionId(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller supplies the collection, and it is passed as a bare IntPtr taken from the
    /// HandleRef, so the caller's own reference is what keeps the collection alive until the call
    /// returns.
    /// </summary>
    public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike getClassifiedAs, which works on a collection the caller supplies, this returns a
    /// wrapper over a set the native call hands back.
    /// </summary>
    public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // The returned set is a non-owning view into this entity's data. It must not outlive this
      // entity.
      global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as getClassifiedAs: the caller's collection travels as a bare IntPtr and nothing
    /// is returned.
    /// </summary>
    public void getConcernedOrganizations(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ConcernedOrganizations) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getConcernedOrganizations(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ConcernedOrganizations).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wrapped with false as the second argument, like classifiedAs, so the returned set is tied to
    /// this entity in the same way.
    /// </summary>
    public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId concernedOrganizations() {
      global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_concernedOrganizations(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Returns a new Domainmodel_EffectivityContextSelect on each call, constructed with true in
    /// the ownership position as Id does.
    /// </summary>
    public Domainmodel_EffectivityContextSelect EffectivityContext() {
      Domainmodel_EffectivityContextSelect ret = new Domainmodel_EffectivityContextSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_EffectivityContext(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as getClassifiedAs for the same-as references.
    /// </summary>
    public void getSameAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getSameAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wrapped without ownership, matching classifiedAs and concernedOrganizations.
    /// </summary>
    public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
      global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_sameAs(swigCPtr), false);
      return ret;
    }

        /// <summary>
        /// Creates a native object that this wrapper owns, then connects callbacks. The order
        /// matters: the this(...) chain has already set swigCPtr, which SwigDirectorConnect hands
        /// to native code, and the pending-error check runs first so that a failed native
        /// construction throws before any callback is registered. Because the reflection uses
        /// GetType(), a subclass gets its overrides registered here, before its own constructor
        /// body runs.
        /// </summary>
        public Domainmodel_Effectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Effectivity(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
      
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this); 
            var wm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            var tr = wm.GetCurrentTransaction();
        }
        
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // Again the explicit entry point is used when overridden. The returned value is
            // wrapped without taking ownership, and a pending native error is checked afterwards,
            // like the neighbouring accessors.
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getAttrSwigExplicitDomainmodel_Effectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same dispatch choice as isA, keyed on the parameterless signature in swigMethodTypes16.
        /// </summary>
        public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getInstanceTypeSwigExplicitDomainmodel_Effectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Chooses the explicit entry point when the string-name overload matching
        /// swigMethodTypes22 is overridden; the native bool result is returned unchanged once the
        /// pending check passes.
        /// </summary>
        public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_putAttrSwigExplicitDomainmodel_Effectivity(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Keyed on the string overload in swigMethodTypes18, so an override of the OdDAI_Attribute
        /// overload alone does not switch this call to the explicit entry point.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_testAttrSwigExplicitDomainmodel_Effectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Written as if/else because the call returns nothing; the pending check runs after
        /// whichever branch was taken.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_unsetAttrSwigExplicitDomainmodel_Effectivity(swigCPtr, explicitAttrName);
            } else {
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_unsetAttr(swigCPtr, explicitAttrName);
            }
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static native lookup on a raw pointer, so it works without a wrapper object; protected,
        /// so only subclasses can call it.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parameterless factory overload (__SWIG_1) that needs no model; otherwise wrapped exactly
        /// like createObject(model).
        /// </summary>
        public new static Domainmodel_Effectivity createObject() {
            Domainmodel_Effectivity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Effectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Builds the callback table: for each of the 29 overridable methods a delegate is created
        /// only when the runtime type overrides it, and all 29 fields are passed by position to the
        /// native connect call, null or not. Example: a subclass overriding only getAttr(string)
        /// leaves swigDelegate17 set and the other 28 null. Argument order must match the delegate
        /// numbering.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_Effectivity_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_Effectivity_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_Effectivity_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_Effectivity_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_Effectivity_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_Effectivity_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_Effectivity_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_Effectivity_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_Effectivity_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_Effectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_Effectivity_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_Effectivity_11(SwigDirectorMethodowningModel);
            // Both isInstanceOf overloads share a name; only the type arrays 12 and 13 separate
            // the string and entity-definition versions.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_Effectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_Effectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_Effectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_Effectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_Effectivity_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_Effectivity_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_Effectivity_18(SwigDirectorMethodtestAttr);
            // testAttr(OdDAI_Attribute) is checked separately from testAttr(string), so each
            // overload gets its own delegate.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_Effectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_Effectivity_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_Effectivity_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_Effectivity_22(SwigDirectorMethodputAttr);
            // putAttr(OdDAI_ExplicitAttribute, OdRxValue) uses array 23, apart from the string
            // overload at 22.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_Effectivity_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_Effectivity_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_Effectivity_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_Effectivity_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_Effectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_Effectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Effectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Looks up the instance method, public or not, whose parameter types exactly match
        /// methodTypes on the runtime type, and reports whether its declaring type is a strict
        /// subclass of Domainmodel_Effectivity. IsSubclassOf is false for the class itself, so a
        /// plain instance gives false, while class Sub overriding isA gives Sub and true. A class
        /// derived from Sub that does not override again still finds Sub's override and also gets
        /// true. The reflection runs on every call.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Effectivity));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// Called from native code: rewraps the raw OdRxClass pointer, calls the virtual queryX so
        /// a C# override runs, and returns the raw pointer of the result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false)) ).Handle;
        }
        
        /// <summary>
        /// Calls the virtual isA, so the subclass override answers, and returns the descriptor's
        /// raw pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Handlers that return nothing catch every managed exception and report it through
        /// DOMAINMODEL_Globals instead of letting it unwind into native code. Catch clauses are
        /// tried in order and the first matching type wins; anything that is not one of the listed
        /// Od types is passed on only as its ToString() text. After reporting, the handler returns
        /// normally.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
      this.copyFrom( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Calls the inherited base.drawableType() and casts its result to int to fit the native
        /// delegate signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)base.drawableType();
        }
        
        /// <summary>
        /// Returns the inherited base.isPersistent() result unchanged.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return base.isPersistent();
        }
        
        /// <summary>
        /// Callbacks with a return value wrap their try block in an immediately invoked Func so it
        /// can produce the value. On failure the error is first reported to native code and the
        /// exception is then thrown again, since there is no value to return.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new System.Func<IntPtr>(()=>{
                    try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
          return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
                }
            )();
        }
        
        /// <summary>
        /// Rewraps the raw OdGsCache pointer and passes it to the inherited setGsNode, with the
        /// same reporting of exceptions as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
      base.setGsNode( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Returns the raw pointer of the cache object from the inherited gsNode().
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
        }
        
        /// <summary>
        /// Rewraps the viewport-draw pointer for the inherited subViewportDraw; exceptions are
        /// reported, not propagated.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
      base.subViewportDraw( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Rewraps vd and returns the inherited flags as a uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return base.subViewportDrawLogicalFlags( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false) );
        }
        
        /// <summary>
        /// Returns the inherited regeneration flags unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return base.subRegenSupportFlags();
        }
        
        /// <summary>
        /// Returns the raw pointer of the model from the inherited owningModel().
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return base.isInstanceOf(entityName);
        }
        
        /// <summary>
        /// Entity-definition overload: the pointer is rewrapped as OdDAI_Entity before the
        /// inherited check.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return base.isInstanceOf( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false) );
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return base.isKindOf(entityName);
        }
        
        /// <summary>
        /// Entity-definition overload of isKindOf, rewrapped the same way as isInstanceOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return base.isKindOf( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false) );
        }
        
        /// <summary>
        /// Returns the raw pointer of the entity definition from the inherited getInstanceType().
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Calls the virtual getAttr so the override supplies the value, then returns its raw
        /// pointer; failures are reported and rethrown as in id.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<IntPtr>(()=>{
                    try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
                }
            )();
        }
        
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return base.testAttr(explicitAttrName);
        }
        
        /// <summary>
        /// Rewraps the attribute pointer with true as the first GetRXObject flag, where most other
        /// callbacks pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return base.testAttr( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false) );
        }
        
        /// <summary>
        /// Calls the virtual setInverseCounterParts, so an override runs; exceptions are reported
        /// as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Mirror of setInverseCounterParts for the reset operation, with the same exception
        /// handling.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// The incoming value is wrapped with false in the ownership position, so this temporary
        /// wrapper does not delete the value the native caller passed in.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName,  new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false)  );
        }
        
        /// <summary>
        /// Explicit-attribute overload: the attribute is rewrapped with true as the first flag and
        /// the value without ownership, as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false) , new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false)  );
        }
        
        /// <summary>
        /// Calls the virtual unsetAttr, so an override runs; exceptions are reported and the
        /// callback returns normally.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Calls the virtual comparedToLateImpl and casts its result to int for the native
        /// signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int) comparedToLateImpl( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false) );
        }
        
        /// <summary>
        /// Calls the virtual copyFromLateImpl with the rewrapped other instance; exceptions are
        /// reported as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
      copyFromLateImpl( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false) );
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      return;
    } 
        }
        
        /// <summary>
        /// Returns the bool from the virtual copyFromEarlyImpl; this handler catches no exceptions.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false) );
        }
        
        /// <summary>
        /// Returns the raw pointer of the key collection from the virtual
        /// getDynamicAttributesKeyData, reporting and rethrowing failures as in id.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<IntPtr>(()=>{
                    try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
                }
            )();
        }
        
        /// <summary>
        /// Callback signatures shared with native code: delegate n pairs with swigMethodTypesn and
        /// swigDelegaten, object arguments and results cross as raw IntPtr, and the
        /// SwigDirectorMethod handlers convert them back into wrappers.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_1();
        public delegate void SwigDelegateDomainmodel_Effectivity_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_Effectivity_3();
        public delegate bool SwigDelegateDomainmodel_Effectivity_4();
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_5();
        public delegate void SwigDelegateDomainmodel_Effectivity_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_7();
        public delegate void SwigDelegateDomainmodel_Effectivity_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_Effectivity_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_Effectivity_10();
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_11();
        public delegate bool SwigDelegateDomainmodel_Effectivity_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_Effectivity_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_Effectivity_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_Effectivity_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_16();
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_Effectivity_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_Effectivity_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_Effectivity_20();
        public delegate void SwigDelegateDomainmodel_Effectivity_21();
        public delegate bool SwigDelegateDomainmodel_Effectivity_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_Effectivity_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_Effectivity_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_Effectivity_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_Effectivity_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_Effectivity_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_Effectivity_28();
    }

}
