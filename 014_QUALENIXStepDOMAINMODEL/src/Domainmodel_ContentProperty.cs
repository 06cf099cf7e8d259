/*
 * Exposes a native content-property object to managed code by holding a pointer to it and
 * forwarding each accessor and override to an entry point in DOMAINMODEL_GlobalsPINVOKE. After
 * most native calls the pending-exception flag is checked, and an error recorded on the native
 * side is rethrown here as a managed exception. Wrappers come from raw native handles (pointer
 * constructor, cast, createObject) or from the parameterless constructor, which allocates a native
 * object and then wires up callbacks. For overridable methods, reflection decides on every call
 * whether a managed subclass overrides the method, and that choice picks either the explicit entry
 * point or the virtual one. In the other direction, SwigDirectorConnect hands the native side one
 * delegate slot per overridable method. The native side invokes these delegates, which wrap the
 * incoming pointers, call the managed method and return raw handles, turning managed exceptions
 * into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {


/// <summary>
/// Managed wrapper over one native content-property instance. It inherits attribute and drawable
/// behaviour from Domainmodel_OdDOMAINMODELInstance and adds its own accessors plus the callback
/// plumbing a managed subclass needs in order to override native virtual methods.
/// </summary>
public class Domainmodel_ContentProperty : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object typed as this class. The base class keeps its own upcast pointer.
  /// The HandleRef keeps this wrapper reachable while a P/Invoke call that receives it is still
  /// running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ContentProperty(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ContentProperty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on this instance, the native object is deleted only when this wrapper owns it.
  /// The flag is cleared before the delete and the handle is zeroed afterwards. For example, with
  /// ownership true the first call deletes the object and zeroes the handle, and a second call sees
  /// the zero handle, skips straight to base.Dispose and never deletes twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContentProperty(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor. When the native side has recorded an error, the
  /// result is discarded and the pending exception is thrown instead.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection check runs on every call. When a subclass overrides isA, the explicitly named
  /// entry point is used, so a base call made from that override does not go through native virtual
  /// dispatch and land back in the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_isASwigExplicitDomainmodel_ContentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA. A null protocolClass reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_queryXSwigExplicitDomainmodel_ContentProperty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation against the given entity definition. It returns nothing, so the
  /// only failure signal is the pending exception checked after the call.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to create an instance inside the given model and wraps the returned pointer.
  /// Any error pending after the native call replaces the result with a thrown exception.
  /// </summary>
  public static Domainmodel_ContentProperty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ContentProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side cast of an arbitrary object to this type. A null pObj is passed as a zero pointer
  /// through getCPtr, and the result is wrapped in the same way as createObject.
  /// </summary>
  public static Domainmodel_ContentProperty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ContentProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is created with ownership true, so disposing it frees the native
  /// value the call produced.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Description: a new owning select wrapper around the value native code
  /// returns.
  /// </summary>
  public Domainmodel_DescriptorSelect DetailLevel() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_DetailLevel(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a caller-supplied collection instead of returning one, so the caller creates
  /// GeometryTypes and reads it after the call. The raw handle is passed rather than the HandleRef.
  /// </summary>
  public void getGeometryTypes(QUALENIX.Sdai.sdai.OdDAIObjectIds GeometryTypes) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getGeometryTypes(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(GeometryTypes).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, so disposing the returned object leaves the set to
  /// its native owner.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId geometryTypes() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_geometryTypes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's two-dimensional string array in place, following the same out-parameter
  /// pattern as getGeometryTypes.
  /// </summary>
  public void getLanguages(QUALENIX.Sdai.sdai.OdArray_2d_OdAnsiString_OdObjectsAllocator Languages) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getLanguages(swigCPtr, QUALENIX.Sdai.sdai.OdArray_2d_OdAnsiString_OdObjectsAllocator.getCPtr(Languages));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the native set of aggregates, returned as-is without copying on the
  /// managed side.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p languages() {
    QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p ret = new QUALENIX.Sdai.sdai.OdDAI_Set_OdDAI_Aggr__p(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_languages(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The returned object id is a non-owning wrapper around the value the native getter returns.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRealWorldScale() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getRealWorldScale(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is handed over through its HandleRef. Success is signalled only by the absence of a
  /// pending exception afterwards.
  /// </summary>
  public void setRealWorldScale(QUALENIX.Sdai.sdai.OdDAIObjectId RealWorldScale) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_setRealWorldScale(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(RealWorldScale));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chaining to the pointer constructor with ownership true means this wrapper deletes the native
  /// object on Dispose. The pending check runs before SwigDirectorConnect, so a failed allocation
  /// throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_ContentProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContentProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This has to come after the chained constructor, because it relies on swigCPtr and on the
    // runtime type of this to decide which delegate slots to fill.
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect, so DelegateHolder receives this instance with its
    // delegate fields already assigned.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not stored or used further in this constructor.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value wrapper is non-owning. The explicit entry point is chosen when a subclass overrides
  /// getAttr(string), following the same rule as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getAttrSwigExplicitDomainmodel_ContentProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-dependent dispatch as isA, returning the entity definition the native side
  /// reports for this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getInstanceTypeSwigExplicitDomainmodel_ContentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean comes straight from native code. The override check uses swigMethodTypes22, so
  /// only an override of the string-named overload switches to the explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_putAttrSwigExplicitDomainmodel_ContentProperty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes18, the string overload. An override of the attribute-object overload
  /// (slot 19) does not affect this choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_testAttrSwigExplicitDomainmodel_ContentProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a return value, the explicit or virtual entry point is chosen inline with if/else,
  /// followed by the usual pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_unsetAttrSwigExplicitDomainmodel_ContentProperty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and declared new, so it hides the base version rather than overriding it. It takes a
  /// raw pointer and asks native code for the most-derived class name behind it.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument, backed by a separate native entry point. The wrapping and
  /// pending-exception handling match createObject(model).
  /// </summary>
  public static Domainmodel_ContentProperty createObject() {
    Domainmodel_ContentProperty ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type mirrors one native callback slot using only marshalable types, with
  /// pointers for objects. Its index N matches swigDelegateN, swigMethodTypesN and the argument
  /// position in director_connect. For example, slot 17 takes a string and returns a pointer,
  /// matching getAttr(string).
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_1();
  public delegate void SwigDelegateDomainmodel_ContentProperty_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContentProperty_3();
  public delegate bool SwigDelegateDomainmodel_ContentProperty_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_5();
  public delegate void SwigDelegateDomainmodel_ContentProperty_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_7();
  public delegate void SwigDelegateDomainmodel_ContentProperty_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContentProperty_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContentProperty_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_11();
  public delegate bool SwigDelegateDomainmodel_ContentProperty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContentProperty_20();
  public delegate void SwigDelegateDomainmodel_ContentProperty_21();
  public delegate bool SwigDelegateDomainmodel_ContentProperty_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContentProperty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContentProperty_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContentProperty_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContentProperty_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_ContentProperty_28();

  /// <summary>
  /// These fields keep the delegates reachable for as long as this wrapper lives. The native side
  /// holds only function pointers, which the garbage collector does not track. A slot stays null
  /// when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ContentProperty_0 swigDelegate0;
  private SwigDelegateDomainmodel_ContentProperty_1 swigDelegate1;
  private SwigDelegateDomainmodel_ContentProperty_2 swigDelegate2;
  private SwigDelegateDomainmodel_ContentProperty_3 swigDelegate3;
  private SwigDelegateDomainmodel_ContentProperty_4 swigDelegate4;
  private SwigDelegateDomainmodel_ContentProperty_5 swigDelegate5;
  private SwigDelegateDomainmodel_ContentProperty_6 swigDelegate6;
  private SwigDelegateDomainmodel_ContentProperty_7 swigDelegate7;
  private SwigDelegateDomainmodel_ContentProperty_8 swigDelegate8;
  private SwigDelegateDomainmodel_ContentProperty_9 swigDelegate9;
  private SwigDelegateDomainmodel_ContentProperty_10 swigDelegate10;
  private SwigDelegateDomainmodel_ContentProperty_11 swigDelegate11;
  private SwigDelegateDomainmodel_ContentProperty_12 swigDelegate12;
  private SwigDelegateDomainmodel_ContentProperty_13 swigDelegate13;
  private SwigDelegateDomainmodel_ContentProperty_14 swigDelegate14;
  private SwigDelegateDomainmodel_ContentProperty_15 swigDelegate15;
  private SwigDelegateDomainmodel_ContentProperty_16 swigDelegate16;
  private SwigDelegateDomainmodel_ContentProperty_17 swigDelegate17;
  private SwigDelegateDomainmodel_ContentProperty_18 swigDelegate18;
  private SwigDelegateDomainmodel_ContentProperty_19 swigDelegate19;
  private SwigDelegateDomainmodel_ContentProperty_20 swigDelegate20;
  private SwigDelegateDomainmodel_ContentProperty_21 swigDelegate21;
  private SwigDelegateDomainmodel_ContentProperty_22 swigDelegate22;
  private SwigDelegateDomainmodel_ContentProperty_23 swigDelegate23;
  private SwigDelegateDomainmodel_ContentProperty_24 swigDelegate24;
  private SwigDelegateDomainmodel_ContentProperty_25 swigDelegate25;
  private SwigDelegateDomainmodel_ContentProperty_26 swigDelegate26;
  private SwigDelegateDomainmodel_ContentProperty_27 swigDelegate27;
  private SwigDelegateDomainmodel_ContentProperty_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides, then registers all 29 slots at
  /// once. For example, a subclass that overrides only getAttr(string) leaves every field null
  /// except swigDelegate17. isInstanceOf, isKindOf, testAttr and putAttr each have two slots, told
  /// apart by their parameter type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ContentProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ContentProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ContentProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ContentProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ContentProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ContentProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ContentProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ContentProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ContentProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ContentProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ContentProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ContentProperty_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ContentProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ContentProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ContentProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ContentProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ContentProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ContentProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ContentProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ContentProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ContentProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ContentProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ContentProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ContentProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ContentProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ContentProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ContentProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ContentProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ContentProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The position of each argument is the contract with native code, so the order 0 to 28 must
    // match the delegate numbering. Null entries are passed for methods that are not overridden.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContentProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types, public or not, on the runtime
  /// type. It reports true only when the declaring type is a strict subclass of this class. For an
  /// instance created as exactly Domainmodel_ContentProperty, the method is declared here or higher
  /// up, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContentProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, calls the virtual queryX (which reaches the override), and
  /// returns the raw handle. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native frames, so each one is caught and converted into a
  /// native error. The first matching catch clause in listed order decides whether the error
  /// travels as an OdError or only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false))
      ;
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
  /// The cast to OdGiDrawable calls drawableType through that type. The enum result is passed to
  /// native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards through the OdGiDrawable view and returns the boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside an invoked Func so that every catch branch can end in a throw, which
  /// satisfies the need for a return value. The native error is recorded first, and the managed
  /// exception is then rethrown as well.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<System.IntPtr>(() => {
    try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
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
  }).Invoke();    
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it. Errors are converted using the same catch
  /// sequence as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false))
      ;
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
  /// A null cache returned by gsNode becomes a zero pointer for the native caller.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls subViewportDraw. Errors are converted as in
  /// copyFrom, so none escape into native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false))
      ;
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
  /// Wraps the same viewport-draw pointer type and returns the flag word unchanged as an unsigned
  /// integer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the flag word from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is returned as its raw handle, and null maps to a zero pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The entity name string is marshaled directly, so no wrapper is needed for this overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition, which is wrapped from the native pointer before
  /// forwarding.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, built the same way as isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition's raw handle, or a zero pointer when it is null.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Built the same way as SwigDirectormethodid: the invoked Func lets every catch branch rethrow
  /// after recording the native error. The returned pointer refers to the value object produced by
  /// getAttr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<System.IntPtr>(() => {
    try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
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
  }).Invoke();    
  }

  /// <summary>
  /// String overload, slot 18, forwarded to testAttr and answered directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other incoming wrappers here, this one passes true as the second GetRXObject
  /// argument when wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result. Only errors cross back, converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts()
      ;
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
  /// Mirrors setInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts()
      ;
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
  /// The value is wrapped without ownership, so the object stays under the control of the native
  /// caller and is not deleted by this wrapper.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the string overload, except the attribute is wrapped from a native pointer passing
  /// true, as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Converts errors as in copyFrom, since unsetAttr has no result to return.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName)
      ;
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
  /// The comparison result is converted to its integer value for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without conversion-specific flags and forwards it. Errors go back as
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false))
      ;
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
  /// The boolean from copyFromEarlyImpl is returned unchanged to the native caller.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the invoked-Func pattern so each catch branch can rethrow. The key collection is returned
  /// as its raw handle.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<System.IntPtr>(() => {
    try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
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
  }).Invoke();    
  }


  /// <summary>
  /// Each array lists the exact parameter types that SwigDerivedClassHasMethod uses to find one
  /// overload, and index N matches delegate slot N. An empty array selects the parameterless
  /// overload.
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
  /// <summary>
  /// Slots 22 and 23 are the two putAttr overloads. They share the value type and differ only in
  /// how the attribute is named: a string for 22, an explicit-attribute object for 23.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };}

}
