/*
 * Wraps a native breakdown-context entity in a managed class, so callers can read and write its
 * attributes and subclasses can replace some of its virtual behaviour. Each public method passes
 * the stored native handle to a matching entry in DOMAINMODEL_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. The parameterless constructor creates a native object
 * and takes ownership of it. It then connects callback delegates only for those virtual methods a
 * subclass overrides, found by reflection against the swigMethodTypes parameter lists. Native code
 * calls back through those delegates into the SwigDirectorMethod handlers, which wrap raw
 * pointers, run managed code and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using GC = System.GC;
    using HandleRef = System.Runtime.InteropServices.HandleRef;
    using IEditorBrowsable = System.ComponentModel.EditorBrowsableAttribute;
    using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;

    public class Domainmodel_BreakdownContext : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer for this object, held in a HandleRef so the wrapper stays reachable for
        /// the whole of each P/Invoke call that receives it. Dispose resets it to a zero handle,
        /// and later calls then pass a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// There is one field per callback slot, numbered 0 to 28 in the order they are passed to
        /// director_connect. A slot stays null unless the runtime type overrides the matching
        /// method. Keeping the delegate in a field ties its lifetime to this object. Native code
        /// may call the marshalled function pointer at any time after connection, and a collected
        /// delegate would leave that pointer dangling.
        /// </summary>
        private SwigDelegateDomainmodel_BreakdownContext_0 swigDelegate0;
        private SwigDelegateDomainmodel_BreakdownContext_1 swigDelegate1;
        private SwigDelegateDomainmodel_BreakdownContext_2 swigDelegate2;
        private SwigDelegateDomainmodel_BreakdownContext_3 swigDelegate3;
        private SwigDelegateDomainmodel_BreakdownContext_4 swigDelegate4;
        private SwigDelegateDomainmodel_BreakdownContext_5 swigDelegate5;
        private SwigDelegateDomainmodel_BreakdownContext_6 swigDelegate6;
        private SwigDelegateDomainmodel_BreakdownContext_7 swigDelegate7;
        private SwigDelegateDomainmodel_BreakdownContext_8 swigDelegate8;
        private SwigDelegateDomainmodel_BreakdownContext_9 swigDelegate9;
        private SwigDelegateDomainmodel_BreakdownContext_10 swigDelegate10;
        private SwigDelegateDomainmodel_BreakdownContext_11 swigDelegate11;
        private SwigDelegateDomainmodel_BreakdownContext_12 swigDelegate12;
        private SwigDelegateDomainmodel_BreakdownContext_13 swigDelegate13;
        private SwigDelegateDomainmodel_BreakdownContext_14 swigDelegate14;
        private SwigDelegateDomainmodel_BreakdownContext_15 swigDelegate15;
        private SwigDelegateDomainmodel_BreakdownContext_16 swigDelegate16;
        private SwigDelegateDomainmodel_BreakdownContext_17 swigDelegate17;
        private SwigDelegateDomainmodel_BreakdownContext_18 swigDelegate18;
        private SwigDelegateDomainmodel_BreakdownContext_19 swigDelegate19;
        private SwigDelegateDomainmodel_BreakdownContext_20 swigDelegate20;
        private SwigDelegateDomainmodel_BreakdownContext_21 swigDelegate21;
        private SwigDelegateDomainmodel_BreakdownContext_22 swigDelegate22;
        private SwigDelegateDomainmodel_BreakdownContext_23 swigDelegate23;
        private SwigDelegateDomainmodel_BreakdownContext_24 swigDelegate24;
        private SwigDelegateDomainmodel_BreakdownContext_25 swigDelegate25;
        private SwigDelegateDomainmodel_BreakdownContext_26 swigDelegate26;
        private SwigDelegateDomainmodel_BreakdownContext_27 swigDelegate27;
        private SwigDelegateDomainmodel_BreakdownContext_28 swigDelegate28;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_BreakdownContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base constructor receives the upcast pointer, while this field keeps the pointer
            // exactly as passed in. This class's own native entries are called with that unchanged
            // pointer.
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_BreakdownContext obj) {
            // A null wrapper maps to a zero handle, so native entries receive a null pointer
            // instead of a managed exception being raised here.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The body runs under a lock on this object, so two concurrent Dispose calls cannot both
        /// see a non-zero handle and both delete the native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object. A wrapper built with
                    // cMemoryOwn false just forgets the pointer and leaves the native object
                    // alive.
                    if (swigCMemOwn) {
                        // Ownership is cleared before the native delete, so any later pass through
                        // this branch finds the flag false and cannot issue a second delete.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownContext(swigCPtr);
                    }
                    // With the handle zeroed, any later Dispose skips straight to base.Dispose,
                    // and any later method call passes a null pointer to native code.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                // base.Dispose runs on every call, even when the handle was already zero, so the
                // base class always gets its own cleanup.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the descriptor of the native class, shared by all instances. The new modifier
        /// hides the base class's static desc, so the static type named at the call site decides
        /// which descriptor comes back.
        /// </summary>
        public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_desc(), false, true);
            // Native entries record an exception instead of throwing across the boundary. This
            // check after the call turns the recorded exception into a managed throw, and the same
            // check follows most native calls in this class.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          // When SwigDerivedClassHasMethod finds an isA override in the runtime type, the explicit
          // entry is called instead of the ordinary one. The ordinary entry can dispatch back
          // through the connected delegate into that override, so the explicit one lets an
          // override call base.isA() without looping. The reflection check runs on every call. For
          // a plain Domainmodel_BreakdownContext it is false, and the ordinary entry is used.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_isASwigExplicitDomainmodel_BreakdownContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_isA(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          // Uses the same override switch as isA, keyed by swigMethodTypes0, so only an override
          // taking exactly one OdRxClass counts. A null protocolClass reaches native code as a
          // zero handle through OdRxClass.getCPtr.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_queryXSwigExplicitDomainmodel_BreakdownContext(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            // Static: hands the given entity definition to the native initialiser without touching
            // any instance. A null entity arrives as a zero handle.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public new static Domainmodel_BreakdownContext createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            // Creates the native instance inside the given model. The parameterless createObject
            // further down uses a separate native entry and takes no model.
            Domainmodel_BreakdownContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static Domainmodel_BreakdownContext cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            // Converts any OdRxObject to this wrapper type through the native cast entry. A null
            // pObj is passed as a zero handle by OdRxObject.getCPtr.
            Domainmodel_BreakdownContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Domainmodel_DescriptorSelect Description() {
            // The select wrapper is constructed with true as its ownership flag, so it manages the
            // native value it holds independently of this entity's own lifetime.
            Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            // Fills the caller's ClassifiedAs collection instead of returning one. Only the raw
            // Handle is passed, so a null collection arrives as a zero pointer. classifiedAs below
            // returns a view of the native set itself instead.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
          // Returns a non-owning view of the native set. It is valid only while this entity stays
          // alive.
          QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_classifiedAs(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getBreakdownContext() {
            // The id wrapper is constructed with false as its ownership flag, as the classifiedAs
            // view is, so disposing it does not free native memory.
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getBreakdownContext(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setBreakdownContext(QUALENIX.Sdai.sdai.OdDAIObjectId BreakdownContext) {
            // Writes the referenced id into the native entity. A null BreakdownContext is passed
            // as a zero handle through OdDAIObjectId.getCPtr.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_setBreakdownContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BreakdownContext));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getBreakdownElement() {
            // Reads the element reference as a non-owning id wrapper, in the same way
            // getBreakdownContext reads its reference.
            QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getBreakdownElement(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setBreakdownElement(QUALENIX.Sdai.sdai.OdDAIObjectId BreakdownElement) {
            // Writes the element reference. A null argument arrives in native code as a zero
            // handle.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_setBreakdownElement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BreakdownElement));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
            // Copies the same-as references into the caller's collection, passing only its raw
            // handle, in the same way getClassifiedAs does.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
          // Returns a non-owning view of the native set, with the same lifetime limit as
          // classifiedAs: it is valid only while this entity stays alive.
          return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_sameAs(swigCPtr), false);
        }

  /// <summary>
  /// This is the constructor for managed subclasses. It creates a native object that this wrapper
  /// owns, then connects the override delegates. The pending-exception check comes first, so a
  /// failed native construction throws before any delegate is registered against it.
  /// </summary>
  public Domainmodel_BreakdownContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownContext(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // By the time this runs, the chained constructor has set swigCPtr, and GetType() already
    // reports the final subclass. As a result, the reflection checks see every override the
    // subclass declares.
    SwigDirectorConnect();
    // DelegateHolder is called only after SwigDirectorConnect has filled the delegate fields of
    // this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same override switch as isA, keyed by swigMethodTypes17, a single string. The
    // returned value is wrapped with false as its ownership flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getAttrSwigExplicitDomainmodel_BreakdownContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getInstanceTypeSwigExplicitDomainmodel_BreakdownContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // swigMethodTypes22 matches only the (string, OdRxValue) overload. An override of the
    // ExplicitAttribute overload alone leaves this call on the ordinary entry.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_putAttrSwigExplicitDomainmodel_BreakdownContext(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Keyed by swigMethodTypes18, so only a string-taking testAttr override switches to the
    // explicit entry. The OdDAI_Attribute overload has its own slot, 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_testAttrSwigExplicitDomainmodel_BreakdownContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Uses the same switch as the other overridable calls, written as an if/else because there is
    // no result to return.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_unsetAttrSwigExplicitDomainmodel_BreakdownContext(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for the object behind a raw pointer. It works on any
  /// pointer the caller supplies, not on this instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_BreakdownContext createObject() {
    // Uses a separate native entry that takes no model. Unlike the parameterless constructor, it
    // does not itself call SwigDirectorConnect.
    Domainmodel_BreakdownContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 slots in turn and creates a delegate only where the runtime type
  /// declares an override whose parameter list matches the slot's swigMethodTypes array exactly.
  /// Slots without an override stay null, and all 29 go to director_connect in slot order. For
  /// example, a subclass that overrides only getAttr(string) gets a non-null swigDelegate17 and 28
  /// null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownContext_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownContext_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownContext_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two slots, 12 and 13, told apart only by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Each override therefore connects only its own slot.
    // isKindOf (14 and 15), testAttr (18 and 19) and putAttr (22 and 23) are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownContext_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownContext_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownContext_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownContext_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownContext_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownContext_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownContext_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownContext_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownContext_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownContext_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownContext_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownContext_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownContext_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownContext_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering. A swap would route native calls to a
    // handler with the wrong signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method on the runtime type with exactly the given
  /// parameter types, and reports whether a class below this one declared it. IsSubclassOf is false
  /// for the type itself, so on a plain instance every check returns false. For a subclass Foo that
  /// overrides isA(), GetMethod returns Foo.isA, whose DeclaringType Foo is a subclass, so the
  /// result is true. An override two levels down also counts, because IsSubclassOf covers indirect
  /// inheritance.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownContext)));
  }

  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Native code calls this through slot 0. It wraps the raw class pointer and calls the virtual
    // queryX, so the subclass override runs. The result goes back as a raw handle, and a null
    // result becomes a zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    // Calls the virtual isA, so the override runs. The descriptor goes back to native code as a
    // bare handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // Every void handler catches all managed exceptions and reports them through
    // DOMAINMODEL_Globals instead of letting them unwind into native frames. The Od error kinds
    // are passed as objects, and anything else is passed as its ToString text. The clauses run
    // from specific to general, so each exception takes the first clause that matches.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Calls the base-class drawableType directly, not the virtual one, and casts the enum result
    // to int to fit delegate 3.
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  private System.IntPtr SwigDirectorMethodid() {
    // The value-returning handlers report the exception and then rethrow it. This ensures every
    // path either returns or throws, which C# requires of a method with a result.
    try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      // Wraps the cache pointer and passes it to the base-class setGsNode. Failures are reported
      // to native code the same way as in copyFrom.
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the base-class cache as a raw handle, which is a zero pointer when gsNode yields
    // null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer for the base-class draw call. This handler, like every
      // void handler here, reports failures to native code instead of throwing.
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    // Passes the wrapped viewport-draw object to the base-class flags query and returns the uint
    // unchanged.
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the base-class regen flags unchanged through delegate 10.
    return base.subRegenSupportFlags();
  }

  private System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the owning model from the base-class implementation as a raw handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The isInstanceOf and isKindOf handlers call the base-class versions. The name overloads pass
    // the string through, and the entity overloads wrap the definition pointer first.
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the base-class entity definition as a raw handle for slot 16.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Calls the virtual getAttr, so an override runs. If that override calls base.getAttr, it
      // reaches the explicit native entry chosen in getAttr above, not this callback again.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name overload: forwards to the base-class testAttr and returns its result as is.
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // Attribute overload for slot 19: wraps the attribute pointer and forwards it to the
    // base-class testAttr.
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the virtual setInverseCounterParts, so the subclass version runs, with failures
      // reported as in the other void handlers.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Calls the virtual resetInverseCounterParts, with the same reporting of failures to native
      // code.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    // The value is wrapped with false as its ownership flag, so disposing the wrapper inside
    // managed code does not free the value native code passed in. The call is virtual, so the
    // string overload of the override receives it.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    // Slot 23: wraps the explicit-attribute pointer and the value, then calls the
    // ExplicitAttribute overload of putAttr.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr. An override calling base.unsetAttr reaches the explicit
      // native entry, not this handler again.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    // Wraps the other instance and casts the comparison result to int to fit delegate 25.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      // Wraps the other instance and calls the virtual copyFromLateImpl, reporting failures to
      // native code instead of throwing.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // Wraps the other instance, calls the virtual copyFromEarlyImpl and returns its bool
    // unchanged.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the key collection as a raw handle. It reports failures and then rethrows, like
      // the other value-returning handlers.
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// These are the parameter lists used by SwigDerivedClassHasMethod, numbered to match the
  /// delegate fields and types. An empty array matches only the parameterless overload. Changing an
  /// entry changes which override connects that slot.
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
  /// <summary>
  /// These delegate types define the native callback signatures. Object arguments and results
  /// travel as IntPtr, strings as string, and enum results as int. Each delegate's parameters must
  /// line up with the managed method described by the swigMethodTypes entry of the same number.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_1();
  public delegate void SwigDelegateDomainmodel_BreakdownContext_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownContext_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_5();
  public delegate void SwigDelegateDomainmodel_BreakdownContext_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_7();
  public delegate void SwigDelegateDomainmodel_BreakdownContext_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BreakdownContext_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownContext_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownContext_20();
  public delegate void SwigDelegateDomainmodel_BreakdownContext_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownContext_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownContext_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownContext_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownContext_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_BreakdownContext_28();
}
}
