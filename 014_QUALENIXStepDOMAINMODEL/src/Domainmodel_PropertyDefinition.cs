/*
 * Wraps a native property-definition object for managed code: each public method forwards to
 * DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, then rethrows any error the native
 * side left pending. Results come back as managed wrappers, some built to own their native memory
 * and some not. The parameterless constructor also lets a managed subclass override virtual
 * members: SwigDirectorConnect uses reflection to find overrides, builds a delegate for each and
 * passes them all to the native object. The native object then calls back into the private
 * SwigDirectorMethod adapters, which turn native pointers into wrappers, call the managed method
 * and hand results or exceptions back in native form.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Derives from Domainmodel_OdDOMAINMODELInstance. The base layer is given the upcast pointer and
/// this class keeps the pointer to its own native type, so each layer holds its own handle to the
/// same native object.
/// </summary>
public class Domainmodel_PropertyDefinition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class. Dispose sets it to IntPtr.Zero, and a later Dispose sees that
  /// zero and skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field for each overridable native callback, numbered 0 to 28 to match the
  /// delegate types and swigMethodTypes arrays below. A field stays null unless a subclass
  /// overrides that method. Holding the delegates in fields keeps a managed reference to them while
  /// native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_PropertyDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_PropertyDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_PropertyDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_PropertyDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_PropertyDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_PropertyDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_PropertyDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_PropertyDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_PropertyDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_PropertyDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_PropertyDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_PropertyDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_PropertyDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_PropertyDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_PropertyDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_PropertyDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_PropertyDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_PropertyDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_PropertyDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_PropertyDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_PropertyDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_PropertyDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_PropertyDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_PropertyDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_PropertyDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_PropertyDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_PropertyDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_PropertyDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_PropertyDefinition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor gets the pointer after Domainmodel_PropertyDefinition_SWIGUpcast
  /// converts it to the base type. This constructor does not call SwigDirectorConnect, so wrappers
  /// made here, for example by createObject or cast, get no director callbacks.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as passed in, not the upcast one, so calls made by this class reach its
    // own native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper yields a HandleRef to
  /// IntPtr.Zero instead of throwing, so callers can forward null arguments.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PropertyDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks the wrapper so that two threads disposing at once cannot both reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed after it. A
        // repeated Dispose therefore finds IntPtr.Zero and goes straight to base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Also runs when the handle was already zero, so the base layer gets its own chance to
      // release whatever it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static method: returns the native class descriptor for this type, wrapped by
  /// Helpers.GetRXObject, without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_desc(), false, true);
    // Errors raised during the native call are recorded in SWIGPendingException rather than
    // thrown, and this check rethrows them as managed exceptions. Most wrappers below repeat this
    // step right after their native call, before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the ordinary native entry would dispatch through the
    // director back to that override. The explicit entry runs this class's native implementation
    // instead, so a base call from the override does not loop. Without an override, the normal
    // virtual entry is used.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_isASwigExplicitDomainmodel_PropertyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 ({ OdRxClass }) selecting
    // queryX(OdRxClass). The protocol class is passed as its raw handle.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_queryXSwigExplicitDomainmodel_PropertyDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static method: passes the entity definition to native setup for this type. It returns nothing,
  /// so success shows only as the absence of an exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PropertyDefinition createObject(OdDAI_Model model) {
    // Creates the instance natively inside the given model and wraps it. It passes true as
    // GetRXObject's second flag, where desc, isA and queryX pass false.
    Domainmodel_PropertyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this wrapper type through the native cast entry. What an unsuitable
  /// object yields is decided by the native cast and Helpers.GetRXObject.
  /// </summary>
  public static Domainmodel_PropertyDefinition cast(OdRxObject pObj) {
    Domainmodel_PropertyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new, so it hides the base member of the same name. Which version runs depends on
  /// the static type of the reference: through a base-typed variable, the base method is called.
  /// Each call returns a fresh Domainmodel_IdentifierSelect built with true, where classifiedAs
  /// passes false.
  /// </summary>
  public new Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base member. Every call builds a new Domainmodel_DescriptorSelect around the
  /// returned pointer, with true as in Id.
  /// </summary>
  public new Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same select type as Id but reads a different native attribute; it also hides a
  /// base member.
  /// </summary>
  public new Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does not return a collection. It fills the OdDAIObjectIds that the caller supplies, and only
  /// that container's raw handle crosses to native code.
  /// </summary>
  public new void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart to getClassifiedAs that returns a set wrapper instead of filling a container
  /// supplied by the caller.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This wrapper does not own the set it returns.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not marked new, unlike Id and Description. Each call builds a fresh Domainmodel_ClassSelect
  /// with true.
  /// </summary>
  public Domainmodel_ClassSelect PropertyType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_PropertyType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdArray with the allowed units, passed by raw handle, in the same way as
  /// getClassifiedAs.
  /// </summary>
  public void getAllowedUnits(OdArray_OdDAI_Select_OdObjectsAllocator AllowedUnits) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getAllowedUnits(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(AllowedUnits).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper built with false, as in classifiedAs, so disposing it leaves the native
  /// set in place.
  /// </summary>
  public OdDAI_SetOfSelect allowedUnits() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_allowedUnits(swigCPtr), false);
  }

  /// <summary>
  /// The id wrapper is built with false, so it does not own the native id it refers to.
  /// </summary>
  public OdDAIObjectId getDefinedIn() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getDefinedIn(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart to getDefinedIn: the new id is sent as its handle from OdDAIObjectId.getCPtr.
  /// </summary>
  public void setDefinedIn(OdDAIObjectId DefinedIn) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_setDefinedIn(swigCPtr, OdDAIObjectId.getCPtr(DefinedIn));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new Domainmodel_ProxyItemSelect on each call, built with true like the other select
  /// results.
  /// </summary>
  public Domainmodel_ProxyItemSelect Definition() {
    Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base member, as getClassifiedAs does, and fills the caller's container by handle.
  /// </summary>
  public new void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base member and returns a non-owning set wrapper built with false.
  /// </summary>
  public new OdDAI_SetOfOdDAIObjectId sameAs() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. It then checks for a native error,
  /// connects the director callbacks and registers with DelegateHolder, in that order. The connect
  /// step must follow this(...) because SwigDirectorConnect passes swigCPtr to native code. With no
  /// overrides, it still runs and passes 29 null delegates.
  /// </summary>
  public Domainmodel_PropertyDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PropertyDefinition>(this);
    // The transaction returned here is not stored.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses swigMethodTypes17 ({ string }) for the override test, like the other overridable
  /// wrappers.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The returned OdRxValue does not own its native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getAttrSwigExplicitDomainmodel_PropertyDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // The override test uses swigMethodTypes16, which is empty, so it matches only the
    // parameterless getInstanceType.
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getInstanceTypeSwigExplicitDomainmodel_PropertyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // swigMethodTypes22 ({ string, OdRxValue }) matches only putAttr(string, OdRxValue). The
    // overload taking OdDAI_ExplicitAttribute is tested separately with swigMethodTypes23 in
    // SwigDirectorConnect. The value is sent as its raw handle.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_putAttrSwigExplicitDomainmodel_PropertyDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Tests only the string overload through swigMethodTypes18. The OdDAI_Attribute overload uses
    // swigMethodTypes19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_testAttrSwigExplicitDomainmodel_PropertyDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as if/else rather than a conditional expression because both native entries return
    // void.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_unsetAttrSwigExplicitDomainmodel_PropertyDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static method that takes a raw pointer, so the native class name can be read before any
  /// wrapper exists. It is protected, so only this class and subclasses can call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It calls a different native entry, createObject__SWIG_1, and
  /// otherwise wraps and checks the result like createObject(model).
  /// </summary>
  public static Domainmodel_PropertyDefinition createObject()
  {
    Domainmodel_PropertyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Runs only from the parameterless constructor. For each overridable member, it asks
  /// SwigDerivedClassHasMethod whether the runtime type overrides that member, and builds the
  /// delegate only then. For example, a subclass that overrides only getAttr(string) ends with
  /// swigDelegate17 set and the other 28 fields null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PropertyDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PropertyDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PropertyDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PropertyDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PropertyDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PropertyDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PropertyDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PropertyDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PropertyDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PropertyDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PropertyDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PropertyDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. A separate type array
    // selects each overload, for example { string } versus { OdDAI_Entity } here, so overriding
    // one overload does not connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PropertyDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PropertyDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PropertyDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PropertyDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PropertyDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PropertyDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PropertyDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PropertyDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PropertyDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PropertyDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PropertyDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PropertyDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PropertyDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PropertyDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PropertyDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PropertyDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PropertyDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 fields in a fixed order, whether null or not. The position of each argument
    // must match the native parameter list, so a new callback needs the same position in the
    // fields, delegate types, type arrays and this call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod looks for the exact signature among the public and non-public instance methods of
  /// the runtime type. The method counts as overridden only if its declaring type is a strict
  /// subclass. For a class Derived : Domainmodel_PropertyDefinition that overrides getAttr(string),
  /// DeclaringType is Derived and the result is true. Without that override, DeclaringType is
  /// Domainmodel_PropertyDefinition itself, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyDefinition));
  }

  /// <summary>
  /// These are the signatures native code calls back with. Managed objects travel as IntPtr, names
  /// as string, and enum results as int. Delegate n pairs with field swigDelegate n and array
  /// swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_1();
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PropertyDefinition_3();
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_5();
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_7();
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PropertyDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PropertyDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_11();
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_20();
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_21();
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PropertyDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PropertyDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinition_28();

  /// <summary>
  /// Parameter types for the reflection lookup, in declaration order. An empty array matches the
  /// parameterless overload. A wrong list would make the lookup target a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer with GetRXObject(false, false),
  /// calls the virtual queryX (which reaches the subclass override), and returns the raw handle of
  /// the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the overridden isA reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to a DOMAINMODEL_Globals helper, so the error
  /// is raised on the native side instead of crossing the native caller as a managed exception.
  /// After the handler, the method simply returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      // Any other exception reaches native code only as the string from ToString(), which carries
      // type, message and stack trace but not the object itself.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is returned as its int value, matching delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with a try block forward the error the same way as the void ones and
  /// then rethrow, because every path of a value-returning method must return or throw. On success,
  /// the handle comes from OdDbStub.getCPtr of the id.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef recursiveCallResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
      return recursiveCallResult.Handle;
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with the incoming pointer wrapped as an OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with arg0 wrapped as an OdGiViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no try block, so exceptions thrown by the override are not passed to the
  /// DOMAINMODEL_Globals helpers here. The uint flags are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, converted through OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the entity name is marshalled as a string and passed straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload: the definition pointer is wrapped with GetRXObject(false, false) before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors isInstanceOf__SWIG_1 for isKindOf, with the same wrapping flags.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from getInstanceType, which may be the subclass
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same catch, forward and rethrow pattern as id. On success, the native caller receives the raw
  /// handle of the value that getAttr returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef recursiveCallResult = OdRxValue.getCPtr(this.getAttr(attrName));
      return recursiveCallResult.Handle;
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Passes the attribute name through to the virtual testAttr(string).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute with true as GetRXObject's second flag, where most callbacks pass false.
    // putAttr__SWIG_1 does the same for the explicit attribute.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom. There are no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart to setInverseCounterParts, with identical exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val with false, so the temporary OdRxValue does not own the value the native caller
  /// passed. It then calls the virtual putAttr, so the override receives the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr(OdDAI_ExplicitAttribute, OdRxValue) overload. The value wrapper is
  /// non-owning here too.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, for unsetAttr(string).
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result of comparedToLateImpl is cast to int, as delegate type 25 expects.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with the other instance wrapped as an
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no try block, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The last of the 29 callbacks. It follows the id pattern and returns the handle of the key
  /// collection, forwarding and rethrowing on error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef recursiveCallResult = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return recursiveCallResult.Handle;
    } catch(OdEdEmptyInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdEdOtherInput _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch(OdError _t) {
      DOMAINMODEL_Globals.throw_native_OdError(_t);
      throw _t;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
}
}
