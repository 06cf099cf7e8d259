/*
 * Wraps a native domain-model record for .NET: its attributes are Id, Description, Definition and
 * the ClassifiedAs and SameAs id sets, plus generic attribute access by name. Public members
 * forward to DOMAINMODEL_GlobalsPINVOKE entry points through the stored handle, and most then
 * rethrow any exception the native layer left pending. Virtual members pick an explicit or a plain
 * native entry depending on whether the runtime type overrides them. The parameterless constructor
 * builds a native object and calls SwigDirectorConnect, which hands the native side delegates for
 * overridden members so it can call back into managed code. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Subclass this type and override members such as getAttr or putAttr to have native code call the
/// override through the delegates registered at construction.
/// </summary>
public class Domainmodel_StateDefinition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this object's own type, kept apart from the upcast pointer the base class
  /// stores; every native call in this class passes this handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable member, numbered like the swigMethodTypes arrays below; a slot holds
  /// a delegate only when the runtime type overrides that member. Keeping the delegates in fields
  /// keeps them referenced for as long as this object lives, which the native side needs while it
  /// holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; the base receives the pointer converted by the Upcast entry,
  /// while swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable during the native calls that receive it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_StateDefinition obj) {
    // A null wrapper maps to a zero handle, so native entries receive a null pointer rather than
    // the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, or never held a pointer, so nothing
      // is freed twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot delete the
          // same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinition(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls pass
        // a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs its own cleanup for the upcast pointer after this class has cleared its
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this record type; new hides the base's static desc, so the
  /// version called depends on the static type used.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived class overrides isA, the explicit native entry is used; it runs the native
  /// implementation directly instead of dispatching back through the registered delegate, which
  /// would re-enter the managed override without end. The other virtual wrappers below use the same
  /// choice.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_isASwigExplicitDomainmodel_StateDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed by handle, so a null argument reaches the native side as a zero
  /// pointer (see getCPtr).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_queryXSwigExplicitDomainmodel_StateDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that works on an entity definition passed in by the caller and is not tied to any
  /// instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new record inside the given model. Unlike desc and isA, it passes true as the second
  /// argument to GetRXObject, matching the ownership flag the parameterless constructor uses for a
  /// freshly created native object.
  /// </summary>
  public static Domainmodel_StateDefinition createObject(OdDAI_Model model) {
    Domainmodel_StateDefinition ret = Helpers.GetRXObject<Domainmodel_StateDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle into this type on the native side; the native entry decides
  /// whether pObj is of a compatible type.
  /// </summary>
  public static Domainmodel_StateDefinition cast(OdRxObject pObj) {
    Domainmodel_StateDefinition ret = Helpers.GetRXObject<Domainmodel_StateDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the native select value, so each returned object
  /// manages its own copy of the native result. Description and Definition work the same way.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the OdDAIObjectIds collection; only its raw handle crosses to the native
  /// side, so the caller must keep the collection alive until the call returns.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper is built with ownership false, so it does not release the native set, which
    // stays tied to this record. sameAs behaves the same way.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the Id pattern: a fresh owning wrapper around the native result on every call.
  /// </summary>
  public Domainmodel_ProxyItemSelect Definition() {
    Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as getClassifiedAs, applied to the SameAs attribute.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then registers callbacks. The order matters:
  /// SwigDirectorConnect needs a valid swigCPtr, which the chained constructor sets, and a pending
  /// native error is thrown before any callback is registered.
  /// </summary>
  public Domainmodel_StateDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for members the runtime type overrides, so a plain instance
    // connects no callbacks.
    SwigDirectorConnect();
    // Gives the director delegates of this instance to DelegateHolder, keyed by this type.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateDefinition>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The attribute value is wrapped with false as the ownership flag. putAttr's callback adapter
  /// builds its incoming value the same way.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getAttrSwigExplicitDomainmodel_StateDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this record's type, using the explicit entry when
  /// a subclass overrides it.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getInstanceTypeSwigExplicitDomainmodel_StateDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as is; the bool reports whether the named attribute was set.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_putAttrSwigExplicitDomainmodel_StateDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native layer whether the named explicit attribute currently holds a value.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_testAttrSwigExplicitDomainmodel_StateDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so the dispatch uses an if/else statement instead of the conditional
  /// expression the other wrappers use.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_unsetAttrSwigExplicitDomainmodel_StateDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so subclasses can ask the native type name before a
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that hides the base's createObject; unlike createObject(model), it is
  /// not given a model.
  /// </summary>
  public new static Domainmodel_StateDefinition createObject() {
    Domainmodel_StateDefinition ret = Helpers.GetRXObject<Domainmodel_StateDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the 29 delegate slots, then hands all of them, null or not, to a single native connect
  /// call, whose argument positions match the slot numbers.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test passes the member name and the exact parameter types from the matching
    // swigMethodTypes array, so overloads that share a name are told apart.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads: slot 12 takes a string name and slot 13 takes an
    // OdDAI_Entity, as swigMethodTypes12 and swigMethodTypes13 record. isKindOf in slots 14 and 15
    // follows the same split.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinition_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking an OdDAI_Attribute instead of a name; slot 18 handles the
    // string form.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native side receives every slot in order; a null slot leaves that member on its native
    // implementation.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports true only when the method found on the runtime type is declared in a subclass. For a
  /// plain instance, isA resolves to this class, and IsSubclassOf of its own type is false; for a
  /// subclass that overrides isA, DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exact parameter types, so the lookup
    // finds overrides and hidden members whatever their access level.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback adapters take raw pointers from native code, wrap them with GetRXObject, call the
  /// managed member and return the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks must not let a managed exception unwind into native code, so each one catches it and
  /// reports it to the native layer instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      // The narrower OdEdEmptyInput and OdEdOtherInput catches come first and are passed on as
      // they are; OdError comes after them, because a catch clause may not follow a more general
      // one that already covers its type.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      // Any other exception reaches the native side only as its ToString text, so its type is lost
      // there.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed value is cast to int to fit the delegate's int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// Wrapping the body in a lambda lets every catch end with a throw, since a method returning a
  /// value needs each path to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(base.id());
        return ret.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        // Statements after throw_native_OdError run only if that call returns; the rethrow then
        // ends the lambda without a return value.
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    })();
  }

  /// <summary>
  /// Wraps the cache node pointer without taking ownership before passing it to the base member.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A null cache node becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the viewport flags through unchanged as an unsigned int.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based check; slot 13's adapter below takes an entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Converts the managed entity definition back into a native pointer for the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and exception pattern as the id callback, so that a failing getAttr override is
  /// reported to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters, this one passes true as the second argument to GetRXObject when wrapping
  /// the incoming attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual member, so a subclass override runs, and forwards any failure to the native
  /// layer.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with false as the ownership flag before it is handed to the
  /// managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute pointer is wrapped with true as the second GetRXObject argument; the
  /// value is wrapped as in the name-based form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Runs the copy into this instance and reports any managed failure to the native layer.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool as is; unlike copyFromLateImpl, it has no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Converts the attribute key collection to a raw handle, with the same catch-and-report pattern
  /// as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    })();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookups, one per delegate slot; the index of each
  /// array matches the slot and the swigDelegate field with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 14 take a string and slots 13 and 15 take an OdDAI_Entity; these differences let
  /// overloads with one name be found separately.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] {  typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] {  typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] {  typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] {  typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] {  typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] {  typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] {  typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr's two forms differ only in their first parameter: a name in slot 22 and an
  /// OdDAI_ExplicitAttribute in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] {  typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] {  typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] {  typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] {  typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] {  typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing signatures for the callbacks: object arguments and results travel as IntPtr,
  /// names as string, and enum-like results as int or uint.
  /// </summary>
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_0(IntPtr protocolClass);
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_1();
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_2(IntPtr pSource);
  public delegate int                   SwigDelegateDomainmodel_StateDefinition_3();
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_4();
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_5();
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_6(IntPtr pGsNode);
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_7();
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_8(IntPtr arg0);
  public delegate uint                  SwigDelegateDomainmodel_StateDefinition_9(IntPtr vd);
  public delegate uint                  SwigDelegateDomainmodel_StateDefinition_10();
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_11();
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_12(string entityName);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_13(IntPtr entityDef);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_14(string entityName);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_15(IntPtr entityDef);
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_16();
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_17(string attrName);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_18(string explicitAttrName);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_19(IntPtr attribute);
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_20();
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_21();
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_24(string explicitAttrName);
  public delegate int                   SwigDelegateDomainmodel_StateDefinition_25(IntPtr otherInstance);
  public delegate void                  SwigDelegateDomainmodel_StateDefinition_26(IntPtr otherInstance);
  public delegate bool                  SwigDelegateDomainmodel_StateDefinition_27(IntPtr otherInstance);
  public delegate IntPtr                SwigDelegateDomainmodel_StateDefinition_28();
}

}
