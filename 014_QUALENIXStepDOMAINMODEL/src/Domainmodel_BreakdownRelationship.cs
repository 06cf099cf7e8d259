/*
 * Wraps a native breakdown-relationship entity instance so managed code can read and set its
 * fields through native calls: identifier, description, classification, relation type, and the
 * relating and related object ids. It also offers the generic attribute access the entity
 * supports. Every native call goes through DOMAINMODEL_GlobalsPINVOKE and is followed by a check
 * of a pending-exception slot, so errors recorded on the native side surface as managed exceptions
 * once the call returns. When a managed subclass is built with the parameterless constructor,
 * callback delegates are wired into the native object so native virtual calls reach the subclass
 * overrides. The matching public methods then call the native class's own implementation so they
 * do not loop back into those overrides. swigCPtr holds the native pointer for the wrapper's whole
 * life, and Dispose deletes the native object only when this wrapper owns its memory.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// The base class is built from the upcast pointer, while this class keeps its own pointer to the
  /// same native object for the calls specific to this type; both must refer to the same instance
  /// for the base and derived calls to agree.
  /// </summary>
  public class Domainmodel_BreakdownRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable
    /// while a native call that uses it is running. Dispose resets it to a zero handle, after which
    /// every call here passes a null pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields hold the callbacks given to the native object in SwigDirectorConnect.
    /// Keeping them in fields keeps them reachable as long as this wrapper lives, because native
    /// code holds only function pointers to them. A field stays null when the runtime type does not
    /// override the matching method.
    /// </summary>
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_0 swigDelegate0;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_1 swigDelegate1;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_2 swigDelegate2;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_3 swigDelegate3;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_4 swigDelegate4;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_5 swigDelegate5;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_6 swigDelegate6;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_7 swigDelegate7;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_8 swigDelegate8;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_9 swigDelegate9;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_10 swigDelegate10;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_11 swigDelegate11;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_12 swigDelegate12;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_13 swigDelegate13;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_14 swigDelegate14;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_15 swigDelegate15;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_16 swigDelegate16;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_17 swigDelegate17;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_18 swigDelegate18;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_19 swigDelegate19;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_20 swigDelegate20;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_21 swigDelegate21;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_22 swigDelegate22;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_23 swigDelegate23;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_24 swigDelegate24;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_25 swigDelegate25;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_26 swigDelegate26;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_27 swigDelegate27;
    private Domainmodel_BreakdownRelationship.SwigDelegateDomainmodel_BreakdownRelationship_28 swigDelegate28;
    private object locker = new object();
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
    /// base receives the pointer converted by Domainmodel_BreakdownRelationship_SWIGUpcast, which
    /// may differ in address from cPtr, so both are kept. This constructor does not connect
    /// callbacks; only the parameterless constructor does, so a wrapper made here never routes
    /// native virtual calls into managed overrides.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_BreakdownRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null object yields a zero handle, so passing null to any native entry point in this file
    /// sends a null pointer instead of throwing on the managed side.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_BreakdownRelationship obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two threads cannot both see a non-zero handle and
    /// both delete. Example: a wrapper built with cMemoryOwn false skips the delete on its first
    /// Dispose but still zeroes the handle. A second Dispose then sees the zero handle and only
    /// calls base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is cleared before the native delete, so a repeated or re-entrant Dispose
          // can never delete the same native object twice.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownRelationship(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // base.Dispose runs on every path, including when the handle was already zero or the
        // memory was never owned, so the base class releases its own state either way.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static, so it returns the native class descriptor of this entity type itself. isA, by
    /// contrast, asks a particular instance and can report a subclass's descriptor.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_desc(), false, true);
      // Native entry points record an error in the pending slot instead of throwing across the
      // boundary, and Retrieve hands it back here to be thrown. Without this check the error would
      // be lost and the call's raw result returned as if it were valid; every native call in this
      // file is followed by the same check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For a subclass that overrides isA, the native object has been wired to call back into that
    /// override. Calling the virtual native entry from here could therefore re-enter the override,
    /// possibly without end if it calls base.isA. The explicit entry runs the native class's own
    /// isA instead. For a plain instance the ordinary virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_isASwigExplicitDomainmodel_BreakdownRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same entry-point choice as isA, keyed on the single OdRxClass parameter in
    /// swigMethodTypes0. A null protocolClass reaches native code as a null pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_queryXSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and instance-free: it only forwards the entity definition's pointer, with null
    /// becoming a null pointer, and throws any error the native side recorded.
    /// </summary>
    public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance in the given model and wraps the returned pointer through
    /// GetRXObject. If the native side recorded an error, that error is thrown and no wrapper is
    /// returned.
    /// </summary>
    public new static Domainmodel_BreakdownRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_BreakdownRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The conversion to this type is decided entirely by the native cast. Nothing here checks the
    /// type of pObj before the call.
    /// </summary>
    public new static Domainmodel_BreakdownRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_BreakdownRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The select wrapper is built with ownership true, so disposing it releases the native value
    /// it wraps. Description and RelationType return their select wrappers the same way.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills a collection that the caller creates and keeps. Only the raw pointer of ClassifiedAs
    /// is passed, and the caller reads the ids from that same object after the call. classifiedAs
    /// instead returns a set wrapper.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The set wrapper is built with ownership false, so disposing it never deletes the native set.
    /// It refers to storage that this wrapper does not free.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning id wrapper over the native result. getRelated follows the same pattern
    /// for the other end of the relationship.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id's HandleRef is passed, so a null Relating becomes a zero handle. setRelated follows
    /// the same pattern for the related end.
    /// </summary>
    public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance owned by this wrapper through the pointer constructor. It checks
    /// for a recorded error before wiring callbacks, so a failed creation throws before any
    /// delegate is handed over. SwigDirectorConnect has to run after swigCPtr is set, because it
    /// passes that pointer to the native connect call. The instance is then given to DelegateHolder
    /// and the memory manager's current transaction is requested.
    /// </summary>
    public Domainmodel_BreakdownRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mmgr.GetCurrentTransaction();
    }

    /// <summary>
    /// Uses the same entry-point choice as isA, with the single string parameter in
    /// swigMethodTypes17. The returned OdRxValue is wrapped without ownership, so disposing it does
    /// not delete the native value.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getAttrSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as isA. The entity definition is looked up with the empty parameter list
    /// in swigMethodTypes16.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getInstanceTypeSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The (string, OdRxValue) list in swigMethodTypes22 separates this overload from the one
    /// taking an explicit attribute object, which uses swigMethodTypes23. The native bool result is
    /// returned unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_putAttrSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the string overload is checked here, through swigMethodTypes18. The overload taking an
    /// OdDAI_Attribute is reached from native code through callback slot 19.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_testAttrSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Void counterpart of the same dispatch rule. Either branch is followed by the pending-error
    /// check, so a failed unset throws here.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_unsetAttrSwigExplicitDomainmodel_BreakdownRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper and is static, so it can name the native class of
    /// a pointer before any wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model. Its wrapping and error handling match createObject(model).
    /// </summary>
    public new static Domainmodel_BreakdownRelationship createObject() {
      Domainmodel_BreakdownRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each overridable native method, a delegate is created only if the runtime type overrides
    /// it. Slots left null tell the native object to keep its own implementation. Example: a
    /// subclass overriding only getAttr(string) gets swigDelegate17 and passes null for the other
    /// 28 slots.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_BreakdownRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_BreakdownRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_BreakdownRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_BreakdownRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_BreakdownRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_BreakdownRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_BreakdownRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_BreakdownRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_BreakdownRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_BreakdownRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_BreakdownRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_BreakdownRelationship_11(SwigDirectorMethodowningModel);
      // isInstanceOf fills two slots: slot 12 matches the string overload and slot 13 the
      // OdDAI_Entity overload, told apart only by their type arrays. isKindOf (14, 15), testAttr
      // (18, 19) and putAttr (22, 23) are split the same way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_BreakdownRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_BreakdownRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_BreakdownRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_BreakdownRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_BreakdownRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_BreakdownRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_BreakdownRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_BreakdownRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_BreakdownRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_BreakdownRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_BreakdownRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_BreakdownRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_BreakdownRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_BreakdownRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_BreakdownRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_BreakdownRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_BreakdownRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // All 29 delegates are passed in slot order 0 to 28. That order must match the delegate type
      // numbering, the swigMethodTypes numbering and the native signature, so adding or moving a
      // slot means changing all four together.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up an instance method, public or not, on the runtime type with exactly the given
    /// parameter types, then tests whether the class that declares it is a strict subclass.
    /// Example: on a plain Domainmodel_BreakdownRelationship, isA is declared by this class or an
    /// ancestor, and IsSubclassOf of the same type is false, so the native implementation is kept.
    /// For a class deriving from it that overrides isA, DeclaringType is that class and the result
    /// is true. The reflection lookup runs on every call, including each public dispatching method.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownRelationship));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// Called from native code. It turns the raw pointer into an OdRxClass wrapper and calls the
    /// virtual queryX so the override runs, then returns the result's raw pointer, which is zero
    /// when the override returns null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Managed exceptions must not unwind through native frames, so each is caught here and handed
    /// to the native side. The library's OdEdEmptyInput, OdEdOtherInput and OdError go through
    /// throw_native_OdError. Any other exception is passed as its ToString text. The other void
    /// callbacks in this class use the same catch chain.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// The drawable type is returned as a plain int, because the slot 3 delegate carries an int to
    /// native code.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Unlike the void callbacks, callbacks that return a value rethrow after reporting the error
    /// to the native side. Every path must end in a return or a throw, and there is no value to
    /// return here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
        global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret);
        
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
        throw CSharpESexc;
      }
    }

    /// <summary>
    /// Wraps the incoming cache pointer and passes it to the OdGiDrawable member. Any exception is
    /// forwarded to native code instead of escaping.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// A null node from the override reaches native code as a zero pointer, through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// The flags are returned to native code unchanged, as the uint the slot 9 delegate declares.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// A null owning model from the override becomes a zero pointer for the native caller.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity pointer is wrapped before the call, so the OdDAI_Entity overload of isInstanceOf
    /// runs, not the name-based one in slot 12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Counterpart of the slot 13 callback, for the OdDAI_Entity overload of isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw pointer of the entity definition the override reports, or zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType();
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Only the native pointer of the returned value is handed back. The OdRxValue wrapper itself
    /// is not kept by this method.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret);
        
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
        throw CSharpESexc;
      }
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The incoming attribute is wrapped through GetRXObject with true as its second argument,
    /// unlike most incoming wrappers here, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Reached from native code when inverse references are set. An exception from the override is
    /// forwarded to the native side, and the method then returns normally.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with ownership false, so the native caller keeps ownership and
    /// this wrapper never deletes it.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName,new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The explicit attribute is wrapped with true as its second GetRXObject argument, and the
    /// value without ownership. The overload taking an attribute object then runs.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false),new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// The comparison result is cast to int for the slot 25 delegate's return type.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and calls the late-bound copy. Errors are forwarded to native code
    /// by the same catch chain as copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool result directly to the native caller. This callback has no catch
    /// blocks.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Hands the key collection's raw pointer back, or zero when the override returns null. Errors
    /// are reported and rethrown, as in the other value-returning callbacks.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
        global::System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret);
        
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_OdError(CSharpESexc);
        throw CSharpESexc;
      } catch (global::System.Exception CSharpESexc) {
        DOMAINMODEL_Globals.throw_native_exception_string(CSharpESexc.ToString());
        throw CSharpESexc;
      }
    }

    /// <summary>
    /// Parameter type lists for SwigDerivedClassHasMethod. Index n belongs to slot n in
    /// SwigDirectorConnect and to delegate type n. The arrays are static and shared by all
    /// instances.
    /// </summary>
    static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload, so a subclass method with the same
    /// name but extra parameters does not count as an override.
    /// </summary>
    static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    static private global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    static private global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    static private global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    /// <summary>
    /// The string array here and the OdDAI_Entity array at index 13 are what keep the two
    /// isInstanceOf overloads in separate slots; indexes 14 and 15 do the same for isKindOf.
    /// </summary>
    static private global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    static private global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    static private global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    static private global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    static private global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    static private global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    static private global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    static private global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    static private global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    /// <summary>
    /// Two-parameter list for the name-based putAttr. Index 22 must stay distinct from index 23,
    /// which takes an explicit attribute object.
    /// </summary>
    static private global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    static private global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    static private global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    static private global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    static private global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    static private global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    static private global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// Each delegate type mirrors the native callback signature for its slot. Object arguments and
    /// results cross the boundary as IntPtr, while strings and primitive values are passed
    /// directly.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_1();
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_BreakdownRelationship_3();
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_5();
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_7();
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_8(global::System.IntPtr arg0);
    /// <summary>
    /// Flag-returning slots 9 and 10 use uint, matching the unsigned values the OdGiDrawable
    /// members return.
    /// </summary>
    public delegate uint SwigDelegateDomainmodel_BreakdownRelationship_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_BreakdownRelationship_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_11();
    /// <summary>
    /// String parameters in slots 12, 14, 17, 18, 22 and 24 use default marshalling between native
    /// and managed strings.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_20();
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_21();
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_24(string explicitAttrName);
    /// <summary>
    /// Slot 25 returns int, which is why its callback casts the comparison result before returning
    /// it.
    /// </summary>
    public delegate int SwigDelegateDomainmodel_BreakdownRelationship_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_BreakdownRelationship_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_BreakdownRelationship_27(global::System.IntPtr otherInstance);
    /// <summary>
    /// Last slot, returning the raw pointer of the dynamic attribute key collection; it must stay
    /// the final argument of the connect call.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownRelationship_28();
  }

}
