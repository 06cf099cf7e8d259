/*
 * Wraps a native stock-material entity so C# code can read and write its attributes, and so C#
 * subclasses can override its virtual methods. Outbound calls go through
 * DOMAINMODEL_GlobalsPINVOKE with swigCPtr as the native handle. After each call, any pending
 * native exception is retrieved and thrown here. In the other direction, the parameterless
 * constructor gives the native object delegates for each virtual that a subclass overrides. Native
 * code then calls back into the private SwigDirectorMethod handlers, which convert raw pointers to
 * wrappers and back. All members share swigCPtr, and Dispose zeroes it, after which calls pass a
 * zero handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance pairs one native object with this managed wrapper. The base class receives an
/// upcast pointer, while this class keeps its own pointer in swigCPtr.
/// </summary>
public class Domainmodel_StockMaterial : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this level of the hierarchy. HandleRef keeps the wrapper reachable by the
  /// garbage collector until a platform invoke that receives it returns. It becomes a zero handle
  /// once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field per overridable native virtual, numbered 0 to 28 in the same order
  /// as the swigMethodTypes arrays and the director_connect arguments. A field stays null unless
  /// the runtime type overrides the matching method. Storing the delegates in fields keeps them
  /// from being collected while native code may still call through function pointers made from
  /// them.
  /// </summary>
  private SwigDelegateDomainmodel_StockMaterial_0 swigDelegate0;
  private SwigDelegateDomainmodel_StockMaterial_1 swigDelegate1;
  private SwigDelegateDomainmodel_StockMaterial_2 swigDelegate2;
  private SwigDelegateDomainmodel_StockMaterial_3 swigDelegate3;
  private SwigDelegateDomainmodel_StockMaterial_4 swigDelegate4;
  private SwigDelegateDomainmodel_StockMaterial_5 swigDelegate5;
  private SwigDelegateDomainmodel_StockMaterial_6 swigDelegate6;
  private SwigDelegateDomainmodel_StockMaterial_7 swigDelegate7;
  private SwigDelegateDomainmodel_StockMaterial_8 swigDelegate8;
  private SwigDelegateDomainmodel_StockMaterial_9 swigDelegate9;
  private SwigDelegateDomainmodel_StockMaterial_10 swigDelegate10;
  private SwigDelegateDomainmodel_StockMaterial_11 swigDelegate11;
  private SwigDelegateDomainmodel_StockMaterial_12 swigDelegate12;
  private SwigDelegateDomainmodel_StockMaterial_13 swigDelegate13;
  private SwigDelegateDomainmodel_StockMaterial_14 swigDelegate14;
  private SwigDelegateDomainmodel_StockMaterial_15 swigDelegate15;
  private SwigDelegateDomainmodel_StockMaterial_16 swigDelegate16;
  private SwigDelegateDomainmodel_StockMaterial_17 swigDelegate17;
  private SwigDelegateDomainmodel_StockMaterial_18 swigDelegate18;
  private SwigDelegateDomainmodel_StockMaterial_19 swigDelegate19;
  private SwigDelegateDomainmodel_StockMaterial_20 swigDelegate20;
  private SwigDelegateDomainmodel_StockMaterial_21 swigDelegate21;
  private SwigDelegateDomainmodel_StockMaterial_22 swigDelegate22;
  private SwigDelegateDomainmodel_StockMaterial_23 swigDelegate23;
  private SwigDelegateDomainmodel_StockMaterial_24 swigDelegate24;
  private SwigDelegateDomainmodel_StockMaterial_25 swigDelegate25;
  private SwigDelegateDomainmodel_StockMaterial_26 swigDelegate26;
  private SwigDelegateDomainmodel_StockMaterial_27 swigDelegate27;
  private SwigDelegateDomainmodel_StockMaterial_28 swigDelegate28;

  private object locker = new object();
  /// <summary>
  /// Hidden from editor completion because it takes a raw native pointer. cMemoryOwn is passed to
  /// the base constructor, and Dispose deletes the native object only while swigCMemOwn is true.
  /// Only this constructor records the unconverted pointer in swigCPtr, and it never calls
  /// SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StockMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper reach native calls as a zero handle instead of throwing. For a live object
  /// it returns the stored HandleRef unchanged, which after Dispose is the zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StockMaterial obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads disposing at once cannot both reach the delete. The
  /// ownership flag is cleared before delete_Domainmodel_StockMaterial runs, so a repeat call
  /// cannot delete twice. The handle is zeroed whether or not this wrapper owned the object.
  /// Example: a wrapper built with cMemoryOwn false only zeroes its handle and leaves the native
  /// object alone. base.Dispose runs on every call, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StockMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. Every wrapper here ends the same way: after the native call,
  /// a pending native exception is retrieved and thrown, so a native failure surfaces as a managed
  /// exception from this call.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by asking SwigDerivedClassHasMethod whether the runtime type
  /// declares its own isA with the signature in swigMethodTypes1. If it does, the explicitly named
  /// entry is used; this is also the route a subclass's base.isA() call takes. Otherwise the plain
  /// entry is called. Example: on a plain Domainmodel_StockMaterial the check is false, so
  /// Domainmodel_StockMaterial_isA runs.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_isASwigExplicitDomainmodel_StockMaterial(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same runtime-type dispatch as isA, keyed on swigMethodTypes0, which holds one OdRxClass
  /// parameter. Both entry points receive the protocol class as a HandleRef obtained through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_queryXSwigExplicitDomainmodel_StockMaterial(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static of the same name. Which version runs depends on
  /// the type named at the call site, since statics do not dispatch on instances.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the object through the native factory that takes the given model. The parameterless
  /// createObject further down uses a separate native entry.
  /// </summary>
  public new static Domainmodel_StockMaterial createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StockMaterial ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StockMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject through the native cast entry, then wraps the result with GetRXObject
  /// using the same flags as both createObject overloads.
  /// </summary>
  public new static Domainmodel_StockMaterial cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StockMaterial ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StockMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id, Name, Description and VersionId hide base members with new rather than override them. A
  /// call through a base-typed reference therefore reaches the base version, not these. Each call
  /// builds a new select wrapper around the pointer the native getter returns.
  /// </summary>
  public new Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same wrapper type as Name; only the native entry differs.
  /// </summary>
  public new Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native getter returns an int that is cast straight to Domainmodel_StockCategoryEnum. C#
  /// does no range check on this cast, so a native value with no matching member still comes back
  /// as that number typed as the enum.
  /// </summary>
  public Domainmodel_StockCategoryEnum getStockMaterialType() {
    Domainmodel_StockCategoryEnum ret = (Domainmodel_StockCategoryEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getStockMaterialType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int before crossing, so any value, including one not declared in the enum,
  /// is forwarded as is.
  /// </summary>
  public void setStockMaterialType(Domainmodel_StockCategoryEnum StockMaterialType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_setStockMaterialType(swigCPtr, (int)StockMaterialType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing itself. The caller supplies the collection, and only its raw handle, taken
  /// with .Handle from the HandleRef, is passed to the native call.
  /// </summary>
  public void getPropertyValues(QUALENIX.Sdai.sdai.OdDAIObjectIds PropertyValues) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getPropertyValues(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(PropertyValues).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId propertyValues() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_propertyValues(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an id wrapper over the native result. setReferenceDirection below takes the same type
  /// and passes it by HandleRef.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getReferenceDirection() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getReferenceDirection(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceDirection(QUALENIX.Sdai.sdai.OdDAIObjectId ReferenceDirection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_setReferenceDirection(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ReferenceDirection));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. First the chained constructor creates the native object with ownership and
  /// sets swigCPtr. Next, any native failure is thrown before delegates are built. Only then does
  /// SwigDirectorConnect run, because it passes swigCPtr to director_connect. This is the only
  /// constructor that connects overrides.
  /// </summary>
  public Domainmodel_StockMaterial() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StockMaterial(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called once the delegate fields have been filled by SwigDirectorConnect, so this instance is
    // handed over with its delegates in place.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StockMaterial>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same dispatch as isA, keyed on swigMethodTypes17, which holds a single string parameter. The
  /// native result is wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getAttrSwigExplicitDomainmodel_StockMaterial(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, keyed on swigMethodTypes16, the empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getInstanceTypeSwigExplicitDomainmodel_StockMaterial(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload is wrapped here, keyed on swigMethodTypes22. The
  /// OdDAI_ExplicitAttribute overload, keyed on swigMethodTypes23, has a director handler below but
  /// no outbound wrapper in this class. The bool returned by native code is passed straight back.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_putAttrSwigExplicitDomainmodel_StockMaterial(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches the string overload only, keyed on swigMethodTypes18. The OdDAI_Attribute overload,
  /// keyed on swigMethodTypes19, exists only as a director handler in this class.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_testAttrSwigExplicitDomainmodel_StockMaterial(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // With no return value, the dispatch is written as an if/else statement rather than a
    // conditional expression. The entry is chosen the same way as in isA, keyed on
    // swigMethodTypes24.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_unsetAttrSwigExplicitDomainmodel_StockMaterial(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so the class name string can be obtained from a pointer alone,
  /// without building a wrapper first.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that uses its own native entry, with no model argument. The result is
  /// wrapped with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_StockMaterial createObject() {
    Domainmodel_StockMaterial ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StockMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual that the runtime type overrides, leaving the rest
  /// null. It then passes all 29 fields to the native connect call in fixed positions 0 to 28.
  /// Example: for a subclass that overrides only getAttr(string), swigDelegate17 alone is set and
  /// the other 28 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StockMaterial_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StockMaterial_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StockMaterial_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StockMaterial_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StockMaterial_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StockMaterial_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StockMaterial_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StockMaterial_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StockMaterial_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StockMaterial_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StockMaterial_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StockMaterial_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice because overloads are told
    // apart by their parameter-type arrays, not by name. For example, swigMethodTypes12 holds a
    // string, while swigMethodTypes13 holds an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StockMaterial_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StockMaterial_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StockMaterial_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StockMaterial_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StockMaterial_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StockMaterial_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StockMaterial_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StockMaterial_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StockMaterial_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StockMaterial_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StockMaterial_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StockMaterial_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StockMaterial_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StockMaterial_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StockMaterial_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StockMaterial_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StockMaterial_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional. Each delegate must stay in the slot that matches its index, or an
    // override would be wired to a different native virtual.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StockMaterial_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method on the runtime type by name and exact parameter types, public or
  /// non-public. For an overridden virtual, reflection reports the most derived declaration.
  /// IsSubclassOf is false for the type itself, so the result is true only when a strict subclass
  /// declares the method. Example: on a plain Domainmodel_StockMaterial, isA is declared here, so
  /// the result is false. On a subclass that overrides isA, it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StockMaterial));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The parameter-type arrays are static and shared by every instance. An empty array, as in
  /// swigMethodTypes1, makes GetMethod match only the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The native-facing signature uses IntPtr wherever the managed method takes or returns a
  /// wrapper, and the handler converts in both directions.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_0(global::System.IntPtr protocolClass);
  /// <summary>
  /// Wraps the incoming pointer and calls the virtual queryX, so a subclass override runs. It hands
  /// back only the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_1();
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_StockMaterial_2(global::System.IntPtr pSource);
  /// <summary>
  /// Every managed exception is caught and reported to native code instead of unwinding through the
  /// native caller. The three Od error types go to throw_native_OdError, and any other exception is
  /// passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  public delegate int SwigDelegateDomainmodel_StockMaterial_3();
  /// <summary>
  /// The cast to OdGiDrawable selects the member as declared on that base type. The enum result
  /// crosses to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_4();
  /// <summary>
  /// Like drawableType, it calls through the OdGiDrawable view of this and returns the bool
  /// directly, with no catch block.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_5();
  /// <summary>
  /// The body sits in an immediately invoked Func so that a value-returning handler can wrap its
  /// work in try/catch. After forwarding to native code, each catch rethrows e, because every path
  /// through the lambda must return a value or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_StockMaterial_6(global::System.IntPtr pGsNode);
  /// <summary>
  /// Wraps the incoming cache pointer and calls setGsNode through the OdGiDrawable view. Failures
  /// are forwarded in the same way as in the copyFrom handler.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_7();
  /// <summary>
  /// Returns the raw handle of the cache node that the OdGiDrawable view reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_StockMaterial_8(global::System.IntPtr arg0);
  /// <summary>
  /// Calls this.subViewportDraw directly rather than through the OdGiDrawable cast used by the
  /// neighbouring drawable handlers, then forwards failures like copyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_StockMaterial_9(global::System.IntPtr vd);
  /// <summary>
  /// Wraps the viewport pointer and returns the uint flags from the drawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  public delegate uint SwigDelegateDomainmodel_StockMaterial_10();
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_11();
  /// <summary>
  /// Returns the raw handle of the model reported through the OdDAI_OdDAIObjectSDAI view of this.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_12(string entityName);
  /// <summary>
  /// The entity name arrives as a marshalled string and the bool result is returned directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_13(global::System.IntPtr entityDef);
  /// <summary>
  /// Wraps the entity pointer before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_14(string entityName);
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_15(global::System.IntPtr entityDef);
  /// <summary>
  /// Mirrors the isInstanceOf handler above, but for the isKindOf overload that takes an entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_16();
  /// <summary>
  /// Returns the raw handle of the entity that getInstanceType reports through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_17(string attrName);
  /// <summary>
  /// Uses the same immediately invoked lambda as the id handler, so the OdRxValue handle can be
  /// returned while failures are still forwarded to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_18(string explicitAttrName);
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_19(global::System.IntPtr attribute);
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Passes true as GetRXObject's second argument, whereas most handlers here pass false. The
    // putAttr__SWIG_1 handler does the same.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_StockMaterial_20();
  /// <summary>
  /// Calls setInverseCounterParts on this, so a subclass override runs. Failures are forwarded as
  /// in the copyFrom handler.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  public delegate void SwigDelegateDomainmodel_StockMaterial_21();
  /// <summary>
  /// Mirrors the setInverseCounterParts handler for the reset call.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_22(string explicitAttrName, global::System.IntPtr val);
  /// <summary>
  /// Wraps val in a new OdRxValue with false, calls the virtual putAttr(string, OdRxValue), and
  /// returns the bool result to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  /// <summary>
  /// Converts both pointers before calling the OdDAI_ExplicitAttribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_StockMaterial_24(string explicitAttrName);
  /// <summary>
  /// Calls the public unsetAttr wrapper on this, which, when a subclass overrides it, runs the
  /// override.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_StockMaterial_25(global::System.IntPtr otherInstance);
  /// <summary>
  /// Whatever comparedToLateImpl returns, only its value cast to int crosses back to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_StockMaterial_26(global::System.IntPtr otherInstance);
  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl, forwarding failures as in the copyFrom
  /// handler.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_StockMaterial_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no catch block around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StockMaterial_28();
  /// <summary>
  /// Uses the same immediately invoked lambda as the id handler, returning the raw handle of the
  /// attribute key collection.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<System.IntPtr>(() => { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }

}

}
