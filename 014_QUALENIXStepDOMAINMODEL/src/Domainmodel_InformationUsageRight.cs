/*
 * Wraps a native information-usage-right entity instance of a domain model as a managed object.
 * Each call goes through DOMAINMODEL_GlobalsPINVOKE, and afterwards any exception the native side
 * recorded is rethrown as a managed one. The wrapper keeps the native pointer in swigCPtr and
 * hands the upcast pointer to its base wrapper; the ownership flag decides whether Dispose deletes
 * the native object. Overridable members check by reflection whether a managed subclass overrides
 * them, and then call either the explicit native implementation or the normal virtual one. The
 * parameterless constructor registers one delegate per overridden method, so native virtual calls
 * reach managed overrides through the private director methods, which convert pointers to wrappers
 * and managed exceptions back into native errors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed counterpart of the native entity class; its instances come from the public constructors,
/// createObject, cast or the helper that wraps native pointers.
/// </summary>
public class Domainmodel_InformationUsageRight : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper in a HandleRef so the wrapper stays
  /// reachable while a P/Invoke call that uses it is running; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director delegates, one per overridable native virtual (0 through 28). They are held in fields
  /// so the delegates are not collected while native code keeps function pointers to them. Each one
  /// stays null unless a managed subclass overrides the matching method, and a null slot is passed
  /// to native code as is.
  /// </summary>
  private SwigDelegateDomainmodel_InformationUsageRight_0 swigDelegate0;
  private SwigDelegateDomainmodel_InformationUsageRight_1 swigDelegate1;
  private SwigDelegateDomainmodel_InformationUsageRight_2 swigDelegate2;
  private SwigDelegateDomainmodel_InformationUsageRight_3 swigDelegate3;
  private SwigDelegateDomainmodel_InformationUsageRight_4 swigDelegate4;
  private SwigDelegateDomainmodel_InformationUsageRight_5 swigDelegate5;
  private SwigDelegateDomainmodel_InformationUsageRight_6 swigDelegate6;
  private SwigDelegateDomainmodel_InformationUsageRight_7 swigDelegate7;
  private SwigDelegateDomainmodel_InformationUsageRight_8 swigDelegate8;
  private SwigDelegateDomainmodel_InformationUsageRight_9 swigDelegate9;
  private SwigDelegateDomainmodel_InformationUsageRight_10 swigDelegate10;
  private SwigDelegateDomainmodel_InformationUsageRight_11 swigDelegate11;
  private SwigDelegateDomainmodel_InformationUsageRight_12 swigDelegate12;
  private SwigDelegateDomainmodel_InformationUsageRight_13 swigDelegate13;
  private SwigDelegateDomainmodel_InformationUsageRight_14 swigDelegate14;
  private SwigDelegateDomainmodel_InformationUsageRight_15 swigDelegate15;
  private SwigDelegateDomainmodel_InformationUsageRight_16 swigDelegate16;
  private SwigDelegateDomainmodel_InformationUsageRight_17 swigDelegate17;
  private SwigDelegateDomainmodel_InformationUsageRight_18 swigDelegate18;
  private SwigDelegateDomainmodel_InformationUsageRight_19 swigDelegate19;
  private SwigDelegateDomainmodel_InformationUsageRight_20 swigDelegate20;
  private SwigDelegateDomainmodel_InformationUsageRight_21 swigDelegate21;
  private SwigDelegateDomainmodel_InformationUsageRight_22 swigDelegate22;
  private SwigDelegateDomainmodel_InformationUsageRight_23 swigDelegate23;
  private SwigDelegateDomainmodel_InformationUsageRight_24 swigDelegate24;
  private SwigDelegateDomainmodel_InformationUsageRight_25 swigDelegate25;
  private SwigDelegateDomainmodel_InformationUsageRight_26 swigDelegate26;
  private SwigDelegateDomainmodel_InformationUsageRight_27 swigDelegate27;
  private SwigDelegateDomainmodel_InformationUsageRight_28 swigDelegate28;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InformationUsageRight(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InformationUsageRight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when the handle is non-zero and this wrapper owns it. The flag
  /// is cleared before the delete and the handle zeroed afterwards, so a second Dispose call skips
  /// both steps. base.Dispose always runs so the base wrapper can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InformationUsageRight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor of the native type, fetched without an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_desc(), false, true);
    // The native wrappers record a thrown native exception in SWIGPendingException rather than
    // unwinding through managed frames, so this check after the call is what surfaces the error;
    // every later member repeats it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native implementation is called. A normal
  /// virtual call would go back through the director to the subclass override, so a subclass
  /// calling base.isA() would recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_isASwigExplicitDomainmodel_InformationUsageRight(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA; the protocol class is passed as its native pointer, with a null
  /// argument becoming a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_queryXSwigExplicitDomainmodel_InformationUsageRight(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation that receives the given entity definition as a pointer; no
  /// instance is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it; the wrapper is requested with
  /// the first flag set, unlike desc and isA.
  /// </summary>
  public static Domainmodel_InformationUsageRight createObject(OdDAI_Model model) {
    Domainmodel_InformationUsageRight ret = Helpers.GetRXObject<Domainmodel_InformationUsageRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert a generic object to this type, then wraps whatever pointer the
  /// native cast returns.
  /// </summary>
  public static Domainmodel_InformationUsageRight cast(OdRxObject pObj) {
    Domainmodel_InformationUsageRight ret = Helpers.GetRXObject<Domainmodel_InformationUsageRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identifier select value is wrapped with ownership true, so disposing the returned wrapper
  /// deletes that native value and leaves this instance untouched.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: an owned wrapper around the native descriptor-select value of the name
  /// attribute.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owned-wrapper pattern for the description attribute.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's ClassifiedAs collection in place; only its raw handle is passed, so the
  /// caller keeps ownership and must keep the collection alive across the call.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper with ownership false, so disposing it never deletes the native set it points
  /// to.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's GrantsRight collection in place, passing only its raw handle, like
  /// getClassifiedAs.
  /// </summary>
  public void getGrantsRight(OdDAIObjectIds GrantsRight) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getGrantsRight(swigCPtr, OdDAIObjectIds.getCPtr(GrantsRight).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the native set for the grants-right attribute.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId grantsRight() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_grantsRight(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's Owners array of select values in place through its raw handle.
  /// </summary>
  public void getOwners(OdArray_OdDAI_Select_OdObjectsAllocator Owners) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getOwners(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Owners).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the native set of select values for the owners attribute.
  /// </summary>
  public OdDAI_SetOfSelect owners() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_owners(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The director connection has to come after it, because
  /// SwigDirectorConnect passes swigCPtr, which is only set once the chained constructor has run.
  /// The wrapper is then passed to DelegateHolder.
  /// </summary>
  public Domainmodel_InformationUsageRight() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InformationUsageRight(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memManager = MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value wrapper has ownership false, so disposing it does not delete the native
  /// value. It dispatches like isA, with swigMethodTypes17 picking the string overload.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getAttrSwigExplicitDomainmodel_InformationUsageRight(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches like isA: the explicit native call when a subclass overrides getInstanceType,
  /// otherwise the virtual one.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getInstanceTypeSwigExplicitDomainmodel_InformationUsageRight(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string-named overload of putAttr, told apart from the explicit-attribute overload by
  /// swigMethodTypes22; it returns the native success flag unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_putAttrSwigExplicitDomainmodel_InformationUsageRight(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches like isA for the string overload of testAttr only; the attribute-object overload is
  /// chosen through swigMethodTypes19 in the director code.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_testAttrSwigExplicitDomainmodel_InformationUsageRight(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule with no return value, so the exception check comes after whichever branch
  /// ran.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_unsetAttrSwigExplicitDomainmodel_InformationUsageRight(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can read the native class name of any raw pointer before a
  /// wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates the native object without a model argument.
  /// </summary>
  public static Domainmodel_InformationUsageRight createObject() {
    Domainmodel_InformationUsageRight ret = Helpers.GetRXObject<Domainmodel_InformationUsageRight>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  /// <summary>
  /// Builds the delegate set that native code uses to call back into managed overrides. A slot is
  /// filled only when the runtime type overrides the method with exactly the parameter types in the
  /// matching swigMethodTypes array. For example, a subclass that overrides only getAttr(string)
  /// fills swigDelegate17 and leaves the other 28 slots null, so native code keeps its own
  /// implementation for those. Overloads such as isInstanceOf, isKindOf, testAttr and putAttr take
  /// separate slots because their type arrays differ. The slot order must match the native connect
  /// call argument by argument.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InformationUsageRight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InformationUsageRight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InformationUsageRight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InformationUsageRight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InformationUsageRight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InformationUsageRight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InformationUsageRight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InformationUsageRight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InformationUsageRight_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InformationUsageRight_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InformationUsageRight_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InformationUsageRight_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InformationUsageRight_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InformationUsageRight_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InformationUsageRight_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InformationUsageRight_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InformationUsageRight_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InformationUsageRight_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InformationUsageRight_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InformationUsageRight_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InformationUsageRight_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InformationUsageRight_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InformationUsageRight_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InformationUsageRight_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InformationUsageRight_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InformationUsageRight_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InformationUsageRight_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InformationUsageRight_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InformationUsageRight_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public members. The result is true only when the declaring type is a strict subclass of
  /// this class. For a plain instance, or a subclass that does not override the method, the
  /// declaring type is this class or an ancestor, and IsSubclassOf is false for both. For a
  /// subclass Foo that overrides isA, the declaring type is Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InformationUsageRight));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: the incoming pointer is wrapped without ownership, the managed
  /// override runs, and the raw handle of its result goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// An exception must not leave a managed callback that native code invoked, so each one is
  /// caught. The OdEdEmptyInput, OdEdOtherInput and OdError cases are turned into native errors
  /// through DOMAINMODEL_Globals, and any other exception is passed on only as its ToString text.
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
  /// The drawable type enumeration crosses the boundary as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls the override through the OdGiDrawable view of this object and returns the flag
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs in an invoked Func so each catch block can follow the native error call with a
  /// rethrow; a value-returning body needs every catch path to end in a return or a throw. The
  /// rethrow only takes effect if the native error call returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership and converts exceptions the same way as the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the cache wrapper that the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw object is wrapped without ownership for the duration of the callback, and
  /// exceptions are converted as in the copyFrom callback.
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
  /// Returns the override's flag bits unchanged as an unsigned integer; nothing here catches
  /// exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same unchanged pass-through of unsigned flag bits, with no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model wrapper that the OdDAI_OdDAIObjectSDAI override gives
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload by entity name, matched through swigMethodTypes12; the pointer overload below uses
  /// slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload by entity definition: the native pointer is wrapped without ownership before the
  /// managed check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf callback in slot 14, mirroring the isInstanceOf pair.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition isKindOf callback in slot 15; the definition is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition wrapper that the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow form as the id callback, so a value is returned on success and
  /// every failure path ends in a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// String overload of the testAttr callback in slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload in slot 19; unlike the other callbacks, the incoming attribute is
  /// wrapped with the first flag set.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed override and converts exceptions the same way as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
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
  /// Mirror of setInverseCounterParts for the reset operation, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// The incoming value is wrapped with ownership false, so the native caller keeps the value and
  /// the temporary wrapper never deletes it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload in slot 23: the attribute is wrapped with the first flag set and
  /// the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the string overload of unsetAttr, with exceptions converted for the native caller.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int so it crosses the boundary as a plain integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and exceptions are converted as in the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's success flag for the early-bound copy with no exception conversion; the
  /// other instance is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow form as the id callback; native code receives the raw handle of the
  /// returned key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter type lists used to find overrides by reflection. Array N belongs to delegate slot N,
  /// and both the dispatching overrides and SwigDirectorConnect index them that way, so reordering
  /// one without the others would check the wrong overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 13, and likewise 14 and 15, differ only in parameter type; that difference is
  /// what keeps the name and entity-definition overloads of isInstanceOf and isKindOf in separate
  /// slots.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 22 and 23 list both parameters, so overriding only one putAttr overload fills just its
  /// own slot.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  // Type definitions for director methods
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_0(IntPtr protocolClass);
  /// <summary>
  /// Each delegate type states the native-facing signature of one callback slot: object pointers
  /// appear as IntPtr, and strings and value types are marshaled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_1();
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InformationUsageRight_3();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_4();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_5();
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_7();
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InformationUsageRight_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InformationUsageRight_10();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_11();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_16();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_20();
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_21();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InformationUsageRight_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InformationUsageRight_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRight_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRight_28();
}

}
