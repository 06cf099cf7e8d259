/*
 * Wraps a native geometric-dimension entity so managed code can read and write its attributes and
 * can subclass it. Each wrapper call forwards the stored native pointer to an interop entry point,
 * then checks for a pending native exception and rethrows it on the managed side; the two
 * collection accessors `modifiers` and `notes` skip that check. Ownership of the native object is
 * decided at construction and honoured by Dispose. When a managed subclass overrides a virtual
 * member, the default constructor registers delegates with the native object so native calls reach
 * the override. Reflection decides which of the 29 delegate slots get filled.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Extends the instance wrapper base class; the base receives the upcast pointer while this
    /// class keeps its own typed pointer for the entry points specific to this entity.
    /// </summary>
    public class Domainmodel_GeometricDimension : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer typed for this class. HandleRef ties it to this wrapper, so the wrapper
        /// cannot be collected while a native call that received the handle is still running.
        /// Dispose sets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Delegate fields numbered 0 to 28 hold the callbacks given to native code. They are set
        /// only by SwigDirectorConnect and only for members a subclass overrides; a slot stays null
        /// otherwise. Keeping them as instance fields keeps them reachable for as long as the
        /// wrapper lives, because native code holds only function pointers to them, which do not
        /// keep the delegates alive.
        /// </summary>
        private SwigDelegateDomainmodel_GeometricDimension_0 swigDelegate0;
        private SwigDelegateDomainmodel_GeometricDimension_1 swigDelegate1;
        private SwigDelegateDomainmodel_GeometricDimension_2 swigDelegate2;
        private SwigDelegateDomainmodel_GeometricDimension_3 swigDelegate3;
        private SwigDelegateDomainmodel_GeometricDimension_4 swigDelegate4;
        private SwigDelegateDomainmodel_GeometricDimension_5 swigDelegate5;
        private SwigDelegateDomainmodel_GeometricDimension_6 swigDelegate6;
        private SwigDelegateDomainmodel_GeometricDimension_7 swigDelegate7;
        private SwigDelegateDomainmodel_GeometricDimension_8 swigDelegate8;
        private SwigDelegateDomainmodel_GeometricDimension_9 swigDelegate9;
        private SwigDelegateDomainmodel_GeometricDimension_10 swigDelegate10;
        private SwigDelegateDomainmodel_GeometricDimension_11 swigDelegate11;
        private SwigDelegateDomainmodel_GeometricDimension_12 swigDelegate12;
        private SwigDelegateDomainmodel_GeometricDimension_13 swigDelegate13;
        private SwigDelegateDomainmodel_GeometricDimension_14 swigDelegate14;
        private SwigDelegateDomainmodel_GeometricDimension_15 swigDelegate15;
        private SwigDelegateDomainmodel_GeometricDimension_16 swigDelegate16;
        private SwigDelegateDomainmodel_GeometricDimension_17 swigDelegate17;
        private SwigDelegateDomainmodel_GeometricDimension_18 swigDelegate18;
        private SwigDelegateDomainmodel_GeometricDimension_19 swigDelegate19;
        private SwigDelegateDomainmodel_GeometricDimension_20 swigDelegate20;
        private SwigDelegateDomainmodel_GeometricDimension_21 swigDelegate21;
        private SwigDelegateDomainmodel_GeometricDimension_22 swigDelegate22;
        private SwigDelegateDomainmodel_GeometricDimension_23 swigDelegate23;
        private SwigDelegateDomainmodel_GeometricDimension_24 swigDelegate24;
        private SwigDelegateDomainmodel_GeometricDimension_25 swigDelegate25;
        private SwigDelegateDomainmodel_GeometricDimension_26 swigDelegate26;
        private SwigDelegateDomainmodel_GeometricDimension_27 swigDelegate27;
        private SwigDelegateDomainmodel_GeometricDimension_28 swigDelegate28;

        private object locker = new object();
        
        /// <summary>
        /// Adopts an existing native pointer. The base gets the pointer converted by the upcast
        /// entry point, and this class keeps the original. When cMemoryOwn is true, Dispose deletes
        /// the native object; when it is false, the wrapper only refers to an object owned
        /// elsewhere.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_GeometricDimension(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the handle used for native calls. A null wrapper maps to a zero handle, so
        /// passing null for an optional argument reaches native code as a null pointer instead of
        /// throwing here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricDimension obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Releases the native object at most once. The whole sequence runs under a lock on the
        /// instance, so two threads disposing together cannot both reach the delete call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                // The ownership flag is cleared before the delete call. A second Dispose therefore
                // skips deletion even if it runs before the handle is zeroed.
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricDimension(swigCPtr);
                }
                // Zeroing the handle makes a later Dispose skip this whole block. Any wrapper call
                // made after disposal passes a null pointer.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            // The base is always disposed, even when this wrapper had already released its handle,
            // so base-level cleanup runs each time Dispose is called.
            base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static lookup of the class descriptor for this entity type, resolved through the native
        /// runtime class registry rather than through any instance.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_desc(), false, true);
        // Native entry points cannot throw across the boundary. They record an error that is
        // checked here and rethrown as a managed exception. Without this check a native failure
        // would go unnoticed and a default or stale return value would be used.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Returns the runtime class of this object. If a managed subclass overrides isA, the
        /// explicit entry point is called, which runs the native class's own implementation. The
        /// regular entry point would dispatch through the registered delegate back into the
        /// override, so an override calling base.isA() would recurse.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_isASwigExplicitDomainmodel_GeometricDimension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_isA(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Same dispatch split as isA: a subclass override leads to the explicit entry point. The
        /// protocol class passes through getCPtr, so a null argument becomes a null pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_queryXSwigExplicitDomainmodel_GeometricDimension(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Static hook that passes an entity definition to native code for initialisation; it does
        /// not touch any instance.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Converts a generic runtime object to this wrapper type through the native cast entry
        /// point. The second argument to GetRXObject here is true, where desc and isA pass false.
        /// </summary>
        public static Domainmodel_GeometricDimension cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          Domainmodel_GeometricDimension ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricDimension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }
  
        

        /// <summary>
        /// The returned identifier wrapper is created with ownership true, so disposing it frees
        /// its native value independently of this instance.
        /// </summary>
        public Domainmodel_IdentifierSelect Id() {
          Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Fills a collection supplied by the caller rather than returning one. The caller creates
        /// the collection and keeps ownership; only its raw handle is passed.
        /// </summary>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a set wrapper created with ownership false, so disposing it does not delete the
        /// native set behind it.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
          QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads the auxiliary flag into a new Boolean wrapper that owns its native value.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_Boolean getAuxiliary() {
          QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getAuxiliary(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Writes the auxiliary flag; the wrapper is passed by handle, and null becomes a null
        /// pointer.
        /// </summary>
        public void setAuxiliary(QUALENIX.Sdai.sdai.OdDAI_Boolean Auxiliary) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setAuxiliary(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Auxiliary));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns an object-id wrapper with ownership false, so disposing the returned id never
        /// deletes anything on the native side.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getDimensionValue() {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getDimensionValue(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Stores a reference to another instance by id. A null id wrapper is passed as a null
        /// pointer.
        /// </summary>
        public void setDimensionValue(QUALENIX.Sdai.sdai.OdDAIObjectId DimensionValue) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setDimensionValue(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DimensionValue));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the context reference as a non-owning id wrapper, the same way getDimensionValue
        /// returns its value.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getGeometricDimensionContext() {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getGeometricDimensionContext(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Sets the context reference by id handle; the argument wrapper stays owned by the caller.
        /// </summary>
        public void setGeometricDimensionContext(QUALENIX.Sdai.sdai.OdDAIObjectId GeometricDimensionContext) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setGeometricDimensionContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(GeometricDimensionContext));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Caller-allocated array filled with the modifier enumeration values; like
        /// getClassifiedAs, only the handle crosses the boundary.
        /// </summary>
        public void getModifiers(QUALENIX.Sdai.sdai.OdArray_OdDAI_Enum_OdObjectsAllocator Modifiers) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getModifiers(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Enum_OdObjectsAllocator.getCPtr(Modifiers).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning list wrapper directly, without the pending-exception check that the
        /// other accessors perform.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_ListOfEnum modifiers() {
          return new QUALENIX.Sdai.sdai.OdDAI_ListOfEnum(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_modifiers(swigCPtr), false);
        }

        /// <summary>
        /// Fills a caller-allocated string array with the notes.
        /// </summary>
        public void getNotes(QUALENIX.Sdai.sdai.OdArray_OdAnsiString_OdObjectsAllocator Notes) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getNotes(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(Notes).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning set wrapper of the notes, with no pending-exception check, like
        /// modifiers.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdAnsiString notes() {
          return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdAnsiString(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_notes(swigCPtr), false);
        }

        /// <summary>
        /// Reads the theoretical-exact flag into an owning Boolean wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_Boolean getTheoreticalExact() {
          QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getTheoreticalExact(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Writes the theoretical-exact flag from the wrapper's handle.
        /// </summary>
        public void setTheoreticalExact(QUALENIX.Sdai.sdai.OdDAI_Boolean TheoreticalExact) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setTheoreticalExact(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(TheoreticalExact));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Native code returns a plain int that is cast to the enum. C# performs no range check on
        /// that cast, so an int with no matching member (for example 99) becomes an enum value that
        /// is not a named member, and no exception is thrown.
        /// </summary>
        public Domainmodel_TolerancePrincipleTypeEnum getTolerancePrinciple() {
          Domainmodel_TolerancePrincipleTypeEnum ret = (Domainmodel_TolerancePrincipleTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getTolerancePrinciple(swigCPtr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// The enum is sent as its underlying int, so the native side sees the same number as the
        /// enum member's value.
        /// </summary>
        public void setTolerancePrinciple(Domainmodel_TolerancePrincipleTypeEnum TolerancePrinciple) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setTolerancePrinciple(swigCPtr, (int)TolerancePrinciple);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the length-unit reference as a non-owning id wrapper.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getUnitLength() {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getUnitLength(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Sets the length-unit reference from the id wrapper's handle.
        /// </summary>
        public void setUnitLength(QUALENIX.Sdai.sdai.OdDAIObjectId UnitLength) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_setUnitLength(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(UnitLength));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
  
        /// <summary>
        /// Creates a new native object that this wrapper owns, then wires up callbacks. The
        /// this(...) chain runs first, so swigCPtr is already valid when SwigDirectorConnect passes
        /// it to native code.
        /// </summary>
        public Domainmodel_GeometricDimension() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricDimension(), true) {
        // The pending check comes before callback wiring. If creation failed, the exception stops
        // construction before a bad pointer is handed to director_connect.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // This runs on every construction. It fills only the slots for members that the
            // runtime type overrides, so a plain instance of this class connects all-null slots.
            SwigDirectorConnect();
            // The fully wired instance is passed to the delegate holder after its delegate fields
            // have been assigned.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      
        }

        /// <summary>
        /// Reads an attribute by name into a non-owning value wrapper. The same override-aware
        /// dispatch as isA decides between the explicit and regular entry points.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getAttrSwigExplicitDomainmodel_GeometricDimension(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getAttr(swigCPtr, attrName), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the entity definition describing this instance's type, using the override-aware
        /// dispatch.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getInstanceTypeSwigExplicitDomainmodel_GeometricDimension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getInstanceType(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Writes an attribute by name and returns the native success flag. A subclass override
        /// causes the explicit entry point to be used.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_putAttrSwigExplicitDomainmodel_GeometricDimension(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Reports whether the named attribute currently has a value, using the same dispatch rule.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_testAttrSwigExplicitDomainmodel_GeometricDimension(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_testAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Clears the named attribute. Since there is no return value, the two entry points are
        /// chosen with if/else instead of a conditional expression.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_unsetAttrSwigExplicitDomainmodel_GeometricDimension(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
  /// <summary>
  /// Static and hiding the base member with new, because it works on a raw pointer rather than on
  /// an instance. Given only a native pointer, it asks native code for the class name of the object
  /// behind it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Static factory that returns a new object created by native code. It passes the same
        /// GetRXObject flags as cast.
        /// </summary>
        public static Domainmodel_GeometricDimension createObject() {
          Domainmodel_GeometricDimension ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricDimension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_createObject(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }
  /// <summary>
  /// Builds one delegate for each overridable member that the runtime type overrides, then
  /// registers all 29 slots with the native object in a single call. Slot n uses swigMethodTypesn,
  /// delegate type _n and the nth director_connect argument, so adding or reordering a member means
  /// changing all four together.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the type array with the same index, and that array picks the overload by its
    // exact parameter types. For example, swigMethodTypes0 holds one OdRxClass, which matches
    // queryX(OdRxClass).
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricDimension_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricDimension_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricDimension_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricDimension_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricDimension_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricDimension_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricDimension_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricDimension_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricDimension_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricDimension_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricDimension_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricDimension_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. Slot 12 matches the string version through
    // swigMethodTypes12, and slot 13 matches the OdDAI_Entity version through swigMethodTypes13,
    // so each override is detected separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricDimension_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricDimension_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricDimension_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricDimension_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricDimension_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricDimension_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricDimension_18(SwigDirectorMethodtestAttr);
    // Slot 18 is testAttr(string) and slot 19 is testAttr(OdDAI_Attribute). Overriding only one of
    // them fills only that slot.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricDimension_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricDimension_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricDimension_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricDimension_22(SwigDirectorMethodputAttr);
    // Slot 22 is putAttr(string, value) and slot 23 is putAttr(OdDAI_ExplicitAttribute, value),
    // told apart by their two-element type arrays.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricDimension_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricDimension_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricDimension_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricDimension_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricDimension_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricDimension_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed in slot order. Unfilled slots go across as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricDimension_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a member by looking up the most derived method that
  /// has exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The binding flags include non-public members, so protected overrides are found as well as
    // public ones.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For an instance of this exact class, the
    // declaring type is this class or one of its bases, and the result is false. For `class Custom
    // : Domainmodel_GeometricDimension` that overrides isA, the declaring type is Custom, and the
    // result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricDimension));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer without taking ownership, makes a
  /// virtual call that reaches the subclass override, and returns the raw pointer of the result; a
  /// null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA. It returns the descriptor pointer from the managed override, or zero
  /// if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and forward it to native code. Letting a managed
  /// exception unwind into the native caller is not allowed. The specific error types are listed
  /// before OdError and Exception so each reaches its own handler.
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
      // Any other managed exception reaches native code only as its ToString text, so the original
      // exception type is not preserved there.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast to the drawable interface type selects that member's signature. Virtual dispatch
  /// still reaches the subclass override, and the enum result goes to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback that reports the persistence flag from the managed drawable implementation.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value use an immediately invoked lambda. C# needs every path of a
  /// non-void lambda to return or throw, so each catch forwards the error to native code and then
  /// rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return 
      
      
      

 new Func<IntPtr>(() => {
      try {
      
      // The id is converted to its raw handle; a null id gives a zero pointer.
      HandleRef __temp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return __temp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInput);
      throw odEmptyInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherInput);
      throw odOtherInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
      throw odError;
      }
      catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
      }
      )();
      
  }

  /// <summary>
  /// Callback that wraps the incoming cache pointer without ownership and forwards it to the
  /// managed setGsNode, converting exceptions for native code.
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
  /// Callback that returns the cache pointer held by the managed side, or zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for viewport drawing. The wrapper around the incoming draw context does not take
  /// ownership, so disposing it would not free the native context.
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
  /// Callback that returns the flags reported by the managed override for the given viewport draw
  /// context.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Callback that returns the regeneration support flags reported by the managed override.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback that returns the native pointer of the model reported by the managed override as
  /// owning this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based type test, forwarded to the managed isInstanceOf(string) overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based type test. The incoming pointer is wrapped without ownership and forwarded to
  /// the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test, forwarded to the managed isKindOf(string) overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based kind test, forwarded to the managed isKindOf(OdDAI_Entity) overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback that returns the entity definition pointer reported by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same immediately invoked lambda pattern as the id callback: errors are forwarded to native
  /// code and then rethrown so the lambda has no path without a result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return 
      
      
      

 new Func<IntPtr>(() => {
      try {
      
      HandleRef __temp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return __temp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInput);
      throw odEmptyInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherInput);
      throw odOtherInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
      throw odError;
      }
      catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
      }
      )();
      
  }

  /// <summary>
  /// Forwards the name-based attribute test to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback into the managed override, guarded like the other void callbacks so no exception
  /// escapes into native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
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
  /// Void callback for resetting inverse counterparts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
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
  /// The incoming value is wrapped with ownership false, so the managed wrapper never deletes the
  /// native value it received.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the explicit-attribute overload of putAttr. The attribute pointer is wrapped with
  /// true as the second argument, as in testAttr__SWIG_1, and the value wrapper does not own its
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback that clears an attribute through the managed override, converting exceptions for
  /// native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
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
  /// The comparison result returned by the override is sent to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback that wraps the other instance without ownership and forwards it to
  /// copyFromLateImpl, converting exceptions.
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
  /// Forwards to copyFromEarlyImpl and returns its flag. There is no exception guard here, unlike
  /// the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the attribute key collection pointer from the managed override; errors are forwarded
  /// and rethrown as in the other lambda-based callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return 
      
      
      

 new Func<IntPtr>(() => {
      try {
      
      HandleRef __temp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return __temp.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptyInput);
      throw odEmptyInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherInput);
      throw odOtherInput;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
      throw odError;
      }
      catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
      }
      )();
      
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Their indexes match the delegate
  /// slots, so each array must list the exact parameter types of the overload that its slot
  /// represents.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array makes GetMethod look for a parameterless overload. Here that is isA().
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
  /// <summary>
  /// The single string type selects the name-based isInstanceOf overload rather than the one taking
  /// OdDAI_Entity.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{};
  /// <summary>
  /// Delegate signatures for the native callbacks, in slot order. Managed objects cross the
  /// boundary as IntPtr, strings and bools use default marshalling, and enums go as int; the
  /// parameter and return types must stay in line with the native callback table.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_1();
  public delegate void SwigDelegateDomainmodel_GeometricDimension_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricDimension_3();
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_5();
  public delegate void SwigDelegateDomainmodel_GeometricDimension_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_7();
  public delegate void SwigDelegateDomainmodel_GeometricDimension_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricDimension_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricDimension_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_11();
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricDimension_20();
  public delegate void SwigDelegateDomainmodel_GeometricDimension_21();
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricDimension_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricDimension_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricDimension_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricDimension_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricDimension_28();
  
}
}
