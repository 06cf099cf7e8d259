/*
 * Wraps a native product configuration relationship instance for managed code. Its pointer is kept
 * in swigCPtr, and each accessor and attribute call goes through DOMAINMODEL_GlobalsPINVOKE, after
 * which any pending native exception is rethrown. A managed subclass can override virtual members:
 * the default constructor finds each override by reflection, builds a delegate for it, and hands
 * all 29 slots to the native side. Native code then calls back through the private
 * SwigDirectorMethod handlers, which turn raw pointers into wrappers, run the managed method, and
 * report managed exceptions back to native code. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_ProductConfigurationRelationship : Domainmodel_OdDOMAINMODELInstance {
  private HandleRef swigCPtr;
  /// <summary>
  /// The 29 delegate fields keep each callback handed to native code reachable for as long as this
  /// wrapper lives. Field N matches swigMethodTypesN and the delegate type suffixed _N. If the
  /// garbage collector took a delegate, native code would be left calling a dead function pointer.
  /// A slot stays null when the subclass does not override that method.
  /// </summary>
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_0 swigDelegate0;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_1 swigDelegate1;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_2 swigDelegate2;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_3 swigDelegate3;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_4 swigDelegate4;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_5 swigDelegate5;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_6 swigDelegate6;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_7 swigDelegate7;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_8 swigDelegate8;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_9 swigDelegate9;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_10 swigDelegate10;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_11 swigDelegate11;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_12 swigDelegate12;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_13 swigDelegate13;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_14 swigDelegate14;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_15 swigDelegate15;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_16 swigDelegate16;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_17 swigDelegate17;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_18 swigDelegate18;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_19 swigDelegate19;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_20 swigDelegate20;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_21 swigDelegate21;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_22 swigDelegate22;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_23 swigDelegate23;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_24 swigDelegate24;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_25 swigDelegate25;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_26 swigDelegate26;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_27 swigDelegate27;
  private Domainmodel_ProductConfigurationRelationship.SwigDelegateDomainmodel_ProductConfigurationRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Takes a native pointer that was created elsewhere. The base class gets the pointer after the
  /// Upcast entry converts it, while swigCPtr keeps it as this class's own type, so the two values
  /// can differ. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ProductConfigurationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls need. A null wrapper yields a zero handle, so passing
  /// null where this handle is used sends a null pointer instead of throwing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProductConfigurationRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. Ownership is cleared before the native delete and the
  /// handle is zeroed afterwards, so a second call, or a call on a non-owning wrapper, deletes
  /// nothing. base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductConfigurationRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor without needing an instance. Every forwarding member here repeats
  /// the check after the native call: an exception that native code recorded during the call is
  /// thrown in managed code, so a native failure never comes back as a silent result.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the explicit entry that names this
  /// class. Native code then runs its own implementation rather than calling back through the
  /// override, which would reach this method again and loop. Otherwise the virtual entry is used.
  /// swigMethodTypes1, the empty parameter list, makes the check look at the parameterless
  /// overload.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_isASwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed the same way as isA, with swigMethodTypes0 matching the OdRxClass parameter. The
  /// protocol class crosses as its raw handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_queryXSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the entity definition's handle to native code. It does not touch any
  /// instance.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_initEntity(OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance inside the given model; the parameterless createObject overload uses a
  /// different native entry. The result is wrapped with the true flag, where desc and isA pass
  /// false.
  /// </summary>
  public static Domainmodel_ProductConfigurationRelationship createObject(OdDAI_Model model) {
    Domainmodel_ProductConfigurationRelationship ret = Helpers.GetRXObject<Domainmodel_ProductConfigurationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type through native code. The result is wrapped with
  /// the same true flag as createObject.
  /// </summary>
  public new static Domainmodel_ProductConfigurationRelationship cast(OdRxObject pObj) {
    Domainmodel_ProductConfigurationRelationship ret = Helpers.GetRXObject<Domainmodel_ProductConfigurationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_cast(OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper gets the returned native value with the true flag. That is the opposite of the
  /// false flag that classifiedAs's comment ties to wrapping without ownership.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Id, returning the description select with the true flag.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller's collection is passed by its raw handle, so the native call works
  /// on that collection instead of building and returning a new one, as classifiedAs does.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set is wrapped without ownership, so it is only valid while this instance lives.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Id and Description, returning the relation type select with the true flag.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_RelationType(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with the false flag, as classifiedAs wraps its set, so by that
  /// convention the wrapper does not own the native id.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getRelating(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by handle. Nothing comes back, so a native error shows up only as the thrown
  /// pending exception.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of getRelating for the related side, also wrapped with the false flag.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getRelated(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setRelating for the related side, with the same error reporting.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used when managed code, including a subclass, creates the object: a new native object is made
  /// and this wrapper owns it. Order matters here. this(...) must set swigCPtr before
  /// SwigDirectorConnect passes it to native code. The pending exception is checked first, so a
  /// failed native construction throws before any callbacks are registered. DelegateHolder receives
  /// the instance only after the delegates exist.
  /// </summary>
  public Domainmodel_ProductConfigurationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductConfigurationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool is_derived = typeof(Domainmodel_ProductConfigurationRelationship) != this.GetType();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Uses the same override routing as isA. The returned OdRxValue is wrapped without ownership
    // (false).
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getAttrSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed like isA, with swigMethodTypes16 selecting the parameterless overload. The entity
  /// wrapper gets the false flag.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getInstanceTypeSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed like isA. swigMethodTypes22 picks the string and OdRxValue overload, so overriding only
  /// the OdDAI_ExplicitAttribute overload does not change this routing. Returns the native result
  /// flag.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_putAttrSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed with swigMethodTypes18, the string overload, so overriding the OdDAI_Attribute overload
  /// alone leaves this on the virtual entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_testAttrSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses an if and else rather than a conditional expression because both native entries return
  /// void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_unsetAttrSwigExplicitDomainmodel_ProductConfigurationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer, which need not be this
  /// wrapper's own type.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model, through the second native overload; compare
  /// createObject(model).
  /// </summary>
  public new static Domainmodel_ProductConfigurationRelationship createObject() {
    Domainmodel_ProductConfigurationRelationship ret = Helpers.GetRXObject<Domainmodel_ProductConfigurationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a delegate slot only when SwigDerivedClassHasMethod finds an override with that exact
  /// parameter list, then passes all 29 slots to native code in index order. Example: a subclass
  /// that overrides only getAttr(string) leaves every slot null except swigDelegate17, and a plain
  /// instance of this class leaves all 29 null. Overloads such as isInstanceOf get separate slots,
  /// 12 and 13, told apart only by their parameter arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductConfigurationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, so their order must match the native entry's parameters. A slot
    // moved out of place would route that callback to another handler with a different signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductConfigurationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, on the runtime type by name and exact parameter
  /// types. IsSubclassOf is false for this class itself and for its ancestors, so the result is
  /// true only when a class below this one declares the method. Example: on an object created as
  /// this class, isA resolves to this class's own declaration and the check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductConfigurationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when the subclass overrides queryX. The pointer becomes a wrapper, the
  /// virtual queryX runs the override, and the result goes back as a raw handle. Exceptions are not
  /// caught here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions cannot unwind through native frames, so every failure is handed to a
  /// native-side throw. The catch order puts OdEdEmptyInput and OdEdOtherInput ahead of OdError,
  /// with Exception last. For that last case only the ToString text, including the stack trace,
  /// crosses over.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the base implementation and casts its result to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // A lambda lets each catch report the error natively and then throw. Every path of a
    // value-returning body must either return or throw, so the throw after each report is what
    // lets the body compile. On success the base id goes back as a raw handle.
    return ((Func<IntPtr>)(() => { try { HandleRef ret = OdDbStub.getCPtr(base.id()); return ret.Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Same error reporting as copyFrom, around the base setGsNode, with the pointer wrapped as
  /// OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the base class's cache node as a raw handle, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Same error reporting as copyFrom, around base subViewportDraw, with the viewport pointer
  /// wrapped first.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No exception handling: the base flags go back to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the base owning model as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf has two overloads, each with its own slot and handler; this one takes the entity
  /// name and forwards to base.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload in slot 13. The pointer is wrapped before the base check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name overload of isKindOf, in slot 14, forwarding to base.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, in slot 15, with the pointer wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the base instance type as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as the id handler. Here the virtual getAttr is called, so the subclass
  /// override supplies the value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { try { HandleRef ret = OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Name overload of testAttr, forwarding to base.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the first flag, unlike most handlers here, which
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual setInverseCounterParts, so the override's logic applies, and reports failures
  /// to native code the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with the false flag, so by the convention stated at classifiedAs
  /// the wrapper does not own it. The override should treat the OdRxValue as valid only during this
  /// call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload of putAttr, in slot 23. The attribute is wrapped with the true
  /// flag, and the value is wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same error reporting as copyFrom, around the virtual unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native side, with no exception
  /// handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same error reporting as copyFrom, around the virtual copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result directly; exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda pattern as the getAttr handler, returning the override's key collection as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => { try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Parameter lists for the reflection check; array N belongs to delegate slot N, and empty arrays
  /// select parameterless overloads. If a managed signature changes but its array does not, the
  /// check looks for a different overload than the one meant.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Callback signatures that native code invokes. Object arguments and results cross as IntPtr and
  /// names cross as string, each matching the SwigDirectorMethod handler with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_1();
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductConfigurationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_5();
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_7();
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductConfigurationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductConfigurationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_20();
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductConfigurationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductConfigurationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductConfigurationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProductConfigurationRelationship_28();
}

}
