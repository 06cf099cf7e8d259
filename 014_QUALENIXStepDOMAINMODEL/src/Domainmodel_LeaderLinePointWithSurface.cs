/*
 * Wraps a native leader-line point, a kind of Cartesian point that also holds an associated
 * surface id and an applied-symbol enum, and forwards each call through DOMAINMODEL_GlobalsPINVOKE
 * before rethrowing any exception the native side recorded. An instance either wraps an existing
 * native pointer or is created fresh by the parameterless constructor, which owns the new native
 * object and then registers callback delegates on it. Overridable members cross the boundary in
 * both directions: outward calls switch to an explicit native entry when a managed subclass
 * overrides the member, and inward calls arrive through the delegates built in
 * SwigDirectorConnect. Those delegates unwrap pointers, call the managed virtual member and return
 * a raw handle. Native memory is freed in Dispose, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;

    /// <summary>
    /// Data lives in the unmanaged object. The wrapper keeps only its pointer, the ownership flag
    /// inherited from its base, and the callback delegates that let native code reach managed
    /// overrides.
    /// </summary>
    public class Domainmodel_LeaderLinePointWithSurface : Domainmodel_CartesianPoint {
        /// <summary>
        /// Pointer to the native object as this class's own type. It may differ from the pointer
        /// the base class holds, which went through the upcast call. getCPtr hands it to other
        /// native calls, and Dispose resets it to zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One field per callback slot, numbered 0 to 28 to match swigMethodTypes0 to
        /// swigMethodTypes28. A slot is filled only when a managed subclass overrides that member.
        /// Native code keeps only a function pointer made from the delegate, so the field is what
        /// keeps the delegate reachable by the garbage collector while this wrapper lives.
        /// </summary>
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_0 swigDelegate0;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_1 swigDelegate1;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_2 swigDelegate2;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_3 swigDelegate3;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_4 swigDelegate4;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_5 swigDelegate5;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_6 swigDelegate6;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_7 swigDelegate7;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_8 swigDelegate8;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_9 swigDelegate9;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_10 swigDelegate10;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_11 swigDelegate11;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_12 swigDelegate12;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_13 swigDelegate13;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_14 swigDelegate14;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_15 swigDelegate15;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_16 swigDelegate16;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_17 swigDelegate17;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_18 swigDelegate18;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_19 swigDelegate19;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_20 swigDelegate20;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_21 swigDelegate21;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_22 swigDelegate22;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_23 swigDelegate23;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_24 swigDelegate24;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_25 swigDelegate25;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_26 swigDelegate26;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_27 swigDelegate27;
        private Domainmodel_LeaderLinePointWithSurface.SwigDelegateDomainmodel_LeaderLinePointWithSurface_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer without creating anything. The base class gets the
        /// pointer returned by the upcast call, while swigCPtr keeps cPtr unchanged for calls that
        /// expect this class's native type. cMemoryOwn decides whether Dispose deletes the native
        /// object. This path does not call SwigDirectorConnect; only the parameterless constructor
        /// does.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_LeaderLinePointWithSurface(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          }

          /// <summary>
          /// A null wrapper maps to a zero handle, so passing null to a native call sends a null
          /// pointer instead of failing in managed code.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LeaderLinePointWithSurface obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
          }

          /// <summary>
          /// Runs under a lock on this object, so two threads disposing together cannot both reach
          /// the delete. The ownership flag is cleared before the delete call, so a repeated
          /// Dispose never deletes twice. The handle is then zeroed so the outer check fails on
          /// later calls. base.Dispose runs in every case, including when the handle was already
          /// zero.
          /// </summary>
          protected override void Dispose(bool disposing) {
            lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LeaderLinePointWithSurface(swigCPtr);
              }
              swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Static, so the native class descriptor for this entity type is available without an
        /// instance.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_desc(), false, true);
            // Native code records an exception instead of throwing it across the call boundary.
            // Checking Pending right after the call and rethrowing turns it into a managed
            // exception. Most native calls in this class are followed by this same check.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass overrides isA, an ordinary native virtual call would route
        /// straight back into that override. The explicit entry runs this class's native
        /// implementation instead, so base.isA() inside an override does not loop. Without an
        /// override, the ordinary virtual entry is used. queryX, getAttr, getInstanceType, putAttr,
        /// testAttr and unsetAttr choose between the two entries in the same way.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_isASwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The reflection check uses swigMethodTypes0, so only an override taking exactly one
        /// OdRxClass counts. A null protocolClass reaches native code as a zero pointer.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_queryXSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: hands the entity definition to this type's native initializer and returns
        /// nothing.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_initEntity(OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates the native object inside the given model and wraps the returned pointer. A null
        /// model is passed on as a zero pointer.
        /// </summary>
        public static Domainmodel_LeaderLinePointWithSurface createObject(OdDAI_Model model) {
            Domainmodel_LeaderLinePointWithSurface ret = Helpers.GetRXObject<Domainmodel_LeaderLinePointWithSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The type conversion happens natively. GetRXObject wraps whatever pointer comes back, and
        /// a null pObj is sent as a zero pointer.
        /// </summary>
        public static Domainmodel_LeaderLinePointWithSurface cast(OdRxObject pObj) {
            Domainmodel_LeaderLinePointWithSurface ret = Helpers.GetRXObject<Domainmodel_LeaderLinePointWithSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns an object id wrapper around the native result, not the surface object itself.
        /// </summary>
        public OdDAIObjectId getAssociatedSurface() {
            OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getAssociatedSurface(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The id crosses as its native pointer, and a null id becomes a zero pointer.
        /// </summary>
        public void setAssociatedSurface(OdDAIObjectId AssociatedSurface) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_setAssociatedSurface(swigCPtr, OdDAIObjectId.getCPtr(AssociatedSurface));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native value arrives as an int and is cast to the enum without any range check. An
        /// int that matches no named member therefore comes back as that raw number: 99 yields
        /// (Domainmodel_LeaderLinePointSymbolEnum)99.
        /// </summary>
        public Domainmodel_LeaderLinePointSymbolEnum getSymbolApplied() {
            int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getSymbolApplied(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (Domainmodel_LeaderLinePointSymbolEnum)ret;
        }

        /// <summary>
        /// Sends the enum's underlying int unchanged, including values that have no named member.
        /// </summary>
        public void setSymbolApplied(Domainmodel_LeaderLinePointSymbolEnum SymbolApplied) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_setSymbolApplied(swigCPtr, (int)SymbolApplied);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The order of steps matters. The chained constructor first creates the native object and
        /// sets swigCPtr with ownership, so SwigDirectorConnect has a valid pointer to register
        /// callbacks on. The pending-exception check comes before that, so a failed creation throws
        /// before anything is connected. OnHoldSwigDirectorDelegates then receives this object with
        /// its delegate fields already set.
        /// </summary>
        public Domainmodel_LeaderLinePointWithSurface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LeaderLinePointWithSurface(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// The reflection check uses slot 17, the string overload. Overriding some other getAttr
        /// overload does not move this call to the explicit entry.
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getAttrSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdDAI_Entity getInstanceType() {
            OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getInstanceTypeSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Checked against swigMethodTypes22, the (string, OdRxValue) overload. An override of only
        /// the (OdDAI_ExplicitAttribute, OdRxValue) overload leaves this call on the ordinary
        /// virtual entry.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val) {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_putAttrSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Checked against slot 18, the string overload. The OdDAI_Attribute overload has its own
        /// slot, 19.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_testAttrSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing, so the choice between the explicit and virtual entries is an if/else
        /// statement rather than a conditional expression.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_unsetAttrSwigExplicitDomainmodel_LeaderLinePointWithSurface(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper and returns the class name the native side
        /// reports for it.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The overload without a model calls a separate native entry from createObject(model).
        /// </summary>
        public static Domainmodel_LeaderLinePointWithSurface createObject() {
            Domainmodel_LeaderLinePointWithSurface ret = Helpers.GetRXObject<Domainmodel_LeaderLinePointWithSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a delegate for each slot whose member a managed subclass overrides and leaves the
        /// other slots null. It then hands all 29 slots to the native object, in slot order, in a
        /// single call. The slot number must line up across the delegate type, the swigMethodTypes
        /// array, the field and this argument list; shifting one would route a native callback to
        /// the wrong managed member. For a plain instance of this class no member is overridden, so
        /// every slot stays null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_11(SwigDirectorMethodowningModel);
            // isInstanceOf has two overloads, one by name and one by entity definition, and
            // isKindOf has the same pair. Each overload gets its own slot and type list, so
            // overriding one does not connect the other.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_22(SwigDirectorMethodputAttr);
            // The second putAttr overload has its own slot, 23, so it is connected independently
            // of the string-named overload in slot 22.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_LeaderLinePointWithSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointWithSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Finds the instance method, public or not, with this name and exactly these parameter
        /// types on the runtime type, then reports whether a class below this one declared it.
        /// IsSubclassOf is false when a type is compared with itself, so a member declared here or
        /// in a base class gives false. Example: for class Sub :
        /// Domainmodel_LeaderLinePointWithSurface overriding isA, the lookup returns Sub.isA,
        /// DeclaringType is Sub, and the result is true. The lookup runs on every call that makes
        /// this choice.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_LeaderLinePointWithSurface));
        }

        /// <summary>
        /// Parameter types used to find the exact overload by reflection. It is static because it
        /// depends only on the member's signature, and its number matches the callback slot.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
        /// <summary>
        /// Called from native code. It wraps the incoming pointer, runs the managed queryX
        /// (possibly an override) and returns the raw handle of the result. A null result becomes a
        /// zero pointer through getCPtr.
        /// </summary>
        private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
          return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
        /// <summary>
        /// Returns the native handle of whatever class descriptor the managed isA gives.
        /// </summary>
        private System.IntPtr SwigDirectorMethodisA() {
          return OdRxClass.getCPtr(isA()).Handle;
        }

        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
        /// <summary>
        /// Exceptions from the managed copyFrom are caught so they do not travel into native code.
        /// The three OdError kinds are reported with their error object, and anything else is
        /// reported as the text from ToString. Catches run from specific to general. After
        /// reporting, the method returns normally.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
          try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
        /// <summary>
        /// The managed enum result is cast to int to fit the native signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)((OdGiDrawable)this).drawableType();
        }

        private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
        private bool SwigDirectorMethodisPersistent() {
          return ((OdGiDrawable)this).isPersistent();
        }

        private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
        /// <summary>
        /// The body is a lambda invoked at once. A value-returning lambda must return or throw on
        /// every path, so each catch rethrows after reporting the exception to the native side.
        /// </summary>
        private System.IntPtr SwigDirectorMethodid() {
          return new System.Func<System.IntPtr>(() => {
                    try {
              System.Runtime.InteropServices.HandleRef retValue = OdDbStub.getCPtr(((OdGiDrawable)this).id());
              return retValue.Handle;
            }
            catch (OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
              } // END OF FUNC
            )(); 
        }

        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
        /// <summary>
        /// Same catch-and-report handling as the copyFrom callback, applied to setGsNode reached
        /// through the OdGiDrawable type.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
          try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
        /// <summary>
        /// Returns the cache's native handle, or zero for a null cache. Unlike setGsNode, this
        /// callback has no exception handling.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgsNode() {
          return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
        }

        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
        /// <summary>
        /// Calls this.subViewportDraw directly, not through the OdGiDrawable cast that its
        /// neighbours use, and applies the same catch-and-report handling.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
          try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
        /// <summary>
        /// Wraps the viewport pointer and returns the managed flags unchanged as uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
          return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
        }

        private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return ((OdGiDrawable)this).subRegenSupportFlags();
        }

        private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
        /// <summary>
        /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's
        /// native handle, which is zero for a null model.
        /// </summary>
        private System.IntPtr SwigDirectorMethodowningModel() {
          return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
        /// <summary>
        /// The by-name overload: the string is passed straight through, with no pointer unwrapping.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
        /// <summary>
        /// The by-definition overload: the entity pointer is wrapped before the managed call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
          return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
        private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
          return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private System.IntPtr SwigDirectorMethodgetInstanceType() {
          return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
        /// <summary>
        /// Uses the same invoke-at-once lambda as the id callback, so every path returns a handle
        /// or rethrows after reporting.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new System.Func<System.IntPtr>(() => {
                    try {
              System.Runtime.InteropServices.HandleRef retValue = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
              return retValue.Handle;
            }
            catch (OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
              } // END OF FUNC
            )(); 
        }

        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
        /// <summary>
        /// The string overload of testAttr. Its result is returned as is, with no exception
        /// handling.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
        /// <summary>
        /// Unlike most callbacks here, it wraps the attribute with true as the second GetRXObject
        /// argument. putAttr__SWIG_1 does the same.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
          return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }

        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        /// <summary>
        /// Parameterless callback with the same catch-and-report handling as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
      setInverseCounterParts();
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        /// <summary>
        /// Same shape as the setInverseCounterParts callback, calling resetInverseCounterParts
        /// instead.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
      resetInverseCounterParts();
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
        /// <summary>
        /// Wraps the native value pointer in a new OdRxValue with false as its second argument and
        /// returns the managed result unchanged.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
          return putAttr(explicitAttrName, new OdRxValue(val, false));
        }

        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
        /// <summary>
        /// Wraps both pointers and calls the managed putAttr overload that takes an explicit
        /// attribute.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
          return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
        }

        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        /// <summary>
        /// The result is void, so exceptions are reported to the native side and the method then
        /// returns normally.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
      unsetAttr(explicitAttrName);
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
        /// <summary>
        /// The comparison result is cast to int to fit the native signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
          return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
        /// <summary>
        /// Wraps the other instance and applies the same catch-and-report handling as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
          try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
        /// <summary>
        /// Returns the managed bool as is, with no exception handling.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
          return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
        /// <summary>
        /// Uses the invoke-at-once lambda, returning the native handle of the key collection, or
        /// zero for null, or rethrowing after reporting.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new System.Func<System.IntPtr>(() => {
                    try {
              System.Runtime.InteropServices.HandleRef retValue = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return retValue.Handle;
            }
            catch (OdEdEmptyInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdEdOtherInput e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (OdError e) {
              DOMAINMODEL_Globals.throw_native_OdError(e);
              throw e;
            }
            catch (System.Exception e) {
              DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
              } // END OF FUNC
            )(); 
        }

        /// <summary>
        /// These signatures match the native callback table. Managed wrapper parameters and results
        /// cross as IntPtr, strings stay strings, and enum results cross as int. Delegate type N is
        /// built in SwigDirectorConnect for the member checked with swigMethodTypesN.
        /// </summary>
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_0(System.IntPtr protocolClass);
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_1();
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_2(System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_LeaderLinePointWithSurface_3();
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_4();
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_5();
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_6(System.IntPtr pGsNode);
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_7();
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_8(System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_LeaderLinePointWithSurface_9(System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_LeaderLinePointWithSurface_10();
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_11();
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_13(System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_15(System.IntPtr entityDef);
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_16();
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_19(System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_20();
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_21();
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_22(string explicitAttrName, System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_23(System.IntPtr explicitAttr, System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_LeaderLinePointWithSurface_25(System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_LeaderLinePointWithSurface_26(System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_LeaderLinePointWithSurface_27(System.IntPtr otherInstance);
        public delegate System.IntPtr SwigDelegateDomainmodel_LeaderLinePointWithSurface_28();

    }
}
