/*
 * Wraps a native modify-single-element object in a managed class and lets C# subclasses override
 * its virtual members. Each public call passes the held native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then throws any exception the native side left
 * pending. The parameterless constructor builds a delegate for each of the 29 callbacks that the
 * runtime type overrides. It hands all slots to the native object in one director_connect call and
 * keeps the delegates in fields. Native code then calls the SwigDirectorMethod members, which turn
 * raw pointers into wrappers, call the overridable member and send failures back as native errors.
 * Dispose releases an owned native object at most once and clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Holds two views of one native object. The base class gets the pointer returned by the upcast
    /// entry point, and swigCPtr keeps the pointer typed for this class, so every entry point named
    /// for this class is given swigCPtr.
    /// </summary>
    public class Domainmodel_ModifySingleElement : Domainmodel_DeltaChangeActivity {
        /// <summary>
        /// Native pointer for this class. It becomes IntPtr.Zero after Dispose. As a HandleRef it
        /// keeps this wrapper reachable for the length of each native call that receives it.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN stays null unless SwigDirectorConnect found an override for callback
        /// N. Holding the delegates in fields keeps them reachable while native code may still call
        /// through the function pointers made from them.
        /// </summary>
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_0 swigDelegate0;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_1 swigDelegate1;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_2 swigDelegate2;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_3 swigDelegate3;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_4 swigDelegate4;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_5 swigDelegate5;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_6 swigDelegate6;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_7 swigDelegate7;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_8 swigDelegate8;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_9 swigDelegate9;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_10 swigDelegate10;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_11 swigDelegate11;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_12 swigDelegate12;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_13 swigDelegate13;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_14 swigDelegate14;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_15 swigDelegate15;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_16 swigDelegate16;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_17 swigDelegate17;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_18 swigDelegate18;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_19 swigDelegate19;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_20 swigDelegate20;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_21 swigDelegate21;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_22 swigDelegate22;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_23 swigDelegate23;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_24 swigDelegate24;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_25 swigDelegate25;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_26 swigDelegate26;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_27 swigDelegate27;
        private Domainmodel_ModifySingleElement.SwigDelegateDomainmodel_ModifySingleElement_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer without creating a native object or connecting
        /// callbacks; cMemoryOwn decides whether Dispose deletes it. The same pointer goes through
        /// the upcast call for the base and, unchanged, into swigCPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ModifySingleElement(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives native entry points the pointer of obj. A null obj yields a HandleRef holding
        /// IntPtr.Zero, so callers pass a null native pointer instead of failing on obj.swigCPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ModifySingleElement obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under lock(this), so two concurrent calls cannot both reach the delete. Ownership
        /// is cleared before the delete and the handle is zeroed after it, so a second call finds
        /// IntPtr.Zero and goes straight to base.Dispose. A wrapper that never owned its pointer
        /// only has its handle cleared.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ModifySingleElement(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Runs on every call, including when the handle was already zero, so the base
                // class always gets its own Dispose(disposing).
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Fetches the class descriptor from native code without needing an instance, passing false
        /// as GetRXObject's second argument.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_desc(), false, true);
          // Native failures are not returned as values: the entry point marks an exception as
          // pending, and it is taken out and thrown here before ret is handed back. Every public
          // member in this class ends with this same check.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// If the runtime type overrides isA, the explicit entry point is used. A base.isA() from
        /// that override then reaches this class's native implementation instead of going back out
        /// through the callback to the override again. Otherwise the ordinary virtual entry point
        /// is used. Example: a plain instance takes the ordinary branch; a subclass overriding
        /// isA() takes the explicit one.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_isASwigExplicitDomainmodel_ModifySingleElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_isA(swigCPtr), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same override test as isA, with swigMethodTypes0. Only an override that takes
        /// exactly one OdRxClass switches to the explicit entry point.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_queryXSwigExplicitDomainmodel_ModifySingleElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static. It passes the entity's native pointer to the native initializer and needs no
        /// instance of this class.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a native instance in the given model and wraps it, passing true as GetRXObject's
        /// second argument where desc and isA pass false. This path does not call
        /// SwigDirectorConnect itself.
        /// </summary>
        public static Domainmodel_ModifySingleElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
          Domainmodel_ModifySingleElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ModifySingleElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Converts an OdRxObject to this type through the native cast entry point. What comes back
        /// for an object of another type is decided on the native side.
        /// </summary>
        public static Domainmodel_ModifySingleElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          Domainmodel_ModifySingleElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ModifySingleElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Builds a new Domainmodel_DeltaChangeManagementObjectSelect around the returned pointer
        /// on every call, passing true as its second constructor argument. Two calls therefore give
        /// two distinct wrapper objects.
        /// </summary>
        public Domainmodel_DeltaChangeManagementObjectSelect CurrentDesignObject() {
          Domainmodel_DeltaChangeManagementObjectSelect ret = new Domainmodel_DeltaChangeManagementObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_CurrentDesignObject(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Mirrors CurrentDesignObject through its own native entry point and, like it, returns a
        /// new wrapper on each call.
        /// </summary>
        public Domainmodel_DeltaChangeManagementObjectSelect PreviousDesignObject() {
          Domainmodel_DeltaChangeManagementObjectSelect ret = new Domainmodel_DeltaChangeManagementObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_PreviousDesignObject(swigCPtr), true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns (true for cMemoryOwn). It checks for
        /// a pending native error first and only then wires the callbacks. GetType() inside
        /// SwigDirectorConnect already reports the most derived class, so overrides in a subclass
        /// are found during construction.
        /// </summary>
        public Domainmodel_ModifySingleElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ModifySingleElement(), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // Runs only after the pending check has passed, so callbacks are connected only to a
          // native object whose creation reported no error.
          SwigDirectorConnect();
          // Comes after SwigDirectorConnect, so the delegate fields are already filled when this
          // object is handed to DelegateHolder.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction MemTransaction = MemManager.GetCurrentTransaction();
        }

        /// <summary>
        /// The override test uses swigMethodTypes17, a single string, so overriding another getAttr
        /// overload does not change the entry point. The native result is wrapped in a new
        /// OdRxValue with false as its second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_getAttrSwigExplicitDomainmodel_ModifySingleElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_getAttr(swigCPtr, attrName), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Takes the explicit entry point when the runtime type overrides the parameterless
        /// getInstanceType, in the same way as isA.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_getInstanceTypeSwigExplicitDomainmodel_ModifySingleElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_getInstanceType(swigCPtr), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Only the string-named overload is wrapped here. The test uses swigMethodTypes22 (string,
        /// OdRxValue), so overriding the OdDAI_ExplicitAttribute overload leaves this call on the
        /// ordinary entry point. The bool from the native call is returned unchanged.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_putAttrSwigExplicitDomainmodel_ModifySingleElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Tests by attribute name only; swigMethodTypes18 keeps an override of the OdDAI_Attribute
        /// overload from switching this call.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
          bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_testAttrSwigExplicitDomainmodel_ModifySingleElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_testAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Void counterpart of the pattern above. The branch picks one of two native calls, and the
        /// pending check still runs after either one.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_unsetAttrSwigExplicitDomainmodel_ModifySingleElement(swigCPtr, explicitAttrName);
          else
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_unsetAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper, so it can be asked about a native object
        /// before any wrapper for it exists. The string comes straight from native code.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_getRealClassName(ptr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Overload without a model. It calls a separate native entry point and, like the model
        /// overload, does not connect callbacks itself.
        /// </summary>
        public static Domainmodel_ModifySingleElement createObject() {
          Domainmodel_ModifySingleElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ModifySingleElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_createObject__SWIG_1(), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
            throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

      /// <summary>
      /// Fills swigDelegateN only for callbacks the runtime type overrides and leaves the rest
      /// null, then passes all 29 slots to native code in index order. Example: a subclass
      /// overriding only getAttr(string) gets swigDelegate17 set and 28 null slots. The argument
      /// order of director_connect must match the delegate numbering, because native code takes the
      /// slots by position.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ModifySingleElement_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ModifySingleElement_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ModifySingleElement_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ModifySingleElement_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ModifySingleElement_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ModifySingleElement_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ModifySingleElement_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ModifySingleElement_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ModifySingleElement_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ModifySingleElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ModifySingleElement_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ModifySingleElement_11(SwigDirectorMethodowningModel);
        // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
        // swigMethodTypes13 (OdDAI_Entity), so each gets its own slot. isKindOf, testAttr and
        // putAttr are split in the same way.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ModifySingleElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ModifySingleElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ModifySingleElement_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ModifySingleElement_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ModifySingleElement_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ModifySingleElement_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ModifySingleElement_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ModifySingleElement_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ModifySingleElement_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ModifySingleElement_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ModifySingleElement_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ModifySingleElement_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ModifySingleElement_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ModifySingleElement_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ModifySingleElement_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ModifySingleElement_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ModifySingleElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // One call passes every slot at once. It happens once per object, from the parameterless
        // constructor.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModifySingleElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Looks up methodName on the runtime type with exactly the given parameter types, public or
      /// not, instance only, and reports whether the declaring type is a strict subclass of this
      /// class. Example: for a plain Domainmodel_ModifySingleElement the isA found is declared here
      /// or higher, and IsSubclassOf is false for the class itself, so the result is false. For
      /// class D : Domainmodel_ModifySingleElement overriding isA, DeclaringType is D and the
      /// result is true.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ModifySingleElement));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Called from native code with a raw pointer. It wraps protocolClass, calls queryX so a
      /// subclass override runs, and returns the raw handle of the result.
      /// </summary>
      private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the raw handle of the OdRxClass that the runtime type's isA yields.
      /// </summary>
      private System.IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Void callbacks like this one report failure by forwarding the exception to native code.
      /// The OdError-family exceptions go through throw_native_OdError, and any other exception
      /// goes through throw_native_exception_string with its ToString text. The three specific
      /// catches come before System.Exception, so each exception takes the first handler that
      /// matches.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
        try {
          this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          // Only the text of an exception outside the OdError family crosses to native code; its
          // type is not passed.
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// The result of drawableType is cast to int because the slot 3 delegate returns int.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }

      /// <summary>
      /// Called through the OdGiDrawable view of this object; the bool goes back to native code as
      /// it is.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// Callbacks that return a value follow each forwarding call with throw;. C# needs every path
      /// of a non-void method to return or throw, and if the forwarding call does return, the
      /// managed exception is rethrown.
      /// </summary>
      private System.IntPtr SwigDirectorMethodid() {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
          throw;
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
          throw;
        }
      }

      /// <summary>
      /// Wraps pGsNode as an OdGsCache and hands it to setGsNode. Errors follow the void pattern of
      /// SwigDirectorMethodcopyFrom, with no rethrow.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
          {
            DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
          {
            DOMAINMODEL_Globals.throw_native_OdError(otherinput);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
          {
            DOMAINMODEL_Globals.throw_native_OdError(error);
          }
          catch (System.Exception se)
          {
            DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
          }      
      }

      /// <summary>
      /// Returns the raw handle of the cache object that gsNode yields on the OdGiDrawable view.
      /// </summary>
      private System.IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Wraps arg0 as an OdGiViewportDraw for subViewportDraw. Errors are forwarded without a
      /// rethrow, because the method is void.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
        try {
          this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// Wraps vd the same way as in SwigDirectorMethodsubViewportDraw and passes the uint result
      /// back unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the raw handle of the model that owningModel reports for this object through its
      /// OdDAI_OdDAIObjectSDAI view.
      /// </summary>
      private System.IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }

      /// <summary>
      /// Name-based overload; native code reaches it through slot 12.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }

      /// <summary>
      /// Entity-definition overload; native code reaches it through slot 13. The pointer is wrapped
      /// as OdDAI_Entity with false as GetRXObject's second argument.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Name-based isKindOf, reached through slot 14.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }

      /// <summary>
      /// Entity-definition isKindOf, reached through slot 15, with the same wrapping as
      /// SwigDirectorMethodisInstanceOf__SWIG_1.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Returns the raw handle of the entity that getInstanceType yields.
      /// </summary>
      private System.IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }

      /// <summary>
      /// Returns the raw handle of the OdRxValue that getAttr yields. Errors are forwarded and then
      /// rethrown, as in SwigDirectorMethodid.
      /// </summary>
      private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
          throw;
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
          throw;
        }
      }

      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }

      /// <summary>
      /// Unlike most callbacks here, this one builds the attribute wrapper with true as
      /// GetRXObject's second argument, as SwigDirectorMethodputAttr__SWIG_1 does for its explicit
      /// attribute.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }

      /// <summary>
      /// Runs setInverseCounterParts with the void error pattern; nothing is returned to native
      /// code.
      /// </summary>
      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          setInverseCounterParts();
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// Runs resetInverseCounterParts with the same void error pattern as
      /// SwigDirectorMethodsetInverseCounterParts.
      /// </summary>
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          resetInverseCounterParts();
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// Wraps val in a new OdRxValue with false as its second argument and calls the string
      /// overload of putAttr, so an override of putAttr(string, OdRxValue) runs. The bool result
      /// goes back to native code as it is.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Calls the OdDAI_ExplicitAttribute overload of putAttr, which is reached through slot 23
      /// and not through the string overload's slot 22.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Calls unsetAttr virtually. If the runtime type overrides it, the override decides whether
      /// to call base.unsetAttr, which then takes the explicit native entry point.
      /// </summary>
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          unsetAttr(explicitAttrName);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// The result of comparedToLateImpl is cast to int to match the slot 25 delegate.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Wraps otherInstance as an OdDAI_ApplicationInstance for copyFromLateImpl and uses the void
      /// error pattern.
      /// </summary>
      private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
        try {
          copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
        }
      }

      /// <summary>
      /// Wraps otherInstance the same way and returns copyFromEarlyImpl's bool without any
      /// exception handling.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Returns the raw handle of the key collection from getDynamicAttributesKeyData. Errors are
      /// forwarded and rethrown, as in the other value-returning callbacks.
      /// </summary>
      private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        try {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(emptyinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherinput)
        {
          DOMAINMODEL_Globals.throw_native_OdError(otherinput);
          throw;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DOMAINMODEL_Globals.throw_native_OdError(error);
          throw;
        }
        catch (System.Exception se)
        {
          DOMAINMODEL_Globals.throw_native_exception_string(se.ToString());
          throw;
        }
      }

      /// <summary>
      /// Delegate types numbered 0 to 28, one per callback slot. Each signature matches its
      /// SwigDirectorMethod member, with IntPtr for objects and int where an enum result is cast.
      /// Number N here, swigDelegateN, swigMethodTypesN and the N-th delegate argument of
      /// director_connect must all refer to the same callback.
      /// </summary>
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_0(System.IntPtr protocolClass);
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_1();
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_2(System.IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_ModifySingleElement_3();
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_4();
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_5();
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_6(System.IntPtr pGsNode);
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_7();
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_8(System.IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ModifySingleElement_9(System.IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_ModifySingleElement_10();
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_11();
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_13(System.IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_15(System.IntPtr entityDef);
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_16();
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_19(System.IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_20();
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_21();
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_22(string explicitAttrName, System.IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_23(System.IntPtr explicitAttr, System.IntPtr val);
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ModifySingleElement_25(System.IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ModifySingleElement_26(System.IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ModifySingleElement_27(System.IntPtr otherInstance);
      public delegate System.IntPtr SwigDelegateDomainmodel_ModifySingleElement_28();

      /// <summary>
      /// Exact parameter lists for the override test. They are static, so all instances share them.
      /// An empty array matches only the parameterless overload. Pairs 12/13, 14/15, 18/19 and
      /// 22/23 share a method name and differ only here.
      /// </summary>
      private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
      private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
      private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
      private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
      private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
      private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
      private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
      private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
      private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  }
}
