/*
 * Wraps a native face-based sheet representation object for .NET and lets .NET subclasses override
 * its virtual methods. Each public method passes the native pointer held in swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending, so native errors surface as .NET exceptions at the call site. Virtual overrides use
 * reflection to pick between two native entry points, depending on whether the runtime type
 * redeclares the method. The parameterless constructor also registers a delegate for each
 * overridden method with the native object, so native calls on that object can come back into .NET
 * overrides. Dispose releases the native object once and clears the pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Each wrapper pairs one native object with one .NET object; the pointer in swigCPtr stays
    /// valid only until Dispose resets it to zero.
    /// </summary>
    public class Domainmodel_FaceBasedSheetRepresentation : Domainmodel_CompositeSheetRepresentation {
        /// <summary>
        /// Holds the pointer exactly as passed to the constructor, while the base class receives
        /// the upcast pointer. Every native call in this class uses this field, so it must not be
        /// replaced except in Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN field holds the callback for the method whose parameter types are in
        /// swigMethodTypesN. It stays null unless a subclass overrides that method. Keeping the
        /// delegate in a field keeps it reachable for as long as this wrapper is, so the function
        /// pointer handed to native code does not point at a collected delegate.
        /// </summary>
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_0 swigDelegate0;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_1 swigDelegate1;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_2 swigDelegate2;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_3 swigDelegate3;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_4 swigDelegate4;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_5 swigDelegate5;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_6 swigDelegate6;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_7 swigDelegate7;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_8 swigDelegate8;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_9 swigDelegate9;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_10 swigDelegate10;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_11 swigDelegate11;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_12 swigDelegate12;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_13 swigDelegate13;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_14 swigDelegate14;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_15 swigDelegate15;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_16 swigDelegate16;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_17 swigDelegate17;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_18 swigDelegate18;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_19 swigDelegate19;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_20 swigDelegate20;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_21 swigDelegate21;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_22 swigDelegate22;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_23 swigDelegate23;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_24 swigDelegate24;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_25 swigDelegate25;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_26 swigDelegate26;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_27 swigDelegate27;
        private SwigDelegateDomainmodel_FaceBasedSheetRepresentation_28 swigDelegate28;
        
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base class gets the result of the native upcast,
        /// so both levels of the hierarchy address the right part of the object. cMemoryOwn decides
        /// whether Dispose deletes the native object. This constructor does not call
        /// SwigDirectorConnect, so overrides on an instance created this way are not registered
        /// with the native side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_FaceBasedSheetRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives a null wrapper a HandleRef with a zero handle, so a native call receives a null
        /// pointer instead of failing with a .NET null dereference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_FaceBasedSheetRepresentation obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Frees the native object only when this wrapper owns it. The lock keeps two threads from
        /// deleting the same object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means an earlier call already released this wrapper. The branch is
                // skipped, but base.Dispose still runs on every call.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The inherited ownership flag is cleared before the native delete, so a
                        // repeated call cannot delete the native object again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FaceBasedSheetRepresentation(swigCPtr);
                    }
                    // Zeroing the handle keeps every later use of swigCPtr from reaching freed
                    // memory through a stale pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class releases its own upcast pointer here. This runs after this level
                // has finished, so the derived part is handled first.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the runtime class descriptor for this type. Because the method is static, it
        /// needs no instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_desc(), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// If the runtime type overrides isA and calls base.isA(), the reflection check is true and
        /// the SwigExplicit entry runs this class's own native implementation. Calling the plain
        /// entry would dispatch virtually through the connected director back into the override and
        /// recurse. For a plain instance of this class the check is false and the ordinary virtual
        /// entry is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_isASwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_isA(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Uses the same explicit-versus-virtual choice as isA, keyed on the single OdRxClass
        /// parameter in swigMethodTypes0. protocolClass goes through getCPtr, so a null argument
        /// reaches native code as a zero pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_queryXSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Static native hook that takes an entity definition. No instance state is involved.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Creates a native instance through the overload that takes a model. It passes true as
        /// GetRXObject's second argument, whereas desc, isA and queryX pass false.
        /// </summary>
        public static Domainmodel_FaceBasedSheetRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        Domainmodel_FaceBasedSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceBasedSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Asks native code for pObj as this type and wraps the returned pointer. The second
        /// GetRXObject argument is true here, as in createObject.
        /// </summary>
        public static Domainmodel_FaceBasedSheetRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_FaceBasedSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceBasedSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The returned id wrapper gets false as its second constructor argument, the position this
        /// class's own constructor uses for memory ownership.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getFaceSurface() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getFaceSurface(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// FaceSurface goes through getCPtr, so a null id wrapper is passed as a zero pointer
        /// rather than throwing in .NET.
        /// </summary>
        public void setFaceSurface(QUALENIX.Sdai.sdai.OdDAIObjectId FaceSurface) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_setFaceSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(FaceSurface));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Passes the caller's collection to native code by pointer, so the native call works on
        /// the caller's object instead of returning a new one.
        /// </summary>
        public void getInnerBounds(QUALENIX.Sdai.sdai.OdDAIObjectIds InnerBounds) {
        // Only the raw IntPtr from the HandleRef is passed, so the HandleRef does not keep the
        // InnerBounds wrapper reachable for the length of this call.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getInnerBounds(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(InnerBounds).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Returns the bounds as a set wrapper built with false as its second argument. Unlike the
        /// accessors around it, this method does not check SWIGPendingException after the native
        /// call.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId innerBounds() {
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_innerBounds(swigCPtr), false);
        return ret;
      }

        /// <summary>
        /// Reads the outer bound in the same way getFaceSurface reads the face surface: a new id
        /// wrapper with false as its second argument.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getOuterBound() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getOuterBound(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Like setFaceSurface, a null OuterBound reaches native code as a zero pointer.
        /// </summary>
        public void setOuterBound(QUALENIX.Sdai.sdai.OdDAIObjectId OuterBound) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_setOuterBound(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(OuterBound));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The lookup uses swigMethodTypes17, which is { string }, so only an override with exactly
        /// getAttr(string) counts. The native result is wrapped in a new OdRxValue with false as
        /// its second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getAttrSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Chooses between the explicit and virtual entries using swigMethodTypes16, which is empty
        /// and matches a parameterless override.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getInstanceTypeSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getInstanceType(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// swigMethodTypes22 is { string, OdRxValue }, so an override of the other putAttr
        /// overload, which takes OdDAI_ExplicitAttribute, does not affect this choice.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_putAttrSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// swigMethodTypes18 is { string }, which separates this overload from
        /// testAttr(OdDAI_Attribute) in swigMethodTypes19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_testAttrSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_testAttr(swigCPtr, explicitAttrName));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Unlike the value-returning overrides, this one uses an if/else statement because there
        /// is no result to assign. A pending native exception is checked afterwards all the same.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_unsetAttrSwigExplicitDomainmodel_FaceBasedSheetRepresentation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Static and taking a raw pointer, so it can name the native object's class before any
        /// wrapper exists for it. The new modifier hides a base-class member with the same
        /// signature.
        /// </summary>
        protected static new string getRealClassName(System.IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Creates a native instance through the overload that takes no model, and wraps it with
        /// true as the second argument.
        /// </summary>
        public static Domainmodel_FaceBasedSheetRepresentation createObject() {
        Domainmodel_FaceBasedSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceBasedSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Creates a new native object and takes ownership of it. The call through this(...) sets
        /// swigCPtr, which SwigDirectorConnect needs before it registers callbacks.
        /// </summary>
        public Domainmodel_FaceBasedSheetRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FaceBasedSheetRepresentation(), true) {
        // The pending check comes before director setup, so a failed native construction throws
        // without registering delegates for the object.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run in the constructor body: at this point this.GetType() already returns the final
    // subclass type, so every override it declares is found.
    SwigDirectorConnect();

    // Runs after SwigDirectorConnect, when the swigDelegate fields have been filled in for this
    // instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_FaceBasedSheetRepresentation>(this);
    var memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var currTransaction = memManager.GetCurrentTransaction(); 

    }

        /// <summary>
        /// Checks each of the 29 overridable methods for an override and creates a callback
        /// delegate only where one exists. The connect call then hands all of them to native code
        /// in one step.
        /// </summary>
        private void SwigDirectorConnect() {
    // Each pair matches a method name and swigMethodTypesN with swigDelegateN of type
    // SwigDelegate..._N, for N from 0 to 28. Adding a method means extending all four in step.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, told apart only by their
    // parameter type arrays. Each overload gets its own delegate slot and its own director method.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FaceBasedSheetRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are passed by position, 0 through 28. A slot with no override is passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceBasedSheetRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

        /// <summary>
        /// Decides whether the runtime type overrides a method. It does this by looking up the
        /// exact signature on this.GetType() and testing whether the declaring type lies strictly
        /// below this class.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found. The types array selects one
    // overload, for example { string } for getAttr.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false when a type is compared with itself. A declaration found on this class
    // or any ancestor therefore counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FaceBasedSheetRepresentation));
    return hasDerivedMethod;
  }

        /// <summary>
        /// Native callback for queryX. It wraps the incoming pointer, makes a virtual call that
        /// reaches the .NET override, and returns the raw handle of the result. It has no catch
        /// clause, so exceptions from the override are not converted here.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

        /// <summary>
        /// Returns the raw handle of the class object that the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

        /// <summary>
        /// Callbacks that return void catch every exception and report it through
        /// DOMAINMODEL_Globals. An exception therefore reaches native code as a native error
        /// instead of leaving the callback.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // C# tries catch clauses in order, so the two OdEd input types come before the broader
      // OdError and System.Exception clauses.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      // Any exception outside the OdError family is passed to native code as its string form only.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// The enum result is cast to int because the delegate signature carries it as an int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

        private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

        /// <summary>
        /// The Func wrapper lets the body catch, report and rethrow while still returning an
        /// IntPtr. Every catch rethrows, so all code paths either return or throw.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrows after reporting to native code, which keeps the lambda from reaching its end
        // without a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
        DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
        throw odedotherinput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
        DOMAINMODEL_Globals.throw_native_OdError(oderror);
        throw oderror;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

        /// <summary>
        /// The GS node pointer is wrapped before the override is called. Failures are reported to
        /// native code in the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Returns the raw handle of the node the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

        /// <summary>
        /// Draw callback. It has the same catch-and-report handling as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Has no catch clause, unlike subViewportDraw, which takes the same parameter type.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

        private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

        /// <summary>
        /// Overload that takes a string name. It has its own delegate slot, 12, separate from the
        /// entity-definition overload in slot 13.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

        /// <summary>
        /// Wraps the entity definition pointer before the virtual call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

        /// <summary>
        /// Returns the raw handle of the entity the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

        /// <summary>
        /// Same Func-and-rethrow structure as SwigDirectorMethodid. The attribute name string is
        /// forwarded unchanged.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
        DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
        throw odedotherinput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
        DOMAINMODEL_Globals.throw_native_OdError(oderror);
        throw oderror;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

        /// <summary>
        /// Overload that takes a string name, registered in slot 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

        /// <summary>
        /// Overload that takes an attribute object, registered in slot 19.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes true as the second GetRXObject argument, where most other director methods pass
    // false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

        /// <summary>
        /// Takes no arguments. Failures are reported to native code through the same catch chain as
        /// copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// val is wrapped with false as the second OdRxValue argument, the same form getAttr uses
        /// for its native result.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

        /// <summary>
        /// Overload keyed on an explicit attribute object, registered in slot 23.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // As in testAttr__SWIG_1, the attribute is wrapped with true as the second GetRXObject
    // argument.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

        /// <summary>
        /// Void callback. An exception in the override is reported, not rethrown.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Casts the comparison result to int for the delegate signature. It has no catch clause.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

        /// <summary>
        /// Void callback with the full catch-and-report chain.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
      DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
      DOMAINMODEL_Globals.throw_native_OdError(oderror);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Returns the override's bool directly. It has no catch clause, unlike copyFromLateImpl.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

        /// <summary>
        /// Same Func-and-rethrow structure as getAttr. It returns the raw handle of the key
        /// collection.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinput) {
        DOMAINMODEL_Globals.throw_native_OdError(odedotherinput);
        throw odedotherinput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oderror) {
        DOMAINMODEL_Globals.throw_native_OdError(oderror);
        throw oderror;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )();
  }

        /// <summary>
        /// Each array is the exact parameter list for the matching SwigDerivedClassHasMethod
        /// lookup. An empty array matches only a parameterless method.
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
        /// <summary>
        /// Arrays 12 and 14 are both { string } but are paired with different method names,
        /// isInstanceOf and isKindOf.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[] {  };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        /// <summary>
        /// Differs from array 18 only in its parameter type, which is how the two testAttr
        /// overloads are told apart.
        /// </summary>
        private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[] {  };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        /// <summary>
        /// Two-parameter lookup. Both types must match the override exactly for the override to be
        /// detected.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };
        /// <summary>
        /// Each delegate type N has the native-facing signature for slot N. Wrapped objects travel
        /// as IntPtr, names as string, and enums as int.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_1();
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_FaceBasedSheetRepresentation_3();
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_4();
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_5();
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_7();
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_FaceBasedSheetRepresentation_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_FaceBasedSheetRepresentation_10();
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_11();
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_16();
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_20();
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_21();
        /// <summary>
        /// The two putAttr slots differ in their first parameter: a string name here, an attribute
        /// pointer in slot 23.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_FaceBasedSheetRepresentation_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_FaceBasedSheetRepresentation_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_FaceBasedSheetRepresentation_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_FaceBasedSheetRepresentation_28();
    }
}
