/*
 * Wraps a native event-relationship entity for managed code by holding its native handle in
 * swigCPtr and forwarding each public method through DOMAINMODEL_GlobalsPINVOKE. After every
 * native call it rethrows any exception the native side left pending. Overridable members use
 * SwigDerivedClassHasMethod, a reflection check, to choose between the native virtual entry and
 * the native explicit (base-only) entry. The parameterless constructor also runs
 * SwigDirectorConnect, which gives native code delegates for the methods a subclass redeclares.
 * Native code then calls back through the private SwigDirectorMethod adapters, which turn raw
 * pointers into wrappers and managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {
/// <summary>
/// Managed proxy for one native event-relationship instance, carrying Id, Description,
/// classification, relation type and the relating/related object ids. The class is not sealed, so
/// native code can call into a subclass's overrides once the parameterless constructor has
/// connected them.
/// </summary>
public class Domainmodel_EventRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// swigCPtr is the native pointer for this level of the hierarchy; the base class receives the
  /// upcast pointer instead. Each swigDelegateN field keeps its delegate reachable for as long as
  /// the wrapper lives, because native code holds only a function pointer, and a collected delegate
  /// would leave that pointer dangling. A field stays null when the subclass does not redeclare the
  /// matching method.
  /// </summary>
  private HandleRef swigCPtr; private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_0 swigDelegate0;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_1 swigDelegate1;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_2 swigDelegate2;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_3 swigDelegate3;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_4 swigDelegate4;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_5 swigDelegate5;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_6 swigDelegate6;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_7 swigDelegate7;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_8 swigDelegate8;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_9 swigDelegate9;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_10 swigDelegate10;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_11 swigDelegate11;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_12 swigDelegate12;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_13 swigDelegate13;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_14 swigDelegate14;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_15 swigDelegate15;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_16 swigDelegate16;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_17 swigDelegate17;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_18 swigDelegate18;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_19 swigDelegate19;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_20 swigDelegate20;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_21 swigDelegate21;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_22 swigDelegate22;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_23 swigDelegate23;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_24 swigDelegate24;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_25 swigDelegate25;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_26 swigDelegate26;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_27 swigDelegate27;
  private Domainmodel_EventRelationship.SwigDelegateDomainmodel_EventRelationship_28 swigDelegate28;
  private object locker = new object();
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public Domainmodel_EventRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper yields a zero handle rather
  /// than throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EventRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
 /// <summary>
 /// Releases the native object at most once. swigCMemOwn is cleared before
 /// delete_Domainmodel_EventRelationship runs, and swigCPtr is zeroed afterwards, so a repeated
 /// Dispose finds a zero handle and skips straight to base.Dispose. A wrapper that does not own its
 /// object (cMemoryOwn false) only drops its handle. base.Dispose runs in every case, inside the
 /// same lock.
 /// </summary>
 protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EventRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static lookup of the native runtime class descriptor for this entity type; it needs no
  /// instance. A pending native exception is rethrown before the result is returned.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry by reflection. When a subclass redeclares isA(), the explicit entry
  /// runs the native base implementation directly. Otherwise a subclass calling base.isA() would go
  /// to the virtual entry, which native code could route back into the managed override and loop.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_isASwigExplicitDomainmodel_EventRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on swigMethodTypes0 (one OdRxClass parameter). protocolClass
  /// may be null, which reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_queryXSwigExplicitDomainmodel_EventRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the entity definition to native initialisation for this type; nothing
  /// is returned. Failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the model overload of createObject and wraps it, passing
  /// true as the first flag of GetRXObject; the parameterless overload further down uses a
  /// different native entry.
  /// </summary>
  public static Domainmodel_EventRelationship createObject(OdDAI_Model model) {
    Domainmodel_EventRelationship ret = Helpers.GetRXObject<Domainmodel_EventRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object into this wrapper type through the native cast entry. The
  /// result comes from GetRXObject exactly as the native side returns it, so a caller should test
  /// it before use.
  /// </summary>
  public static Domainmodel_EventRelationship cast(OdRxObject pObj) {
    Domainmodel_EventRelationship ret = Helpers.GetRXObject<Domainmodel_EventRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier select value by value. The wrapper is built with true as its second
  /// argument, whereas classifiedAs and getRelating pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the description select value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning a new one. The collection's raw
  /// Handle is passed rather than the HandleRef, so the caller must keep ClassifiedAs alive and
  /// undisposed until this call returns.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification set directly, wrapped with false as second argument, unlike
  /// getClassifiedAs, which copies into a caller-owned collection.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same by-value pattern as Id, for the relation type class select.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the relating object, wrapped with false as second argument; getRelated is
  /// the symmetric accessor for the other end of the relationship.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a new relating object id; a null argument reaches native code as a zero pointer through
  /// getCPtr.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setRelating for the related end; the same null handling applies.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native instance and owns it (true). The order matters: the chained constructor
  /// must first set swigCPtr, because SwigDirectorConnect passes that pointer to native code. A
  /// pending exception is thrown before any delegates are connected, so a failed construction never
  /// registers callbacks.
  /// </summary>
  public Domainmodel_EventRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EventRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, using the same explicit-versus-virtual dispatch as isA and keyed
  /// on swigMethodTypes17. The result is wrapped with false as second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getAttrSwigExplicitDomainmodel_EventRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch keyed on swigMethodTypes16, which has no parameters, to obtain the entity definition
  /// of this instance.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getInstanceTypeSwigExplicitDomainmodel_EventRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute value by name and returns the native success flag. The lookup uses
  /// swigMethodTypes22 (string, OdRxValue), so an overload taking OdDAI_ExplicitAttribute does not
  /// trigger the explicit path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_putAttrSwigExplicitDomainmodel_EventRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native test result for the named attribute; dispatch is keyed on the string-only
  /// overload (swigMethodTypes18).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_testAttrSwigExplicitDomainmodel_EventRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It uses the same dispatch rule but as an if/else statement,
  /// because there is no return value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_unsetAttrSwigExplicitDomainmodel_EventRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that asks native code for the class name of the object behind a raw pointer, so
  /// the caller can choose a wrapper type; it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates through Domainmodel_EventRelationship_createObject__SWIG_1
  /// and does not take a model.
  /// </summary>
  public static Domainmodel_EventRelationship createObject() {
    Domainmodel_EventRelationship ret = Helpers.GetRXObject<Domainmodel_EventRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable method that a subclass redeclares and leaves the rest
  /// null, then registers all 29 slots with native code in index order. The slot index matches the
  /// delegate type, the swigDelegate field and the swigMethodTypes array. For example, a subclass
  /// that overrides only getAttr(string) ends up with just swigDelegate17 set; native code is given
  /// null for the other 28 slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_EventRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_EventRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_EventRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_EventRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_EventRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_EventRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_EventRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_EventRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_EventRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_EventRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_EventRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_EventRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_EventRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_EventRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_EventRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_EventRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_EventRelationship_16(SwigDirectorMethodgetInstanceType);
    // getAttr is paired with swigMethodTypes17; a redeclared getAttr taking another parameter list
    // would not match this lookup.
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_EventRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_EventRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_EventRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_EventRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_EventRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_EventRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_EventRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_EventRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_EventRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_EventRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_EventRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_EventRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this name and exact parameter types on the runtime type,
  /// including non-public methods, and reports whether its declaring type is a subclass of this
  /// one. For a plain Domainmodel_EventRelationship the declaring type is this class or a base, so
  /// the result is false. For a subclass overriding isA(), the declaring type is that subclass, so
  /// the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EventRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native queryX: wraps the incoming pointer, calls the (overridden) managed
  /// method and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback adapter. Any managed exception is passed to throw_native_OdError or
  /// throw_native_exception_string so that it is reported to native code instead of unwinding
  /// through the native frame. The more specific input-error types are matched before OdError, and
  /// everything else is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// drawableType returns an enum; native code receives its numeric value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning adapter: it reports the exception to native code like the void adapters, then
  /// rethrows the managed exception. The throw gives the catch block a way out, because the method
  /// has to return a pointer on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
    HandleRef ret = OdDbStub.getCPtr(id());
    return ret.Handle;
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }
  }

  /// <summary>
  /// Same exception mapping as copyFrom; the incoming graphics cache pointer is wrapped before
  /// being passed to the override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the managed result back to a raw pointer; a null result becomes zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same exception mapping as copyFrom, for the viewport draw callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged as an unsigned integer; there is no exception mapping
  /// here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, or zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Slots 12 and 13 both target isInstanceOf; the name overload and the entity-definition overload
  /// are told apart only by their swigMethodTypes arrays.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same two-overload split as isInstanceOf, in slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType; a null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow handling as id, since the adapter must return the attribute value's
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
    HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
    return ret.Handle;
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other adapters, this one passes true as the first GetRXObject flag when wrapping
  /// the incoming attribute definition.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same exception mapping as copyFrom, applied to the parameterless inverse-link callbacks here
  /// and in resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value with false as second argument before handing it to the managed
  /// putAttr override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload of putAttr. It wraps the attribute with true as the first
  /// GetRXObject flag, and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// comparedToLateImpl returns an enum; native code receives its numeric value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same exception mapping as copyFrom for the late copy hook. copyFromEarlyImpl below returns a
  /// bool and has no mapping.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same report-then-rethrow handling as id, returning the dynamic-attribute key collection
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
    HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return ret.Handle;
    }
    catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
    }
    catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }
  }

  /// <summary>
  /// Callback signatures that native code invokes. Pointers cross as IntPtr, and the index in each
  /// name matches the swigDelegate field and swigMethodTypes array with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_1();
  public delegate void SwigDelegateDomainmodel_EventRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_EventRelationship_3();
  public delegate bool SwigDelegateDomainmodel_EventRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_5();
  public delegate void SwigDelegateDomainmodel_EventRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_7();
  public delegate void SwigDelegateDomainmodel_EventRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EventRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_EventRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_11();
  public delegate bool SwigDelegateDomainmodel_EventRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EventRelationship_20();
  public delegate void SwigDelegateDomainmodel_EventRelationship_21();
  public delegate bool SwigDelegateDomainmodel_EventRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EventRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EventRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EventRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EventRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EventRelationship_28();

  /// <summary>
  /// Exact parameter-type lists used by SwigDerivedClassHasMethod to find each overridable overload
  /// by reflection. An empty array matches a parameterless method; entries must stay in step with
  /// the delegate slots above.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
}
}
