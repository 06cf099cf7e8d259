/*
 * Exposes a native entity object to managed code and lets managed subclasses override its virtual
 * methods. Each public member forwards to a matching native entry in DOMAINMODEL_GlobalsPINVOKE
 * through the raw pointer in swigCPtr, wraps the returned pointer, and then throws any exception
 * the native side left pending. Each virtual override chooses between an explicit and a
 * dispatching native entry, depending on whether a managed subclass declares that method. The
 * parameterless constructor creates the native object and then registers delegates, so native code
 * can call back into managed overrides through the private SwigDirectorMethod callbacks. The
 * swigMethodTypes arrays, the delegate types and the swigDelegate fields all share one index
 * numbering.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_ShapeDependentProperty : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the native pointer for this exact type, while the base class receives the upcast
  /// pointer. Dispose resets it to zero, and a later Dispose uses that zero to tell that the native
  /// object was already released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer rather than creating one. The base is given the pointer
  /// converted by the upcast call. cMemoryOwn becomes the ownership flag that Dispose checks, so it
  /// decides whether disposing this wrapper deletes the native object. This constructor never calls
  /// SwigDirectorConnect, so overrides in a subclass built through it are not reached from native
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ShapeDependentProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef with
  /// a zero pointer instead of throwing, so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ShapeDependentProperty obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete and the pointer is zeroed after it, so a second
  /// Dispose finds a zero handle and only reaches base.Dispose. A non-owning wrapper just forgets
  /// its pointer, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeDependentProperty(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type and needs no instance. As in every forwarding
  /// method here, a pending native exception is only checked after the native call has returned,
  /// and ret is dropped when one is thrown.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass declares isA, the explicitly qualified native entry is called, so this
  /// class's native implementation runs instead of dispatching back to the override. Dispatching
  /// back would loop when the override calls base.isA(). Otherwise the ordinary virtual entry is
  /// used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_isASwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as its native pointer. The explicit or virtual entry is chosen as in
  /// isA, using swigMethodTypes0 (a single OdRxClass parameter) to match the override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_queryXSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity descriptor's native pointer to the native initializer. No instance
  /// or native object of this class is involved.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side performs the cast of pObj, and whatever pointer it returns is wrapped as this
  /// class.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is created with ownership true, so disposing it frees the native
  /// value it holds. Description, Role, AssignedTo and ValueDetermination follow the same pattern,
  /// each with its own native accessor.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Instead, the native call receives the raw handle of the collection the caller
  /// supplies, so the caller creates that collection and works with it after the call.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is not owned, so it stays valid only while this entity does.
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssignedShapedElementSelect AssignedTo() {
    Domainmodel_AssignedShapedElementSelect ret = new Domainmodel_AssignedShapedElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned identifier is wrapped with ownership false, so disposing it leaves the native
  /// value untouched.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getDefinedIn(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the identifier as a native pointer. No managed field of this wrapper changes, so
  /// getDefinedIn reads the value back from the native object.
  /// </summary>
  public void setDefinedIn(global::QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_setDefinedIn(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the same Domainmodel_ClassSelect type as Role, but from a separate native accessor,
  /// with ownership true.
  /// </summary>
  public Domainmodel_ClassSelect ValueDetermination() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_ValueDetermination(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper through the pointer constructor. The
  /// pending-exception check comes before SwigDirectorConnect, so connecting never runs after a
  /// failed creation. Only this constructor connects callbacks. Once connected, the wrapper is
  /// handed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_ShapeDependentProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeDependentProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed by swigMethodTypes17 (one string
  /// parameter).
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is not owned by the wrapper.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getAttrSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity descriptor of this instance. The explicit entry is used when a subclass
  /// declares a parameterless getInstanceType.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getInstanceTypeSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 (string, OdRxValue) picks this overload rather than the one taking
  /// OdDAI_ExplicitAttribute. So only an override with exactly these parameter types switches to
  /// the explicit entry. The bool comes straight from the native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_putAttrSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload is forwarded here. An override of the OdDAI_Attribute overload is
  /// still reached from native code through callback 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_testAttrSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No value is returned, so an if/else replaces the conditional expression the other overrides
  /// use to choose the native entry.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_unsetAttrSwigExplicitDomainmodel_ShapeDependentProperty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of using swigCPtr, so it can be called without an instance of this
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object and GetRXObject wraps it. This path does
  /// not call SwigDirectorConnect itself, unlike the parameterless constructor.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate type N fixes the signature that native code uses for callback N. IntPtr stands for
  /// object pointers passed or returned, string for names, and int or uint for enum and flag
  /// values. The numbering matches swigMethodTypesN and swigDelegateN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_1();
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeDependentProperty_3();
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_5();
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_7();
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeDependentProperty_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeDependentProperty_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_11();
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_20();
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_21();
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeDependentProperty_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeDependentProperty_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeDependentProperty_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeDependentProperty_28();

  /// <summary>
  /// Each field keeps its connected delegate referenced by this wrapper, so the delegate stays
  /// alive while native code may still call it. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeDependentProperty_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeDependentProperty_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeDependentProperty_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeDependentProperty_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeDependentProperty_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeDependentProperty_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeDependentProperty_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeDependentProperty_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeDependentProperty_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeDependentProperty_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeDependentProperty_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeDependentProperty_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeDependentProperty_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeDependentProperty_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeDependentProperty_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeDependentProperty_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeDependentProperty_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeDependentProperty_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeDependentProperty_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeDependentProperty_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeDependentProperty_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeDependentProperty_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeDependentProperty_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeDependentProperty_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeDependentProperty_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeDependentProperty_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeDependentProperty_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeDependentProperty_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeDependentProperty_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for a method that a managed subclass declares, matched by name and
  /// exact parameter types. For an instance whose type is exactly this class, every check is false.
  /// director_connect takes the 29 delegates by position, so the delegate type, field, types array
  /// and argument slot must keep the same index. Overloads such as the two isInstanceOf forms are
  /// told apart only by arrays 12 and 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeDependentProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeDependentProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeDependentProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeDependentProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeDependentProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeDependentProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeDependentProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeDependentProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeDependentProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeDependentProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeDependentProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeDependentProperty_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeDependentProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeDependentProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeDependentProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeDependentProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeDependentProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeDependentProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeDependentProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeDependentProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeDependentProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeDependentProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeDependentProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeDependentProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeDependentProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeDependentProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeDependentProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeDependentProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeDependentProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeDependentProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not,
  /// instance methods only. IsSubclassOf is false for this class itself and for its ancestors, so
  /// the result is true only when the declaring type lies below this class. Example: a subclass
  /// overriding getAttr(string) gives true for ("getAttr", swigMethodTypes17). A subclass that
  /// inherits getAttr unchanged gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeDependentProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// managed override runs, and returns the raw pointer of the result. There is no catch here, so
  /// an exception from the override is not converted into a native error the way copyFrom's
  /// callback does.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Reports each managed exception to the native side before control leaves. The three OdError
  /// kinds go through throw_native_OdError, and anything else goes through
  /// throw_native_exception_string with the exception's full text. This void callback has no
  /// rethrow, unlike the value-returning callbacks such as id and getAttr.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw stub pointer of the overridden id(). Because a value must be returned, each
  /// catch first reports the error to the native side and then rethrows the managed exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef retCPtr = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return retCPtr.Handle;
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

  /// <summary>
  /// The cache pointer is wrapped only for the call. Errors are reported as in copyFrom, without a
  /// rethrow.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the pointer behind the cache that gsNode() returns. Unlike setGsNode, this callback
  /// has no exception handling.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the call, and errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same viewport-draw pointer type as callback 8 is wrapped, and the override's uint flags
  /// are passed back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native pointer of the model that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native code chooses the overload by callback index: 12 passes a name, and 13 passes an entity
  /// descriptor pointer, which is wrapped before the call. isKindOf uses indices 14 and 15 in the
  /// same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue produced by the override. Like id, it reports and
  /// then rethrows, because a value is required.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef retCPtr = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return retCPtr.Handle;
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

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with GetRXObject's first flag set to true, where most
  /// callbacks pass false. putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless callbacks 20 and 21 use the same report-without-rethrow handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the override can read the native value
  /// without the wrapper freeing it on dispose.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback 23 serves the putAttr overload that takes an explicit attribute object. The value
  /// argument is wrapped with ownership false, as in callback 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports errors as in copyFrom, without a rethrow.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for delegate type 25. This callback has no exception
  /// handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance's pointer is wrapped for the call, and errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception handling, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection from the override. It reports and then rethrows
  /// on error, like id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef retCPtr = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retCPtr.Handle;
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

  /// <summary>
  /// Parameter lists used with SwigDerivedClassHasMethod, where array N describes the overload
  /// behind delegate N. An empty array matches only the parameterless overload. Being static, they
  /// are built once and shared by every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{  };
  /// <summary>
  /// Arrays 22 and 23 differ only in their first parameter type, which is how the two putAttr
  /// overloads get separate callbacks.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{  };
private global::System.Object locker = new global::System.Object ();
}

}
