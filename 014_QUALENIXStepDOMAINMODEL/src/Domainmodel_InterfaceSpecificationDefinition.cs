/*
 * Wraps a native interface-specification-definition entity so managed code can create, read and
 * dispose it, and lets a managed subclass override its virtual methods so native code calls back
 * into them. Each call passes the held native pointer to a platform-invoke entry point, then
 * checks for a native error recorded during the call and rethrows it as a managed exception.
 * Overridable methods first ask, by reflection, whether a subclass overrides them, and pick an
 * explicit base entry point if so. The parameterless constructor registers one callback delegate
 * for each overridden method, and each callback turns native pointers into wrappers, calls the
 * managed method and passes any exception back as a native error.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds its own native pointer alongside the base class's pointer; the two are passed separately
/// because the base receives an upcast pointer while this type's entry points take the pointer in
/// its own type.
/// </summary>
public class Domainmodel_InterfaceSpecificationDefinition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type's entry points, wrapped in a HandleRef so the managed object
  /// stays reachable for the length of each native call; set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceSpecificationDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterfaceSpecificationDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and always clears the pointer and
  /// chains to the base. Running it twice is harmless: the second pass sees a zero handle and skips
  /// straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper around a borrowed pointer (cMemoryOwn false) skips the delete but still drops
        // its pointer below.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete so that no later path can
          // delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceSpecificationDefinition(swigCPtr);
        }
        // Zeroing the pointer makes every later native call from this wrapper receive a null
        // pointer instead of a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and outside the handle test, so the base releases its own state even
      // when this level had nothing left to free.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Returns the native class descriptor shared by all instances of this entity type; it hides
    /// the base version so each wrapper type reports its own descriptor.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_desc(), false, true);
    // Native errors do not unwind through the interop call; they are recorded and checked here, so
    // this check must directly follow the native call or the error would surface on a later,
    // unrelated call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object. When a managed subclass overrides isA, the
  /// explicit entry point calls the native base implementation directly; dispatching virtually
  /// instead would route back through the callback into the override and recurse whenever the
  /// override calls base.isA().
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_isASwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Looks up a protocol extension object for protocolClass on the native side, choosing the
    /// explicit or virtual entry point the same way isA does; a null protocolClass is passed as a
    /// zero pointer through getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_queryXSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Registers this entity type's setup on a schema entity definition; it is static and hides the
    /// base version, so calling it through the base type runs the base setup instead.
    /// </summary>
    public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA, it
    /// passes true as the second argument to the wrapper helper, the same value cast and the
    /// parameterless createObject use.
    /// </summary>
    public new static Domainmodel_InterfaceSpecificationDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // A model that is null is passed to native code as a zero pointer by getCPtr, not rejected on
    // the managed side.
    Domainmodel_InterfaceSpecificationDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Asks the native side for a typed view of pObj and wraps the result as this type; what comes
    /// back when pObj is not of this type depends on the native cast.
    /// </summary>
    public new static Domainmodel_InterfaceSpecificationDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InterfaceSpecificationDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Reads the identifier value; the returned select wrapper is built as owning its native
    /// memory, so disposing it frees that copy without touching this instance.
    /// </summary>
    public new Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Reads the description the same way Id reads the identifier, returning an owning select
    /// wrapper.
    /// </summary>
    public new Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Fills the caller's id collection with the classification references rather than returning a
    /// new one; the caller must pass a live collection, since only its raw handle is sent.
    /// </summary>
    public new void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification set as a non-owning wrapper, so disposing it does not free the set;
  /// it must not be used after this instance is disposed.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Copies the additional-context references into the caller's collection, following the same
    /// out-parameter pattern as getClassifiedAs.
    /// </summary>
    public new void getAdditionalContexts(QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalContexts) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getAdditionalContexts(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the additional-context set as a non-owning wrapper. Unlike most members here, this one
  /// returns without the pending-native-error check.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId additionalContexts() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_additionalContexts(swigCPtr), false);
  }

    /// <summary>
    /// Returns the initial context reference as a non-owning id wrapper, while getInvViewOf below
    /// builds an owning one.
    /// </summary>
    public new QUALENIX.Sdai.sdai.OdDAIObjectId getInitialContext() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getInitialContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Writes the initial context reference; a null argument reaches native code as a zero pointer.
    /// </summary>
    public new void setInitialContext(QUALENIX.Sdai.sdai.OdDAIObjectId InitialContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_setInitialContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(InitialContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Copies the same-as references into the caller's collection, following the getClassifiedAs
    /// pattern.
    /// </summary>
    public new void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the same-as set as a non-owning wrapper, with no pending-error check, the same as
  /// additionalContexts.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_sameAs(swigCPtr), false);
  }

    /// <summary>
    /// Returns the inverse reference as an owning id wrapper, so disposing the result frees only
    /// that returned id.
    /// </summary>
    public new QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getInvViewOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Only this constructor makes a native object that can call back into managed overrides: the
    /// native object is created and owned, then callbacks are connected. Subclasses that override
    /// virtual methods must be created through it for the overrides to be seen from native code.
    /// </summary>
    public Domainmodel_InterfaceSpecificationDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceSpecificationDefinition(), true) {
    // A failed native construction surfaces here before any callback is connected.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {
        // Must run after the pointer is set by the chained constructor, since it passes swigCPtr
        // to the native connect call.
        SwigDirectorConnect();
        // Hands this object's callback delegates to a shared holder, which keeps them reachable
        // beyond this call; native code keeps raw function pointers to them, and a collected
        // delegate would leave it calling freed code.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }


    /// <summary>
    /// Reads an attribute by name into a value wrapper marked as non-owning; the override check
    /// lets a subclass's getAttr call base.getAttr without re-entering itself.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getAttrSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, using the explicit entry
  /// point when a subclass overrides it.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getInstanceTypeSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name; val is passed as a pointer, so a null val reaches native code as
  /// zero. The boolean comes straight from the native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_putAttrSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name, returning the native result; the string overload is the one
  /// matched here, through the single-string parameter list.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_testAttrSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears an attribute by name, selecting the explicit entry point by the same override check as
  /// the other attribute methods.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_unsetAttrSwigExplicitDomainmodel_InterfaceSpecificationDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Asks the native side for the class name of the object behind ptr; it takes a raw pointer, so
    /// it can run before any wrapper for that object exists.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Creates a new native instance without naming a model, through a separate native overload
    /// from the model-taking createObject.
    /// </summary>
    public new static Domainmodel_InterfaceSpecificationDefinition createObject() {
    Domainmodel_InterfaceSpecificationDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceSpecificationDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per overridable method, in the slot order the native connect call
  /// expects; the number suffix ties each to the matching parameter-type array and delegate field.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_1();
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InterfaceSpecificationDefinition_3();
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_5();
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_7();
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterfaceSpecificationDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InterfaceSpecificationDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_11();
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_20();
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_21();
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterfaceSpecificationDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterfaceSpecificationDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterfaceSpecificationDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceSpecificationDefinition_28();
  /// <summary>
  /// Parameter-type lists for looking up possible overrides by reflection, indexed like the
  /// delegates. Overloads sharing a name are told apart only by these lists: for example testAttr
  /// uses slot 18 for a string and slot 19 for an attribute object.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty type array matches only the parameterless overload of the method named with it.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[0];
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[0];
  private static System.Type[] swigMethodTypes4 = new System.Type[0];
  private static System.Type[] swigMethodTypes5 = new System.Type[0];
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[0];
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[0];
  private static System.Type[] swigMethodTypes11 = new System.Type[0];
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[0];
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[0];
  private static System.Type[] swigMethodTypes21 = new System.Type[0];
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28 = new System.Type[0];
      /// <summary>
      /// Delegates passed to native code are stored in instance fields so they stay reachable for
      /// as long as this object does; a slot whose method is not overridden stays null.
      /// </summary>
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_0 swigDelegate0;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_1 swigDelegate1;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_2 swigDelegate2;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_3 swigDelegate3;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_4 swigDelegate4;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_5 swigDelegate5;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_6 swigDelegate6;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_7 swigDelegate7;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_8 swigDelegate8;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_9 swigDelegate9;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_10 swigDelegate10;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_11 swigDelegate11;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_12 swigDelegate12;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_13 swigDelegate13;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_14 swigDelegate14;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_15 swigDelegate15;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_16 swigDelegate16;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_17 swigDelegate17;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_18 swigDelegate18;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_19 swigDelegate19;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_20 swigDelegate20;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_21 swigDelegate21;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_22 swigDelegate22;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_23 swigDelegate23;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_24 swigDelegate24;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_25 swigDelegate25;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_26 swigDelegate26;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_27 swigDelegate27;
      private SwigDelegateDomainmodel_InterfaceSpecificationDefinition_28 swigDelegate28;

    /// <summary>
    /// Builds a delegate only for each method a subclass actually overrides, then passes all 29
    /// slots to native code in one call, so nothing is connected until that final call runs.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each take two separate slots, one for the name overload and one
    // for the entity-definition overload, so overriding one overload does not connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_18(SwigDirectorMethodtestAttr);
    // The second testAttr slot is chosen by its attribute-object parameter list, so a subclass
    // overriding only the string form fills slot 18 and leaves slot 19 null.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterfaceSpecificationDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order is the contract with the native connect entry point; adding or reordering a
    // slot requires the same change on the native side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceSpecificationDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method by finding the exact overload by name and
  /// parameter types, public or not, and checking where that method was declared.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetType returns the most derived runtime type, so an override in any subclass level is
    // found; passing exact types picks one overload among those sharing a name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this type itself and for its bases. For example, if MyDef derives
    // from this class and overrides isA, the found method is declared by MyDef and the result is
    // true; without an override it is declared here or higher and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceSpecificationDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls the managed queryX and hands
  /// back the raw handle of the result, which is zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not propagate out of a native callback, so each one is caught and handed to a
  /// native error routine instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the callback signature carries a plain integer to
  /// native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the managed id() result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The body is wrapped in an immediately invoked lambda; each catch hands the error to native
    // code and then rethrows, because every path of a value-returning lambda must return a value
    // or throw.
    return new System.Func<IntPtr>(() =>
    {
        try {
          HandleRef temp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return temp.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }
    )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the managed setGsNode, catching failures the
  /// same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode() result; a null result comes back as a zero
  /// handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the incoming draw context and forwards it to the managed subViewportDraw, translating
  /// any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the flags result to uint to match the unsigned callback signature.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)subRegenSupportFlags();
  }

  /// <summary>
  /// Reports the owning model's raw handle to native code; a null model from the override becomes
  /// zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Passes the entity name string straight to the managed override; the marshaller has already
  /// converted it from the native string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the managed overload, so the override
  /// receives a managed object instead of a raw pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload of isKindOf, wrapping the pointer the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same error-and-rethrow lambda as id(), returning the raw handle of the value the managed
  /// getAttr produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() =>
    {
        try {
          HandleRef temp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return temp.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }
    )();
  }

  /// <summary>
  /// Forwards the name overload of testAttr; unlike the void callbacks, exceptions here are not
  /// caught.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second argument when wrapping the attribute pointer, where most callbacks
  /// here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts with the same exception-to-native-error translation as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs the managed resetInverseCounterParts, translating exceptions exactly as
  /// setInverseCounterParts does.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer as non-owning, so the native side keeps ownership of the
  /// value being written.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second argument, as testAttr's attribute overload
  /// does, and the value as non-owning before calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr and reports any failure to native code instead of letting it cross
  /// the boundary.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it to copyFromLateImpl, translating exceptions the same
  /// way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to copyFromEarlyImpl and returns its boolean without catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the managed dynamic-attribute key collection, using the same
  /// error-and-rethrow lambda as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() =>
    {
        try {
          HandleRef temp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return temp.Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odEx) {
          DOMAINMODEL_Globals.throw_native_OdError(odEx);
          throw odEx;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }
    )();
  }

}

}
