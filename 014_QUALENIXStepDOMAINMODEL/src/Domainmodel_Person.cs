/*
 * Wraps a native person object of a domain model (first, last and middle names, prefix and suffix
 * titles, identifier, description, classification and same-as sets, associated organizations) for
 * managed code. Each method forwards to a native entry point in DOMAINMODEL_GlobalsPINVOKE through
 * the handle in swigCPtr, then rethrows any exception the native side left pending. Instances come
 * from the public constructor, createObject, cast or the pointer constructor, and Dispose deletes
 * the native object only when this wrapper owns it. Virtual members that a managed subclass
 * overrides are wired both ways: SwigDirectorConnect hands native code a delegate per override,
 * and the public overrides call the native implementation explicitly so the two paths don't loop.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_Person : Domainmodel_OdDOMAINMODELInstance {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Person(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this in a HandleRef keeps the wrapper from being collected while a
    // native call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_Person obj) {
    // A null wrapper yields a zero handle rather than a NullReferenceException, so native entry
    // points receive a null pointer instead.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Needs no instance: the native call takes no pointer, unlike isA, which asks a particular
  /// object for its class.
  /// </summary>
  static new public OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_desc(), false, true);
    // The native call reports failure by leaving an exception pending instead of throwing; this
    // check rethrows it on the managed side. Most native calls in this class are followed by the
    // same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes two concurrent Dispose calls run one after the other, so only one of them can
    // see an owned, non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later Dispose finds it false and
          // never deletes the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Person(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later Dispose
        // calls skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case, also when the handle was already zero, so the base class always gets
      // to release its own state.
      base.Dispose(disposing);
    }
  }

  override public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, native calls to isA are routed back to that override
    // through the director delegate. Calling the plain virtual entry here would then lead back
    // into the override, so this wrapper calls the explicit entry that runs the native Person
    // implementation directly. Example: MyPerson overrides isA and calls base.isA(); the check is
    // true, the explicit entry runs, and no loop follows. For a plain Domainmodel_Person the check
    // is false and the virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_isASwigExplicitDomainmodel_Person(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA, keyed on an overload taking one OdRxClass; protocolClass reaches the
    // native side as a pointer, or as null through getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_queryXSwigExplicitDomainmodel_Person(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: works on an entity definition passed in, not on any person instance.
  /// </summary>
  static public void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  static public Domainmodel_Person createObject(OdDAI_Model model) {
    // This overload creates the object through the given model; createObject() further down uses a
    // native entry that takes no model.
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_Person ret = Helpers.GetRXObject<Domainmodel_Person>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Domainmodel_Person cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to view pObj as a person; the returned pointer is wrapped the same way
    // as in createObject.
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_Person ret = Helpers.GetRXObject<Domainmodel_Person>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The select wrapper is built directly with new and a true flag, whereas the set and list
    // accessors below pass false.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller creates and keeps the collection and this call only fills it; classifiedAs below
  /// instead returns a wrapper over the stored set.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_classifiedAs(swigCPtr);
    // The set wrapper is built with false as its second argument, unlike Id and Description, which
    // pass true.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name string is marshalled into a managed string on return.
  /// </summary>
  public string getFirstName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getFirstName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed as a managed string; the native setter decides what it keeps.
  /// </summary>
  public void setFirstName(string FirstName) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_setFirstName(swigCPtr, FirstName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLastName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getLastName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLastName(string LastName) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_setLastName(swigCPtr, LastName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's string array; middleNames below returns a list wrapper instead. The same
  /// fill-or-return pair exists for prefix titles, suffix titles and the same-as set.
  /// </summary>
  public void getMiddleNames(OdArray_OdAnsiString_OdObjectsAllocator MiddleNames) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getMiddleNames(swigCPtr, OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(MiddleNames).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdAnsiString middleNames() {
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_middleNames(swigCPtr);
    // Built with false as the second argument, like the other list and set accessors.
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(cPtr, false);
    return ret;
  }

  public void getPrefixTitles(OdArray_OdAnsiString_OdObjectsAllocator PrefixTitles) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getPrefixTitles(swigCPtr, OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(PrefixTitles).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdAnsiString prefixTitles() {
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_prefixTitles(swigCPtr);
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's id collection with the same-as references, like getClassifiedAs does for
  /// classifications.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_sameAs(swigCPtr);
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(cPtr, false);
    return ret;
  }

  public void getSuffixTitles(OdArray_OdAnsiString_OdObjectsAllocator SuffixTitles) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getSuffixTitles(swigCPtr, OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(SuffixTitles).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdAnsiString suffixTitles() {
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_suffixTitles(swigCPtr);
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only a fill form exists for associated organizations: there is no setter and no returning
  /// accessor for them in this class.
  /// </summary>
  public void getInvAssociatedOrganizations(OdDAIObjectIds AssociatedOrganizations) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getInvAssociatedOrganizations(swigCPtr, OdDAIObjectIds.getCPtr(AssociatedOrganizations).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor creates the native object and takes ownership of it. The pending check
  /// comes first, so a failed creation throws before any delegates are connected.
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set, and
  /// DelegateHolder is called only after the delegate fields are filled.
  /// </summary>
  public Domainmodel_Person() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Person(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Person>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads any attribute by its name, with the same override-aware dispatch as isA; the returned
  /// value wrapper is built with false as its second argument.
  /// </summary>
  override public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getAttrSwigExplicitDomainmodel_Person(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch pattern as isA; the result is the entity definition of this instance.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getInstanceTypeSwigExplicitDomainmodel_Person(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Writes an attribute by name; the bool result comes straight from whichever native entry ran.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_putAttrSwigExplicitDomainmodel_Person(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public bool testAttr(string explicitAttrName) {
    // Asks by name whether the attribute currently holds a value, using the same override-aware
    // dispatch.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_testAttrSwigExplicitDomainmodel_Person(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void unsetAttr(string explicitAttrName) {
    // The explicit entry is used when a managed subclass overrides unsetAttr, for the same reason
    // as in isA.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_unsetAttrSwigExplicitDomainmodel_Person(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: reads the class name from a raw pointer, so it needs no wrapper
  /// instance.
  /// </summary>
  static protected string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Domainmodel_Person createObject() {
    // Same as createObject(model) but through a native entry that takes no arguments.
    IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_createObject__SWIG_1();
    Domainmodel_Person ret = Helpers.GetRXObject<Domainmodel_Person>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the 29 virtual members is checked by name and exact parameter types; a delegate is
  /// created only when a managed subclass overrides that member, otherwise its field stays null.
  /// Index N always pairs swigMethodTypesN, SwigDelegateDomainmodel_Person_N and swigDelegateN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Person_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Person_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Person_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Person_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Person_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Person_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Person_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Person_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Person_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Person_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Person_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Person_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, one taking an entity name and one taking
    // an OdDAI_Entity, so each overload gets its own type array and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Person_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Person_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Person_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Person_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Person_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Person_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Person_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute instead of a name and has its own
    // delegate.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Person_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Person_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Person_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Person_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload taking an OdDAI_ExplicitAttribute; the putAttr override
    // above only checks slot 22, the name-based form.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Person_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Person_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Person_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Person_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Person_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Person_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegate fields are passed in index order, including the ones left null because no
    // override exists.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Person_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type, so it finds an override declared in any subclass,
    // public or not, matching exactly the given parameter types. It isn't cached, so every
    // dispatching call above repeats it.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for Domainmodel_Person itself and for its base classes. Example: for a
    // MyPerson that overrides isA, DeclaringType is MyPerson and the result is true; for a plain
    // Domainmodel_Person it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Person));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the possibly overridden queryX, and
  /// hands back the raw handle of the result.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Every exception thrown by the managed copyFrom is caught here and handed to the native side
  /// rather than escaping into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      // Anything else reaches native code only as the text from ToString.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result of drawableType is converted to int because the delegate returns a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Works like the void wrappers, but a value must be returned, so every handler ends in a
  /// rethrow.
  /// </summary>
  private nint SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(this.id()).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // The language needs every path to return or throw, so throw; rethrows the managed exception
      // after it was handed to the native side.
      throw;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the possibly overridden gsNode gives back.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native viewport-draw pointer is wrapped before the call; the flag result is passed back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the possibly overridden owningModel reports.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The name-based overload; the string arrives already marshalled, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The definition-based overload wraps the pointer as an OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Non-void like id, so each handler also rethrows after passing the error on.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other director methods, the attribute pointer is wrapped with true as its second
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments; only their exceptions
  /// are handed to the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as its second argument before the possibly
  /// overridden putAttr sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based form, but the attribute arrives as a pointer and is wrapped with true
  /// as its second argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int) this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; unlike copyFromLateImpl it has no exception handlers.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, rethrowing after handing any error to the native
  /// side.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Holds the unconverted native pointer; it is zeroed by Dispose and shadows the base class's own
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code; each stays null unless a managed subclass overrides the
  /// matching member.
  /// </summary>
  private SwigDelegateDomainmodel_Person_0 swigDelegate0;
  private SwigDelegateDomainmodel_Person_1 swigDelegate1;
  private SwigDelegateDomainmodel_Person_2 swigDelegate2;
  private SwigDelegateDomainmodel_Person_3 swigDelegate3;
  private SwigDelegateDomainmodel_Person_4 swigDelegate4;
  private SwigDelegateDomainmodel_Person_5 swigDelegate5;
  private SwigDelegateDomainmodel_Person_6 swigDelegate6;
  private SwigDelegateDomainmodel_Person_7 swigDelegate7;
  private SwigDelegateDomainmodel_Person_8 swigDelegate8;
  private SwigDelegateDomainmodel_Person_9 swigDelegate9;
  private SwigDelegateDomainmodel_Person_10 swigDelegate10;
  private SwigDelegateDomainmodel_Person_11 swigDelegate11;
  private SwigDelegateDomainmodel_Person_12 swigDelegate12;
  private SwigDelegateDomainmodel_Person_13 swigDelegate13;
  private SwigDelegateDomainmodel_Person_14 swigDelegate14;
  private SwigDelegateDomainmodel_Person_15 swigDelegate15;
  private SwigDelegateDomainmodel_Person_16 swigDelegate16;
  private SwigDelegateDomainmodel_Person_17 swigDelegate17;
  private SwigDelegateDomainmodel_Person_18 swigDelegate18;
  private SwigDelegateDomainmodel_Person_19 swigDelegate19;
  private SwigDelegateDomainmodel_Person_20 swigDelegate20;
  private SwigDelegateDomainmodel_Person_21 swigDelegate21;
  private SwigDelegateDomainmodel_Person_22 swigDelegate22;
  private SwigDelegateDomainmodel_Person_23 swigDelegate23;
  private SwigDelegateDomainmodel_Person_24 swigDelegate24;
  private SwigDelegateDomainmodel_Person_25 swigDelegate25;
  private SwigDelegateDomainmodel_Person_26 swigDelegate26;
  private SwigDelegateDomainmodel_Person_27 swigDelegate27;
  private SwigDelegateDomainmodel_Person_28 swigDelegate28;

  /// <summary>
  /// Parameter lists used to find overrides by reflection; each must match the overridden signature
  /// exactly, or that override goes unnoticed.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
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

  private object locker = new object();
  /// <summary>
  /// Shapes of the native callbacks: pointers travel as nint, strings and bools are marshalled
  /// directly, and enum results travel as int.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_Person_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_Person_1();
  public delegate void SwigDelegateDomainmodel_Person_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_Person_3();
  public delegate bool SwigDelegateDomainmodel_Person_4();
  public delegate nint SwigDelegateDomainmodel_Person_5();
  public delegate void SwigDelegateDomainmodel_Person_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_Person_7();
  public delegate void SwigDelegateDomainmodel_Person_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_Person_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_Person_10();
  public delegate nint SwigDelegateDomainmodel_Person_11();
  public delegate bool SwigDelegateDomainmodel_Person_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Person_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_Person_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Person_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_Person_16();
  public delegate nint SwigDelegateDomainmodel_Person_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Person_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Person_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_Person_20();
  public delegate void SwigDelegateDomainmodel_Person_21();
  public delegate bool SwigDelegateDomainmodel_Person_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_Person_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_Person_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Person_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_Person_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_Person_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_Person_28();
}

}
