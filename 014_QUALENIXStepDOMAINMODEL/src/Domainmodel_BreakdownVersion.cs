/*
 * Wraps a native breakdown-version instance for managed code and lets managed subclasses override
 * its virtual methods. Each managed call passes the held native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry and wraps any pointer that comes back. It then rethrows any
 * exception the native side left pending. For overridable methods, a reflection check chooses
 * between the explicit native entry and the plain virtual one. The public parameterless
 * constructor registers one delegate per overridden method with the native object, so native
 * virtual calls reach managed overrides through the private callback methods, which turn raw
 * pointers back into wrappers and hand managed exceptions to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_BreakdownVersion : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Pointer to this class's own native view; the base class gets the upcast pointer instead.
    /// Dispose resets it to a zero handle, and that zero handle is how a later Dispose tells that
    /// the release already ran.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One callback delegate per overridable virtual, numbered to match swigMethodTypesN and the
    /// argument position in the director-connect call. A field stays null unless the runtime type
    /// overrides that method. Holding the delegates in fields keeps them referenced for as long as
    /// this wrapper lives, while native code holds callbacks to them.
    /// </summary>
    SwigDelegateDomainmodel_BreakdownVersion_0 swigDelegate0;
    SwigDelegateDomainmodel_BreakdownVersion_1 swigDelegate1;
    SwigDelegateDomainmodel_BreakdownVersion_2 swigDelegate2;
    SwigDelegateDomainmodel_BreakdownVersion_3 swigDelegate3;
    SwigDelegateDomainmodel_BreakdownVersion_4 swigDelegate4;
    SwigDelegateDomainmodel_BreakdownVersion_5 swigDelegate5;
    SwigDelegateDomainmodel_BreakdownVersion_6 swigDelegate6;
    SwigDelegateDomainmodel_BreakdownVersion_7 swigDelegate7;
    SwigDelegateDomainmodel_BreakdownVersion_8 swigDelegate8;
    SwigDelegateDomainmodel_BreakdownVersion_9 swigDelegate9;
    SwigDelegateDomainmodel_BreakdownVersion_10 swigDelegate10;
    SwigDelegateDomainmodel_BreakdownVersion_11 swigDelegate11;
    SwigDelegateDomainmodel_BreakdownVersion_12 swigDelegate12;
    SwigDelegateDomainmodel_BreakdownVersion_13 swigDelegate13;
    SwigDelegateDomainmodel_BreakdownVersion_14 swigDelegate14;
    SwigDelegateDomainmodel_BreakdownVersion_15 swigDelegate15;
    SwigDelegateDomainmodel_BreakdownVersion_16 swigDelegate16;
    SwigDelegateDomainmodel_BreakdownVersion_17 swigDelegate17;
    SwigDelegateDomainmodel_BreakdownVersion_18 swigDelegate18;
    SwigDelegateDomainmodel_BreakdownVersion_19 swigDelegate19;
    SwigDelegateDomainmodel_BreakdownVersion_20 swigDelegate20;
    SwigDelegateDomainmodel_BreakdownVersion_21 swigDelegate21;
    SwigDelegateDomainmodel_BreakdownVersion_22 swigDelegate22;
    SwigDelegateDomainmodel_BreakdownVersion_23 swigDelegate23;
    SwigDelegateDomainmodel_BreakdownVersion_24 swigDelegate24;
    SwigDelegateDomainmodel_BreakdownVersion_25 swigDelegate25;
    SwigDelegateDomainmodel_BreakdownVersion_26 swigDelegate26;
    SwigDelegateDomainmodel_BreakdownVersion_27 swigDelegate27;
    SwigDelegateDomainmodel_BreakdownVersion_28 swigDelegate28;
    object locker = new global::System.Object();

    /// <summary>
    /// Wraps an existing native object. The pointer goes through the upcast call before it reaches
    /// the base wrapper, so the base gets the address of its own part of the object, while this
    /// class keeps the unconverted pointer. cMemoryOwn goes to the base and decides whether Dispose
    /// deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_BreakdownVersion(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the raw handle used for marshalling. A null wrapper maps to a zero handle rather than
    /// throwing, so the native call receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_BreakdownVersion obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. The ownership flag is cleared before the delete
    /// call and the handle is zeroed afterwards, so a second Dispose finds a zero handle and goes
    /// straight to the base. The base Dispose runs in every case, inside the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownVersion(swigCPtr);
          }
          // Zeroed even when the wrapper did not own the object, so after disposal the wrapper no
          // longer points at native memory.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor of the native type itself and needs no instance; new hides the
    /// base class's static method of the same name.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    {
global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_desc(), false, true);
      // A native failure is recorded as a pending exception instead of unwinding into managed
      // code; it is checked right after the call and rethrown here, and most wrapper methods below
      // repeat this check.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Reports the runtime class of the instance. When a managed subclass overrides isA, this base
    /// version is what the override reaches through base.isA(). It therefore calls the explicit
    /// native entry, which runs the native implementation directly. The plain virtual entry would
    /// go back through the director to the managed override and recurse. Without an override, the
    /// plain virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    {
global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_isASwigExplicitDomainmodel_BreakdownVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Looks up a protocol extension object for protocolClass and picks the native entry the same
    /// way isA does; a null protocolClass reaches native code as a zero pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    {
global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_queryXSwigExplicitDomainmodel_BreakdownVersion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Static: passes the entity definition to the native type's initialization, using no instance
    /// and no wrapper state.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance for the given model through the native factory and wraps the
    /// result; the parameterless overload near the end of the class takes no model.
    /// </summary>
    public static new Domainmodel_BreakdownVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    {
Domainmodel_BreakdownVersion rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Converts a general object wrapper to this type through the native cast, so the outcome
    /// follows the native object's type rather than a managed type test; a null pObj is sent as a
    /// zero pointer.
    /// </summary>
    public static new Domainmodel_BreakdownVersion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    {
Domainmodel_BreakdownVersion rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Returns the identifier as a new select wrapper that owns its native object, so disposing
    /// that wrapper frees it; each call creates a separate wrapper.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
    {
global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_Id(swigCPtr);
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(cPtr, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
 }

    /// <summary>
    /// Same pattern as Id: the returned descriptor select wrapper owns its native object.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
    {
global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_Description(swigCPtr);
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(cPtr, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
 }

    /// <summary>
    /// Passes the caller's id collection to native code as a raw pointer. The native side works on
    /// that collection itself, since nothing is copied here.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the set held by the instance, unlike getClassifiedAs, which works through a
    /// collection the caller supplies.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    {
global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_classifiedAs(swigCPtr);
      // Wraps without ownership, so the set belongs to the native instance and must not be used
      // after that instance is gone.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
 }

    public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like classifiedAs, the set is wrapped without ownership and stays tied to the native
    /// instance.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    {
global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_sameAs(swigCPtr);
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
      return ret;
}
 }

    /// <summary>
    /// Returns an id wrapper that owns its native object, so disposing the returned id frees it
    /// independently of this instance.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    {
global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getInvVersionOf(swigCPtr);
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(cPtr, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
 }

    /// <summary>
    /// Creates a new native object that this wrapper owns. After the pending-exception check, the
    /// director hookup runs: callbacks for each method the runtime type overrides are registered
    /// with the native object, and DelegateHolder receives this wrapper. Only this constructor
    /// connects overrides; objects wrapped through the pointer constructor are not connected this
    /// way.
    /// </summary>
    public Domainmodel_BreakdownVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownVersion(), true) {
      // In the block below, GetType returns the runtime type, so isManaged is false for a plain
      // Domainmodel_BreakdownVersion and true for any subclass instance.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    { bool isManaged = typeof(Domainmodel_BreakdownVersion) != GetType(); SwigDirectorConnect(); QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this); QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      { QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtr = memMngr.GetCurrentTransaction(); }
    }
 }

    /// <summary>
    /// Reads an attribute by name into a value wrapper that does not own the native value. The
    /// entry is chosen as in isA, so an override that calls base.getAttr reaches the native lookup.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    {
global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rv = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getAttrSwigExplicitDomainmodel_BreakdownVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Returns the entity definition describing this instance's type, with the same override-aware
    /// choice of entry.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    {
global::QUALENIX.Sdai.sdai.OdDAI_Entity rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getInstanceTypeSwigExplicitDomainmodel_BreakdownVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

    /// <summary>
    /// Sets an explicit attribute from val and returns the native success flag; a null val reaches
    /// native code as a zero pointer. The override check looks only at the (string, OdRxValue)
    /// overload through swigMethodTypes22, so overriding the OdDAI_ExplicitAttribute form does not
    /// change this path.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_putAttrSwigExplicitDomainmodel_BreakdownVersion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result for the named attribute. The override check is tied to the string
    /// overload through swigMethodTypes18, not to the OdDAI_Attribute one.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_testAttrSwigExplicitDomainmodel_BreakdownVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Void form of the same choice of entry; the pending check still runs, so a native failure
    /// surfaces as a managed exception.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_unsetAttrSwigExplicitDomainmodel_BreakdownVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and works on a raw pointer, so it needs no wrapper for the object whose native class
    /// name it returns.
    /// </summary>
    protected static new string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless factory overload: the native side creates the instance without a model, and
    /// the result is wrapped the same way as in the model overload.
    /// </summary>
    public static new Domainmodel_BreakdownVersion createObject() {
    {
Domainmodel_BreakdownVersion rv = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return rv;
}
 }

  /// <summary>
  /// For each of the 29 overridable methods, creates a callback delegate only if the runtime type
  /// overrides it; the rest stay null. All 29 are then passed to native code in one call, and the
  /// argument position decides which native virtual each delegate serves. Adding or reordering a
  /// slot needs matching changes to the delegate types, the swigMethodTypes arrays and that
  /// argument list.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownVersion_11(SwigDirectorMethodowningModel);
    // Example: a subclass that overrides only isInstanceOf(string) makes the check above true and
    // this one, for the OdDAI_Entity overload, false. Only slot 12 then gets a delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownVersion_18(SwigDirectorMethodtestAttr);
    // testAttr and putAttr also have two overloads each, and only their separate swigMethodTypes
    // arrays tell the checks apart.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null delegates are passed along with the rest, so native code receives one entry per slot in
    // this fixed order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether its declaring type is a strict subclass of this class. For a plain
  /// Domainmodel_BreakdownVersion, the method is declared here or in a base, and IsSubclassOf is
  /// false because a type is not its own subclass. For a subclass overriding queryX, GetMethod
  /// returns the override declared in that subclass, so the result is true. The reflection lookup
  /// runs on every call, including each override check in the dispatching methods above.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming class pointer, calls the virtual queryX, which
  /// reaches the subclass override, and returns the raw handle of the result; getCPtr turns a null
  /// result into a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the class from the managed isA override as a raw handle, zero when null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception from the override and pass it to DOMAINMODEL_Globals
  /// instead of letting it leave the callback. OdError and the listed kinds go through
  /// throw_native_OdError; any other exception is passed as its ToString text. The first matching
  /// clause wins, so the specific kinds come before the general ones.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
  copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The enum result goes back to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's result as is, with no exception handling, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a pointer hand the exception to DOMAINMODEL_Globals and then rethrow it.
  /// Because of the rethrow, control never reaches the return with swig_result unassigned, which C#
  /// definite assignment would reject.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.IntPtr swig_result;
  try {
    { global::System.Runtime.InteropServices.HandleRef _ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); swig_result = _ret.Handle; }
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
} return swig_result;
  }

  /// <summary>
  /// Wraps the native cache pointer for the override; errors are handed over as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
  setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the override's cache object as a raw handle, zero when null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the draw context pointer and calls the override, with the copyFrom error handling.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
  subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The draw context is wrapped only for the call, and the uint flags come back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the model reported by the override as a raw handle, zero when null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the entity name marshals directly, so nothing is wrapped.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the pointer is wrapped before the call, and delegate slot 13 keeps
  /// it apart from the string form.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, served by slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, served by slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the value produced by the override's getAttr; exceptions are handed
  /// over and rethrown as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.IntPtr swig_result;
  try {
    { global::System.Runtime.InteropServices.HandleRef _ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); swig_result = _ret.Handle; }
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
} return swig_result;
  }

  /// <summary>
  /// String overload of testAttr, served by slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-definition overload. The incoming pointer is wrapped with true as the second flag,
  /// where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing; only the exception handling surrounds the call.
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
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Same shape as setInverseCounterParts: the override is called and its exceptions are handed to
  /// native code.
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
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The value wrapper is created without ownership, so the native value stays with the native
  /// caller and is not freed through this wrapper.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit attribute definition instead of a name; it reaches the override
  /// of putAttr(OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Name-based unsetAttr callback with the copyFrom error handling.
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
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The comparison result, an enum, goes back to native code as int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the override, handing exceptions over as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
  copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the override's bool directly, without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same rethrow pattern as id; the returned key collection goes back by raw handle, zero when
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.IntPtr swig_result;
  try {
    { global::System.Runtime.InteropServices.HandleRef _ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); swig_result = _ret.Handle; }
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
} catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
} return swig_result;
  }

  /// <summary>
  /// Callback signatures seen by native code: pointers travel as IntPtr, while strings, bool, int
  /// and uint marshal directly. Each number matches the director method assigned in
  /// SwigDirectorConnect and the argument position in director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_1();
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownVersion_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_5();
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_7();
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BreakdownVersion_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownVersion_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_20();
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownVersion_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownVersion_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownVersion_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_BreakdownVersion_28();

  /// <summary>
  /// Exact parameter lists given to GetMethod, one per delegate slot, with the same number as the
  /// slot. An empty array selects the parameterless overload, and pairs such as 12 and 13 tell the
  /// string and OdDAI_Entity forms of isInstanceOf apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Parameter list for the name-based putAttr; number 23 below is the OdDAI_ExplicitAttribute
  /// form.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
