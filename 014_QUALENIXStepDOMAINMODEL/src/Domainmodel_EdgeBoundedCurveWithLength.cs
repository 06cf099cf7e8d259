/*
 * Wraps a native domain-model edge object that holds start, end and geometry references, and
 * reaches its native counterpart through P/Invoke calls on DOMAINMODEL_GlobalsPINVOKE. After its
 * native call, each public wrapper method checks SWIGPendingException, so an error recorded on the
 * native side is rethrown in managed code right away. An instance either wraps an existing
 * pointer, with ownership chosen by the caller, or comes from the default constructor, which
 * creates a native object and registers callback delegates so native virtual calls can reach C#
 * overrides. A reflection test decides for each virtual method whether a subclass overrides it;
 * only those methods get a delegate, and the same test picks which native entry isA, queryX and
 * getInstanceType call.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    /// <summary>
    /// Managed proxy for one native edge. Its state is the native pointer plus the ownership flag
    /// kept by the base class, and the director delegates below are set only when the default
    /// constructor ran.
    /// </summary>
    public class Domainmodel_EdgeBoundedCurveWithLength : Domainmodel_EdgeCurve {
        /// <summary>
        /// Pointer to the native object as this class sees it. Dispose sets it to IntPtr.Zero, and
        /// getCPtr hands it to native calls that take this type.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn tells whether Dispose deletes the native
        /// object. This path does not connect director callbacks, so a subclass built this way gets
        /// no native calls routed into its overrides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_EdgeBoundedCurveWithLength(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base class gets the pointer returned by the upcast call, while this field keeps
            // cPtr as given. Each level therefore uses the address that matches its own native
            // type.
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Static so that it also accepts null. A null argument yields a handle around IntPtr.Zero
        /// instead of throwing, which is how a missing object is passed to native code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_EdgeBoundedCurveWithLength obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Frees the native object only when this wrapper owns it, and always ends by running the
        /// base Dispose. Locking on the instance keeps two threads from both seeing a non-zero
        /// handle and deleting the same native object twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed or never wrapped anything,
                // so the native delete is skipped. The base Dispose still runs.
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete call. A second Dispose,
                        // or one reentered from the base class, then cannot issue another delete
                        // for the same pointer.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeBoundedCurveWithLength(swigCPtr);
                    }
                    // The handle is zeroed even when the object was not owned. Later calls then
                    // pass a null pointer instead of an address that another owner may already
                    // have freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the native class descriptor for this type without needing an instance. desc, isA
        /// and queryX pass false as the second GetRXObject argument, where createObject and cast
        /// pass true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_desc(), false, true);
        // The native side records an exception instead of throwing across the boundary. This check
        // turns it into a managed exception before the result is handed to the caller.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the reflection test from SwigDerivedClassHasMethod. When a subclass overrides isA,
        /// the explicitly qualified native entry is called, so a base call from that override
        /// reaches this class's native implementation. Dispatching virtually would route back into
        /// the override. When there is no override, the ordinary virtual entry is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_isASwigExplicitDomainmodel_EdgeBoundedCurveWithLength(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_isA(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch choice as isA, keyed on the queryX overload that takes one OdRxClass. A
        /// null protocolClass is passed to native code as a zero pointer through OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_queryXSwigExplicitDomainmodel_EdgeBoundedCurveWithLength(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static call that hands an entity definition to the native initialisation routine for
        /// this type. It returns nothing, and a native failure reaches the caller only through the
        /// pending-exception check.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native instance inside the given model and wraps it. The second GetRXObject
        /// argument here is true, as in cast and the parameterless createObject.
        /// </summary>
        public static Domainmodel_EdgeBoundedCurveWithLength createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        Domainmodel_EdgeBoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a general OdRxObject to this type through the native cast routine. What comes
        /// back for an object of another type is decided by native code and GetRXObject.
        /// </summary>
        public static Domainmodel_EdgeBoundedCurveWithLength cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_EdgeBoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each accessor below wraps the returned native id with cMemoryOwn false. Disposing the
        /// returned OdDAIObjectId therefore does not free native memory.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeEnd() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getEdgeEnd(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the id's native handle through OdDAIObjectId.getCPtr. Only the handle is sent;
        /// the managed wrapper is not kept by this object.
        /// </summary>
        public void setEdgeEnd(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeEnd) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_setEdgeEnd(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeEnd));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the geometry reference in the same way as getEdgeEnd, wrapping the id without
        /// taking ownership.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeGeometry() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getEdgeGeometry(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the geometry reference by handle; the pending-exception check rethrows any native
        /// rejection.
        /// </summary>
        public void setEdgeGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeGeometry) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_setEdgeGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeGeometry));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the start reference, wrapping the id with cMemoryOwn false like the other getters.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeStart() {
        QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getEdgeStart(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the start reference; it follows the same pattern as setEdgeEnd and
        /// setEdgeGeometry.
        /// </summary>
        public void setEdgeStart(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeStart) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_setEdgeStart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeStart));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native object that this wrapper owns, since true is passed as cMemoryOwn. The
        /// chained constructor has already set swigCPtr when the body runs, and SwigDirectorConnect
        /// needs it.
        /// </summary>
        public Domainmodel_EdgeBoundedCurveWithLength() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeBoundedCurveWithLength(), true) {
        // Checked before the delegates are connected, so a failed native construction stops here
        // and no callbacks are registered.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Runs on every default construction, including through subclasses. Because
            // this.GetType() is the runtime type, a subclass's overrides are detected here.
            SwigDirectorConnect();
          // Hands this instance to DelegateHolder right after the callbacks are connected.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            // The transaction returned here is not stored. Only the call itself takes effect.
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Same override test and explicit-versus-virtual choice as isA, keyed on the parameterless
        /// getInstanceType signature in swigMethodTypes16.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getInstanceTypeSwigExplicitDomainmodel_EdgeBoundedCurveWithLength(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getInstanceType(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks native code for the class name of the object at ptr, which may be a more derived
        /// type than this wrapper. The pointer is passed raw, not as a HandleRef.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parameterless overload that creates a native instance not tied to a model argument. It
        /// maps to the _SWIG_1 native entry, while the model overload maps to _SWIG_0.
        /// </summary>
        public static Domainmodel_EdgeBoundedCurveWithLength createObject() {
        Domainmodel_EdgeBoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeBoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// These 29 fields, numbered 0 to 28, hold the callbacks passed to native code. Keeping
        /// them in fields keeps each delegate reachable for as long as this wrapper lives, so the
        /// garbage collector does not reclaim one native code may still call. A field stays null
        /// when its method is not overridden.
        /// </summary>
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_0 swigDelegate0;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_1 swigDelegate1;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_2 swigDelegate2;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_3 swigDelegate3;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_4 swigDelegate4;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_5 swigDelegate5;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_6 swigDelegate6;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_7 swigDelegate7;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_8 swigDelegate8;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_9 swigDelegate9;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_10 swigDelegate10;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_11 swigDelegate11;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_12 swigDelegate12;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_13 swigDelegate13;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_14 swigDelegate14;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_15 swigDelegate15;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_16 swigDelegate16;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_17 swigDelegate17;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_18 swigDelegate18;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_19 swigDelegate19;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_20 swigDelegate20;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_21 swigDelegate21;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_22 swigDelegate22;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_23 swigDelegate23;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_24 swigDelegate24;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_25 swigDelegate25;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_26 swigDelegate26;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_27 swigDelegate27;
        private SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_28 swigDelegate28;
        /// <summary>
        /// For each of the 29 virtual methods, it creates a delegate only when the runtime type
        /// overrides that method. It then passes all 29 to native code in one call, with null in
        /// the slots that have no override. The numbering of delegate fields, delegate types and
        /// swigMethodTypes arrays must stay aligned, because the connect call takes the delegates
        /// by position.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_11(SwigDirectorMethodowningModel);
          // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. The separate
          // type arrays and delegate slots let an override of just one overload be detected on its
          // own.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // This single call registers the whole set. Passing a null delegate leaves that slot
          // with the native implementation.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBoundedCurveWithLength_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Returns true only when the method matching the exact name and parameter types is
        /// declared in a class derived from this one. Example: for a subclass that overrides isA(),
        /// DeclaringType is that subclass and the result is true. For a plain instance, isA is
        /// declared here, and IsSubclassOf returns false for the class itself. A method inherited
        /// from a base, such as copyFrom, also gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // The search covers public and non-public instance members. The exact Type[] selects one
          // overload, and an empty array matches the parameterless form.
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeBoundedCurveWithLength));
          return hasDerivedMethod;
        }

        /// <summary>
        /// The director methods below run when native code calls a virtual method that a subclass
        /// overrides. Each one wraps the incoming native pointers as managed objects, calls the
        /// virtual member so that the override runs, and returns a native handle or a plain value.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          // An override that returns null yields a zero handle through getCPtr. Exceptions from
          // the override are not caught in this method.
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch everything raised by the override and forward it with
        /// throw_native_OdError or throw_native_exception_string. Catch order puts the two input
        /// exceptions before OdError and System.Exception last, since a more general clause placed
        /// earlier would capture them.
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
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        /// <summary>
        /// The enum result is cast to int because the delegate signature carries it as a plain
        /// integer.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        private IntPtr SwigDirectorMethodid() {
          // The lambda lets a value-returning callback use the same try/catch forwarding as the
          // void ones. After the error is forwarded, throw e leaves the lambda with no return
          // value, because each path must end in a return or a throw.
          return new System.Func<IntPtr>(() => { try {HandleRef retHandle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return retHandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }

        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        /// <summary>
        /// Converts the override's cache object to a raw handle; null becomes IntPtr.Zero through
        /// getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        /// <summary>
        /// Unlike subViewportDraw, this value-returning callback has no try/catch, so exceptions
        /// from the override are not forwarded to native code here.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the handle of the model from the override; a null model gives IntPtr.Zero.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }

        /// <summary>
        /// Both isInstanceOf forms reach the same-named overloads. The string form gets the
        /// marshalled name, and this form wraps the entity pointer with false as the second
        /// GetRXObject argument.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Follows the lambda pattern of SwigDirectorMethodid. The returned OdRxValue is passed
        /// back as its native handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new System.Func<IntPtr>(() => { try {HandleRef retHandle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return retHandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
          // This wrapper and the one in putAttr__SWIG_1 pass true as the second GetRXObject
          // argument, where the other callbacks pass false.
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
          // The incoming value is wrapped with cMemoryOwn false, so disposing it in the override
          // does not free the native value.
          return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
          // The explicit attribute is wrapped like the attribute in testAttr__SWIG_1, and the
          // value like the one in the string overload.
          return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        /// <summary>
        /// The comparison result is cast to int for the native delegate signature, as drawableType
        /// is.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
          return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
        }

        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
          // Returns the override's boolean directly; this callback, like the other value-returning
          // ones without a lambda, does not catch exceptions.
          return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          // Uses the same lambda forwarding as getAttr. It returns the handle of the attribute key
          // collection, or zero if the override returns null.
          return new System.Func<IntPtr>(() => { try {HandleRef retHandle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return retHandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }  catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }

        /// <summary>
        /// The parameter signatures used by SwigDerivedClassHasMethod, one per delegate slot and
        /// with the same index. An empty array stands for a parameterless method, so changing a
        /// virtual method's parameters here changes whether its override is detected.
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
        /// Slots 12 and 13, and likewise 14 and 15, differ only in taking a string or an
        /// OdDAI_Entity. That difference is what tells the two overloads apart during reflection.
        /// </summary>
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
        /// <summary>
        /// Two-element arrays must list the parameter types in declaration order, or GetMethod
        /// finds no match.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };

        /// <summary>
        /// Delegate types that native code calls back through. Managed objects cross as IntPtr
        /// handles, and strings and primitive values are marshalled directly. Each signature must
        /// match its SwigDirectorMethod target and the order used by director_connect.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_1();
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_3();
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_4();
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_5();
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_7();
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_10();
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_11();
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_16();
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_20();
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_21();
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_EdgeBoundedCurveWithLength_28();
    }
}
