/*
 * Wraps a native document-definition relationship instance for managed code. Each public method
 * calls into DOMAINMODEL_GlobalsPINVOKE with the stored native handle, then rethrows any exception
 * the native side left pending. Accessors read Id, Description, RelationType and the classified-as
 * set, and get or set the relating and related object ids. A managed subclass can override virtual
 * methods such as isA, getAttr or putAttr: the parameterless constructor registers delegates for
 * only the overridden methods so native code can call back into them, and the wrapper methods then
 * call the explicit native implementation so the call does not loop back. Whether Dispose deletes
 * the native object depends on the cMemoryOwn flag, and it deletes it at most once.
 */
using global::System;
using global::System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Holds two views of the same native object: the base class gets the upcast pointer, and swigCPtr
/// keeps the pointer typed for this class's own native entry points. Instances come from the native
/// factories (createObject, cast), from the pointer constructor, or from the parameterless
/// constructor, which is the only path here that connects callbacks.
/// </summary>
public class Domainmodel_DocumentDefinitionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class. It is set in the pointer constructor and reset to a zero handle
  /// by Dispose, so a zero Handle means the wrapper no longer refers to a native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect; field N pairs with delegate type N and
  /// swigMethodTypesN. Holding them in fields keeps each delegate reachable as long as this object
  /// is. Each stays null unless a subclass overrides the matching method.
  /// </summary>
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_DocumentDefinitionRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer converted by the
  /// upcast function, because the base class's native calls expect its own type. cMemoryOwn decides
  /// whether Dispose deletes the native object. This path does not connect director callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DocumentDefinitionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle rather than
  /// throwing, so calls such as setRelating(null) pass a null pointer through.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DocumentDefinitionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two concurrent Dispose calls cannot both delete. The
  /// ownership flag is cleared before the native delete and the handle is zeroed afterwards, so a
  /// second Dispose finds a zero handle and does nothing. A wrapper that does not own its object
  /// only drops its handle. The base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentDefinitionRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type from a static native call. Every native call in
  /// this class is followed by the same check: if the native side recorded an exception, it is
  /// retrieved and thrown here, so the caller never receives ret in that case.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A managed subclass override of isA reaches this method through base.isA(). Calling the plain
  /// virtual native isA would dispatch through the director back into that override and recurse, so
  /// the explicitly qualified native version is used instead. Without an override the ordinary
  /// native call is enough.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_isASwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on swigMethodTypes0, so only an override taking
  /// exactly one OdRxClass counts. The protocol class is passed as its handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_queryXSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed: passes the entity definition's handle to the native init
  /// entry for this type, then runs the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the native factory that takes the model. The parameterless
  /// createObject below is the variant without one.
  /// </summary>
  public static Domainmodel_DocumentDefinitionRelationship createObject(OdDAI_Model model) {
    Domainmodel_DocumentDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_DocumentDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast from a generic object to this type. The result is whatever the native cast
  /// returns, wrapped the same way as createObject.
  /// </summary>
  public static Domainmodel_DocumentDefinitionRelationship cast(OdRxObject pObj) {
    Domainmodel_DocumentDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_DocumentDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new select wrapper that owns the returned native object (true), so disposing the
  /// wrapper deletes that object and not this instance.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as Id: the caller's wrapper owns the returned descriptor select.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies, which is passed as a raw handle, so the caller keeps
  /// the OdDAIObjectIds object. classifiedAs below returns a set wrapper instead.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper does not own its native object (false), so disposing it leaves the
  /// native set in place.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper, as for Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an object id wrapper with ownership false, so disposing it does not delete the native
  /// id. getRelating and setRelating work on the same attribute, as do getRelated and setRelated.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle, and a null argument becomes a zero handle through getCPtr. Native
  /// errors surface through the pending-exception check.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getRelating for the related side; the returned wrapper likewise does not own
  /// its object.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setRelating; null is passed as a zero handle.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. Order matters here. The this(...) call
  /// runs first so swigCPtr is set before SwigDirectorConnect passes it to native code. The
  /// pending-exception check comes before connecting, so a failed native construction is reported
  /// instead of having callbacks wired onto it.
  /// </summary>
  public Domainmodel_DocumentDefinitionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentDefinitionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, using the same override-aware dispatch as isA. The returned
  /// OdRxValue wrapper does not own its native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getAttrSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, dispatched like isA on the parameterless
  /// overload (swigMethodTypes16).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getInstanceTypeSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a named explicit attribute to val and returns the native bool result. Dispatch is keyed
  /// on the (string, OdRxValue) overload in swigMethodTypes22, so an override of the
  /// OdDAI_ExplicitAttribute overload (index 23) does not switch this call to the explicit path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_putAttrSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for a named attribute. Only an override of the string overload (index
  /// 18) selects the explicit path here, not the OdDAI_Attribute overload (index 19).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_testAttrSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result: the if/else picks the explicit or the virtual native call by the same override
  /// test, and the pending check then runs for both branches.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_unsetAttrSwigExplicitDomainmodel_DocumentDefinitionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that sends a raw pointer to native code and returns the string it gives back; it
  /// needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory with no model argument, wrapped the same way as createObject(model).
  /// </summary>
  public static Domainmodel_DocumentDefinitionRelationship createObject() {
    Domainmodel_DocumentDefinitionRelationship ret = Helpers.GetRXObject<Domainmodel_DocumentDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers callbacks for each virtual method a managed subclass overrides, across 29 slots
  /// numbered 0 to 28. Each check looks up the method by name and exact parameter types, so
  /// overloads that share a name (isInstanceOf 12/13, isKindOf 14/15, testAttr 18/19, putAttr
  /// 22/23) are tested separately. Slots whose method is not overridden stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DocumentDefinitionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 delegates to native code together with swigCPtr. They are positional, so their
    // order must match the native connect function; swapping two would route a native call to the
    // wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinitionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflects on the runtime type for an instance method, public or not, with exactly the given
  /// parameter types, and reports whether the class declaring it is a strict subclass of this one.
  /// Example: a class MyRel deriving from this one and overriding isA() makes GetMethod find
  /// MyRel.isA; IsSubclassOf is then true and slot 1 is wired. For a plain instance of this class
  /// the method is declared here or in a base, so the answer is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DocumentDefinitionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming pointer is wrapped and passed to the virtual queryX,
  /// which runs the managed override, and the result goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callers reach the managed isA override through this slot; the descriptor it returns is
  /// passed back as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks translate managed exceptions before control returns to native code.
  /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError. Anything else reaches
  /// the final System.Exception clause and is passed as its ToString text to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Casts the override's result to int to match delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) (this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a Func so that every catch branch can end
  /// with throw e. After the native error is raised, each path through the lambda still has to
  /// return or throw, as C# requires for a value-returning body. The success path returns the
  /// OdDbStub handle of id().
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> translatedFunc = delegate() {
        try {
          HandleRef result = OdDbStub.getCPtr(this.id());
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return translatedFunc();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache and forwards it to setGsNode, with the same
  /// exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Returns the override's cache as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards it, translating exceptions like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the override's model as a raw handle through OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr((this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf (slot 12). Slot 13 below takes the entity definition as a
  /// pointer and wraps it first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf is split the same way: the string form is slot 14 and the entity-definition form is
  /// slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Lets native callers reach a managed getInstanceType override; the entity definition goes back
  /// as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr((this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func and rethrow pattern as id; the OdRxValue from the override is returned as
  /// its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> translatedFunc = delegate() {
        try {
          HandleRef result = OdRxValue.getCPtr(this.getAttr(attrName));
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return translatedFunc();
  }

  /// <summary>
  /// String form of testAttr (slot 18), forwarded as is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute form of testAttr (slot 19). It wraps the pointer with true as the second GetRXObject
  /// argument, unlike the other callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback with the usual exception translation; resetInverseCounterParts
  /// below follows the same shape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so this wrapper never deletes the native
  /// value the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload (slot 23). The attribute is wrapped as OdDAI_ExplicitAttribute and
  /// the value is wrapped without ownership, as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the virtual unsetAttr and translates exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Wraps the other instance and casts the comparison result to int for delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback; the other instance is wrapped before the call, and exceptions are
  /// translated before control returns to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Returns the override's bool directly; unlike copyFromLateImpl, there is no catch block around
  /// it.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as id; returns the handle of the attribute key collection the override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      Func<IntPtr> translatedFunc = delegate() {
        try {
          HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return translatedFunc();
  }

  /// <summary>
  /// Callback signatures seen by native code: managed objects cross as IntPtr, while strings and
  /// scalars cross as themselves. Type N describes slot N in SwigDirectorConnect and must match the
  /// native side's expectation for that slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_1();
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DocumentDefinitionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_5();
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_7();
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DocumentDefinitionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DocumentDefinitionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_20();
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DocumentDefinitionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DocumentDefinitionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinitionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinitionRelationship_28();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one overload by exact signature.
  /// An empty array selects the parameterless overload, so index 1 finds isA() and not an isA
  /// taking arguments. The arrays are static and shared by all instances.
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
  /// <summary>
  /// Indexes 22 and 23 both name putAttr and differ only in the first parameter type, string versus
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
