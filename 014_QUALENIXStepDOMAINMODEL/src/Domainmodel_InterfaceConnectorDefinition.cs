/*
 * Exposes one native domain-model instance to managed code and lets managed subclasses override
 * its virtual methods. Each public method passes the stored native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending. Objects built by the parameterless constructor also work the other way round:
 * SwigDirectorConnect hands the native object one delegate for each virtual method a managed
 * subclass overrides. Each SwigDirectorMethod callback wraps the native pointers, runs the managed
 * override and returns a raw handle. SwigDerivedClassHasMethod, driven by the swigMethodTypes
 * parameter lists, picks which delegates are handed over and which native entry the overridable
 * wrappers call.
 */
namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The native pointer is kept twice. The base class receives the upcast pointer to its own native
/// part, and this class keeps the pointer to the full native object for its own entry points. Both
/// parts are released through the Dispose chain.
/// </summary>
public class Domainmodel_InterfaceConnectorDefinition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable for the
  /// length of each native call that uses it. It is reset to IntPtr.Zero once Dispose has run, so
  /// later calls pass a null native pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to the native object by SwigDirectorConnect. Holding them in fields keeps
  /// them alive as long as this wrapper. The garbage collector cannot see the function pointers the
  /// native side keeps, and a collected delegate would leave them dangling. A slot whose method has
  /// no managed override stays null.
  /// </summary>
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_0 swigDelegate0;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_1 swigDelegate1;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_2 swigDelegate2;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_3 swigDelegate3;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_4 swigDelegate4;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_5 swigDelegate5;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_6 swigDelegate6;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_7 swigDelegate7;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_8 swigDelegate8;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_9 swigDelegate9;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_10 swigDelegate10;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_11 swigDelegate11;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_12 swigDelegate12;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_13 swigDelegate13;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_14 swigDelegate14;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_15 swigDelegate15;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_16 swigDelegate16;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_17 swigDelegate17;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_18 swigDelegate18;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_19 swigDelegate19;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_20 swigDelegate20;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_21 swigDelegate21;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_22 swigDelegate22;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_23 swigDelegate23;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_24 swigDelegate24;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_25 swigDelegate25;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_26 swigDelegate26;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_27 swigDelegate27;
  private Domainmodel_InterfaceConnectorDefinition.SwigDelegateDomainmodel_InterfaceConnectorDefinition_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object. The base class gets the pointer converted by the native
  /// upcast, and this class keeps the original. cMemoryOwn decides whether Dispose deletes the
  /// native object. This path never calls SwigDirectorConnect, so no delegates are handed to the
  /// native object for this wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceConnectorDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer of a possibly null wrapper. For null it returns a HandleRef
  /// holding IntPtr.Zero, so the native side receives a null pointer instead of the call failing on
  /// a null dereference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_InterfaceConnectorDefinition obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serialises concurrent Dispose calls on the
  /// same wrapper, and base.Dispose runs inside it so the base part is released in the same
  /// critical section.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held an object. The delete
      // step is then skipped, and only the base class gets its turn.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A second Dispose, or one
          // reached through a finalizer, then finds nothing left to free and cannot delete the
          // same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceConnectorDefinition(swigCPtr);
        }
        // The handle is cleared even when this wrapper did not own the object. Once disposed, no
        // further call sends the old pointer to native code.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Chains to the base class, which handles the upcast pointer it was given at construction.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor shared by all objects of this type. The call needs no instance,
  /// which is why it is static and hides the base version with new.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_desc(), false, true);
    // A native failure during the call is recorded as a pending exception rather than unwinding
    // through native frames. Checking it right after the call turns it into a managed throw before
    // ret reaches the caller. Every later method that checks Pending follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A managed subclass may override isA and call this base version. The plain native call is
  /// virtual and would route back through the director into that override, recursing. So when
  /// SwigDerivedClassHasMethod finds an override, the explicit entry that runs the native class's
  /// own implementation is used instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_isASwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass on the native side. It uses the same choice
  /// between the explicit and the virtual native entry as isA. A null protocolClass is passed as a
  /// zero pointer by its getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_queryXSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to the native class's initialisation routine. No
  /// instance of this wrapper is needed.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object through the native factory, given the model. The factory's pointer
  /// is wrapped by GetRXObject with both flags true. desc and isA pass false for the first flag.
  /// </summary>
  public static Domainmodel_InterfaceConnectorDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_InterfaceConnectorDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object into this wrapper type through the native cast. The native function
  /// does the type test, so the managed side adds no check of its own before wrapping the result.
  /// </summary>
  public static Domainmodel_InterfaceConnectorDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InterfaceConnectorDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a select value, and the wrapper is built with ownership true.
  /// Disposing the returned Domainmodel_IdentifierSelect releases the native value it holds.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Id: the Description select is wrapped with ownership true, so its native value
  /// is freed when the returned wrapper is disposed.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning a new one. Only the raw Handle of
  /// that collection's HandleRef is passed, so the caller must keep the collection alive until the
  /// call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classified-as set as a value rather than filling a caller's collection the way
  /// getClassifiedAs does.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper is created with ownership false, so it does not release the native set.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection with the additional contexts, passing only its raw handle as
  /// getClassifiedAs does.
  /// </summary>
  public void getAdditionalContexts(QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalContexts) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getAdditionalContexts(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native additional-contexts set with ownership false, as classifiedAs does, so
  /// disposing the result frees nothing on the native side.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId additionalContexts() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_additionalContexts(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns what this connector sits on as a select value. The select is wrapped with ownership
  /// true and released when the wrapper is disposed.
  /// </summary>
  public Domainmodel_InterfaceDefinitionConnectionSelect ConnectorOn() {
    Domainmodel_InterfaceDefinitionConnectionSelect ret = new Domainmodel_InterfaceDefinitionConnectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_ConnectorOn(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The initial-context id is wrapped with ownership false, so the returned OdDAIObjectId wrapper
  /// does not free the native id. getInvViewOf, by contrast, builds its id with ownership true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInitialContext() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getInitialContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id through its getCPtr, so a null InitialContext reaches the native setter as a
  /// zero pointer.
  /// </summary>
  public void setInitialContext(QUALENIX.Sdai.sdai.OdDAIObjectId InitialContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_setInitialContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(InitialContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the same-as ids into the caller's collection through its raw handle, like
  /// getClassifiedAs.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native same-as set with ownership false, matching classifiedAs and
  /// additionalContexts.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Builds the returned id with ownership true, so the caller's wrapper owns and later frees the
  /// native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getInvViewOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new, owned native object and then wires it to managed overrides. The order matters:
  /// SwigDirectorConnect needs swigCPtr, which only exists once the chained constructor has stored
  /// the new native pointer. Subclasses created this way are the only objects whose overrides the
  /// native side can reach.
  /// </summary>
  public Domainmodel_InterfaceConnectorDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceConnectorDefinition(), true) {
    // A failed native construction must surface here, before any delegates are handed to an object
    // that may not exist.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Hands the native object the delegates for the virtual methods that the runtime type
    // overrides.
    SwigDirectorConnect();
    // Passes this object, with its director delegates already set, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_InterfaceConnectorDefinition>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name through the explicit or the virtual native entry, chosen as in isA.
  /// The value wrapper is built with ownership false, so disposing it does not free the native
  /// value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getAttrSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this object's type. The explicit native entry is used
  /// when a managed override exists, so an override calling this base version does not recurse.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getInstanceTypeSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under explicitAttrName and returns the native success flag. Only the pointer of val
  /// is passed, so the caller keeps ownership of the value wrapper.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_putAttrSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute currently holds a value, choosing the native
  /// entry as isA does.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_testAttrSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. With no return value the explicit-or-virtual choice is an if/else
  /// rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_unsetAttrSwigExplicitDomainmodel_InterfaceConnectorDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of an arbitrary native pointer. It needs only the raw
  /// pointer and no wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject that passes no model to the native factory. The wrapping flags are
  /// the same as the model overload.
  /// </summary>
  public static Domainmodel_InterfaceConnectorDefinition createObject() {
    Domainmodel_InterfaceConnectorDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceConnectorDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 virtual slots, numbered 0 to 28, creates a delegate only when
  /// SwigDerivedClassHasMethod finds an override with that slot's name and swigMethodTypes list.
  /// Overloads share a name but use different lists: isInstanceOf is slot 12 for a string and slot
  /// 13 for an entity. The same split holds for isKindOf (14, 15), testAttr (18, 19) and putAttr
  /// (22, 23).
  /// </summary>
  private void SwigDirectorConnect() { if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_0(SwigDirectorMethodqueryX); if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_1(SwigDirectorMethodisA); if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_2(SwigDirectorMethodcopyFrom); if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_3(SwigDirectorMethoddrawableType); if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_4(SwigDirectorMethodisPersistent); if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_5(SwigDirectorMethodid); if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_6(SwigDirectorMethodsetGsNode); if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_7(SwigDirectorMethodgsNode); if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_8(SwigDirectorMethodsubViewportDraw); if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags); if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_10(SwigDirectorMethodsubRegenSupportFlags); if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_11(SwigDirectorMethodowningModel); if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0); if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1); if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_14(SwigDirectorMethodisKindOf__SWIG_0); if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_15(SwigDirectorMethodisKindOf__SWIG_1); if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_16(SwigDirectorMethodgetInstanceType); if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_17(SwigDirectorMethodgetAttr); if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_18(SwigDirectorMethodtestAttr); if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_19(SwigDirectorMethodtestAttr__SWIG_1); if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_20(SwigDirectorMethodsetInverseCounterParts); if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_21(SwigDirectorMethodresetInverseCounterParts); if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_22(SwigDirectorMethodputAttr); if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_23(SwigDirectorMethodputAttr__SWIG_1); if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_24(SwigDirectorMethodunsetAttr); if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_25(SwigDirectorMethodcomparedToLateImpl); if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_26(SwigDirectorMethodcopyFromLateImpl); if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_27(SwigDirectorMethodcopyFromEarlyImpl); if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_InterfaceConnectorDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers all 29 delegates in slot order, null ones included. The argument order must match
    // the native signature exactly, because the slots are matched by position, not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceConnectorDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of a method. GetMethod matches both
  /// name and exact parameter types, public or not, among instance members. The result is true only
  /// when the declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
		var methodInfo = GetType().GetMethod(
			methodName,
			global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
			null,
			methodTypes,
			null);
    // Worked case: a class MyConn derives from this class and overrides isA. GetType() is MyConn,
    // so GetMethod("isA", empty list) finds MyConn.isA, and MyConn.IsSubclassOf(this class) is
    // true. For a plain instance of this class the declaring type is this class itself, and
    // IsSubclassOf returns false for the same type.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceConnectorDefinition));
  }

  /// <summary>
  /// Native callback signatures, one per slot. Object arguments and results travel as raw IntPtr,
  /// names as string, and enum or flag results as int, uint or bool. Slot N pairs with
  /// swigDelegateN, swigMethodTypesN and one SwigDirectorMethod.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_1();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InterfaceConnectorDefinition_3();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_5();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_7();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterfaceConnectorDefinition_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InterfaceConnectorDefinition_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_11();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_20();
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_21();
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterfaceConnectorDefinition_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterfaceConnectorDefinition_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterfaceConnectorDefinition_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterfaceConnectorDefinition_28();

  /// <summary>
  /// Called from native code when queryX is invoked on the native object. It wraps the incoming
  /// class pointer, runs the managed override, and returns the raw pointer of the result. A null
  /// result yields IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor chosen by the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom on a wrapped source. This callback is invoked from native code, so
  /// every exception is caught here and handed to DOMAINMODEL_Globals for the native caller. The
  /// catches run from the most specific error type down to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The error object itself is passed on, so the native side can report the original error
      // rather than a generic failure.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {      
      // Failures outside the library's error types are reduced to their ToString text, message and
      // stack trace included.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }  
  }

  /// <summary>
  /// The managed drawable type is an enum converted to int, because the delegate slot carries a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns the bool to the
  /// native caller unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body is a lambda that is invoked at once, so the value-returning callback can use the same
  /// catch chain as the void ones.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return ((global::System.Func<global::System.IntPtr>)(() =>
    {
        try {
          // The drawable id is converted to its native stub pointer. A null id yields IntPtr.Zero.
          global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return cPtr.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // After the error is handed to native code, the lambda still needs to end on every path.
          // Rethrowing satisfies the compiler, since a Func must return or throw.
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
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and runs setGsNode through the OdGiDrawable view. Failures
  /// follow the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Returns the raw pointer of the cache object that the managed gsNode reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw context and runs the managed subViewportDraw, passing any
  /// exception to native code through the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  /// <summary>
  /// Returns the viewport-draw flags that the managed override computes for the wrapped drawing
  /// context.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags as uint, the type the native slot expects.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model. A null model gives IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based type test. It is kept apart from the entity-based overload at slot 13 because the
  /// native side calls each slot separately.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before running the managed isInstanceOf overload that
  /// takes an entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test, used for slot 14. Slot 15 takes an entity definition instead.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer and runs the managed isKindOf overload that takes an
  /// entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition that the managed getInstanceType reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns an attribute value to native code as a raw pointer. It uses the lambda form so that
  /// failures go through the catch chain and the Func still ends on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((global::System.Func<global::System.IntPtr>)(() =>
    {
        try {
          global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return cPtr.Handle;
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
    }))();
  }

  /// <summary>
  /// Reports whether an attribute, given by name, holds a value.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload of testAttr. It wraps the pointer with its first flag true, where
  /// the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and hands any failure to native code through the catch
  /// chain.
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
    } catch (System.Exception e) {      
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }  
  }

  /// <summary>
  /// Same pattern for resetInverseCounterParts.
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
    } catch (System.Exception e) {      
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }  
  }

  /// <summary>
  /// The value is wrapped with ownership false, so this temporary wrapper does not free the native
  /// value the caller still owns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr. It wraps both the attribute and the value before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Clears the named attribute through the managed unsetAttr, routing any exception to native
  /// code.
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
    } catch (System.Exception e) {      
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }  
  }

  /// <summary>
  /// The comparison result is converted to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies late-bound data from another wrapped instance, with failures passed to native code as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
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

  /// <summary>
  /// Returns the managed copyFromEarlyImpl success flag for the wrapped other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the attribute key collection as a raw pointer. The lambda lets it use the catch chain
  /// that needs rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((global::System.Func<global::System.IntPtr>)(() =>
    {
        try {
          global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return cPtr.Handle;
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
    }))();
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, one per slot. An empty array matches
  /// only a parameterless overload. These static initialisers run before any instance is
  /// constructed, so the lists are ready when the constructor calls SwigDirectorConnect.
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
  /// <summary>
  /// The string list for slot 12 and the entity list for slot 13 are what tell the two isInstanceOf
  /// overloads apart. Slots 14 and 15 do the same for isKindOf.
  /// </summary>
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
  /// <summary>
  /// Two-element list: putAttr must match a string name followed by a value. Slot 23 matches the
  /// attribute-object form instead.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
