/*
 * Wraps a native product-concept instance in a managed class. Each public member passes swigCPtr
 * to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks SWIGPendingException and rethrows any
 * error the native side left pending. Native results come back either as owned wrappers or as
 * views that borrow storage from this instance. When a managed subclass overrides a virtual
 * member, SwigDerivedClassHasMethod detects it by reflection. The public parameterless constructor
 * then registers callback delegates so native code can call those overrides. Dispose frees the
 * native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed view of one native object. Subclassing it in C# and overriding the listed virtual
/// members makes native callers reach the managed overrides, but only for instances built with the
/// public parameterless constructor, because only that constructor calls SwigDirectorConnect.
/// </summary>
public class Domainmodel_ProductConcept : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed as this class, before any upcast. The base class gets the upcast pointer
  /// instead, so members here must use this field and not the base one. Dispose sets it to zero,
  /// and a zero handle marks the wrapper as already released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Each swigDelegateN field keeps its callback delegate reachable for as long as this wrapper
  /// lives. Native code holds only a function pointer, so a delegate collected by the garbage
  /// collector would leave that pointer dangling. Fields for methods the subclass does not override
  /// stay null.
  /// </summary>
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_0 swigDelegate0;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_1 swigDelegate1;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_2 swigDelegate2;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_3 swigDelegate3;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_4 swigDelegate4;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_5 swigDelegate5;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_6 swigDelegate6;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_7 swigDelegate7;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_8 swigDelegate8;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_9 swigDelegate9;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_10 swigDelegate10;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_11 swigDelegate11;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_12 swigDelegate12;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_13 swigDelegate13;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_14 swigDelegate14;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_15 swigDelegate15;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_16 swigDelegate16;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_17 swigDelegate17;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_18 swigDelegate18;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_19 swigDelegate19;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_20 swigDelegate20;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_21 swigDelegate21;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_22 swigDelegate22;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_23 swigDelegate23;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_24 swigDelegate24;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_25 swigDelegate25;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_26 swigDelegate26;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_27 swigDelegate27;
  
  private Domainmodel_ProductConcept.SwigDelegateDomainmodel_ProductConcept_28 swigDelegate28;
  
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted by Domainmodel_ProductConcept_SWIGUpcast, while swigCPtr keeps
  /// the original pointer. This constructor does not connect callbacks, so overrides in a subclass
  /// are not seen by native code for instances made this way.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProductConcept(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives callers the native handle to pass to P/Invoke. A null wrapper maps to a zero handle, so
  /// a null argument reaches native code as a null pointer rather than throwing here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ProductConcept obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Serialised on the instance monitor so that two threads disposing together cannot both delete
  /// the native object. base.Dispose runs on every call, including later calls after the handle was
  /// already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran. A second call skips deletion and only
      // forwards to the base.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so even a re-entrant Dispose finds
          // nothing left to free. When the wrapper never owned the object, for example a borrowed
          // pointer, the handle is still cleared but the native object is left alone.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductConcept(swigCPtr);
        }
        // Clearing the handle here makes getCPtr on this wrapper return a zero pointer from now
        // on.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor shared by every instance of this native type. It is static and
  /// needs no live object, and the pending-exception check follows the same pattern as the instance
  /// members.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry point is called instead of the virtual
  /// one. A subclass calling base.isA() then runs the native implementation, rather than
  /// dispatching back through the callback into its own override and recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_isASwigExplicitDomainmodel_ProductConcept(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and the virtual native call as isA, keyed on
  /// swigMethodTypes0. A null protocolClass is passed as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_queryXSwigExplicitDomainmodel_ProductConcept(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static set-up step that passes the entity definition to native code; no instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it with true as the second
  /// GetRXObject argument, the same value cast uses. The instance built this way does not run
  /// SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_ProductConcept createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProductConcept ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConcept>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type on the native side. The static new hides the base
  /// class cast, so the call site's type decides which one runs.
  /// </summary>
  public new static Domainmodel_ProductConcept cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ProductConcept ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConcept>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Id select as a new wrapper built with true, unlike the non-owning views that
  /// classifiedAs and getTargetMarket return. The select is therefore independent of this
  /// instance's lifetime.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same way as Id, for the name descriptor.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same way as Name, for the description descriptor.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies rather than returning one. Only the raw handle of
  /// ClassifiedAs is passed, so the caller must keep that collection reachable until the call
  /// returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set is wrapped without ownership and views native storage owned by this instance. It is
  /// only valid while the instance lives.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getClassifiedAs for the SameAs attribute; it has the same
  /// caller-supplied-collection rule.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like classifiedAs, the result is built with false and reads native storage owned by this
  /// instance. It must not be used after this instance is disposed.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// The id is wrapped with false, so it refers to native data rather than owning a separate value.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTargetMarket() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getTargetMarket(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to native code. A null TargetMarket becomes a zero pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setTargetMarket(QUALENIX.Sdai.sdai.OdDAIObjectId TargetMarket) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_setTargetMarket(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TargetMarket));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then wires up callbacks. The order matters: the chained
  /// constructor sets swigCPtr before SwigDirectorConnect uses it, and the pending-exception check
  /// runs first so that callbacks are never attached to a failed creation.
  /// </summary>
  public Domainmodel_ProductConcept() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductConcept(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for the virtual members the runtime type overrides. For a plain
    // Domainmodel_ProductConcept, every slot is passed as null.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder after the delegates exist, so it is called with the
    // fields already filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned OdRxValue is wrapped with false, so it does not own the native value. The
  /// explicit or virtual choice is keyed on swigMethodTypes17, the single-string overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getAttrSwigExplicitDomainmodel_ProductConcept(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on swigMethodTypes16. The entity returned describes this
  /// instance's native type.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getInstanceTypeSwigExplicitDomainmodel_ProductConcept(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. The explicit path is taken only when the subclass
  /// overrides the (string, OdRxValue) overload recorded in swigMethodTypes22. Overriding the
  /// explicit-attribute overload alone does not switch this method to the explicit path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_putAttrSwigExplicitDomainmodel_ProductConcept(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the attribute by name through the native side. Only the string overload in
  /// swigMethodTypes18 decides the dispatch path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_testAttrSwigExplicitDomainmodel_ProductConcept(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets an attribute by name. Overriding unsetAttr(string) in a subclass switches this call to
  /// the explicit native entry point.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_unsetAttrSwigExplicitDomainmodel_ProductConcept(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. It hides the base createObject and, unlike createObject(model), passes
  /// no model to native code.
  /// </summary>
  public new static Domainmodel_ProductConcept createObject() {
    Domainmodel_ProductConcept ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductConcept>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback slot. Number N lines up with swigDelegateN,
  /// swigMethodTypesN and the Nth delegate argument of director_connect. Changing a signature here
  /// requires changing all four together.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_1();
  public delegate void SwigDelegateDomainmodel_ProductConcept_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductConcept_3();
  public delegate bool SwigDelegateDomainmodel_ProductConcept_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_5();
  public delegate void SwigDelegateDomainmodel_ProductConcept_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_7();
  public delegate void SwigDelegateDomainmodel_ProductConcept_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductConcept_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductConcept_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_11();
  /// <summary>
  /// Types 12 and 13 (and 14 and 15) split one overloaded name by parameter type: a string entity
  /// name or a native entity pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ProductConcept_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductConcept_20();
  public delegate void SwigDelegateDomainmodel_ProductConcept_21();
  public delegate bool SwigDelegateDomainmodel_ProductConcept_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductConcept_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductConcept_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductConcept_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductConcept_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_ProductConcept_28();
  
  /// <summary>
  /// For each overridable member, a delegate is created only when the runtime type overrides it.
  /// For example, a subclass overriding only isA and getAttr leaves every field null except
  /// swigDelegate1 and swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductConcept_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductConcept_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductConcept_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductConcept_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductConcept_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductConcept_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductConcept_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductConcept_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductConcept_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductConcept_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductConcept_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductConcept_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice with different type arrays, so overriding only the string form
    // connects slot 12 but leaves slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductConcept_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductConcept_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductConcept_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductConcept_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductConcept_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductConcept_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductConcept_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductConcept_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductConcept_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductConcept_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductConcept_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductConcept_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductConcept_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductConcept_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductConcept_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductConcept_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductConcept_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in numeric order. The native side matches them by position, so the
    // argument order here must follow the delegate numbering.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConcept_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }
  
  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types on the
  /// runtime type. It reports true only when the declaring type is a strict subclass of
  /// Domainmodel_ProductConcept. A method with that name and signature must exist on the type,
  /// because DeclaringType is read from the lookup result without a null test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for Domainmodel_ProductConcept itself, so members declared here or in
    // its base classes count as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductConcept));
    return hasDerivedMethod;
  }
  
  /// <summary>
  /// Native-to-managed entry for queryX: wraps the incoming pointer, runs the managed override, and
  /// returns the raw handle of its result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Returns the managed override's class descriptor as a raw pointer for the native caller.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
  
  /// <summary>
  /// Callback for copyFrom. Managed exceptions must not unwind into native frames, so each one is
  /// turned into a native error instead. OdEdEmptyInput and OdEdOtherInput are caught ahead of
  /// OdError so they reach throw_native_OdError under their own catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception reaches native code only as its ToString() text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Converts the enum-typed result to int to match the native slot's int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }
  
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }
  
  /// <summary>
  /// A value-returning callback with exception translation. The lambda reports each exception to
  /// the native side and then rethrows, because every path of a Func must either return a value or
  /// throw.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // This rethrow runs after the error has been reported to the native side, and satisfies
          // the Func's requirement that this path end in a throw.
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
       }
      ).Invoke();
  }
  
  /// <summary>
  /// The cast to OdGiDrawable picks that interface's setGsNode; virtual dispatch then reaches the
  /// subclass override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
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
  /// Returns a zero pointer when the managed gsNode() returns null.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return ret;
  }
  
  /// <summary>
  /// Wraps the native viewport-draw context for the managed override. Failures are turned into
  /// native errors in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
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
  /// Returns the override's flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }
  
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }
  
  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the owningModel declared there before the result is
  /// converted to a raw pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return ret;
  }
  
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }
  
  /// <summary>
  /// Entity-pointer form of isInstanceOf, reached through slot 13 only.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }
  
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }
  
  /// <summary>
  /// Entity-pointer form of isKindOf, reached through slot 15 only.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }
  
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return ret;
  }
  
  /// <summary>
  /// Same wrap, report and rethrow pattern as the id callback, applied to getAttr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
       }
      ).Invoke();
  }
  
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }
  
  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when it
  /// wraps the incoming attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }
  
  /// <summary>
  /// Callbacks for setInverseCounterParts and resetInverseCounterParts take no arguments. They only
  /// forward the call and translate exceptions.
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
  /// The incoming value is wrapped with false, so the managed wrapper does not take ownership of
  /// the caller's native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }
  
  /// <summary>
  /// Explicit-attribute form of putAttr, reached through slot 23. The attribute is wrapped with
  /// true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }
  
  /// <summary>
  /// Name-based unsetAttr callback, using the same exception translation as copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// The managed comparison result is converted to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }
  
  /// <summary>
  /// Callback for copyFromLateImpl: wraps the other instance and translates failures as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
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
  /// Returns the managed copyFromEarlyImpl result to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }
  
  /// <summary>
  /// Same wrap, report and rethrow pattern as the id callback, applied to
  /// getDynamicAttributesKeyData.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
       }
      ).Invoke();
  }
  
  
  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod passes to GetMethod, one per callback
  /// slot. These arrays are static and shared by every instance.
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
  /// <summary>
  /// Several arrays hold only typeof(string), but their use differs by method name: 12 for
  /// isInstanceOf, 14 for isKindOf, 17 for getAttr, 18 for testAttr, 24 for unsetAttr.
  /// </summary>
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
  /// <summary>
  /// Arrays 22 and 23 separate the two putAttr overloads by their first parameter: a string name or
  /// an OdDAI_ExplicitAttribute.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
