/*
 * Wraps a native measure-qualification instance in a managed class so managed code can create it,
 * cast to it, read its classification and qualifiers, work with its attributes and dispose it.
 * Most members pass the held native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then turn
 * any pending native error into a managed exception. Overridable members use one of two entry
 * points, the explicit one when the runtime type is a managed subclass that overrides the member.
 * The parameterless constructor connects director delegates so native virtual calls can reach
 * managed overrides. Dispose frees native memory only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps the original pointer for its
/// own entry points, so each level passes the pointer form its entry points expect.
/// </summary>
public class Domainmodel_MeasureQualification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type. HandleRef keeps this wrapper reachable for the length of a
  /// native call that uses it. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The upcast entry point converts
  /// cPtr into the base type's pointer before the base constructor stores it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_MeasureQualification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native entry points get a null pointer and callers
  /// hit no NullReferenceException. Static members and other wrappers use this to pass an instance
  /// across.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MeasureQualification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads disposing at once from both reaching the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited. Clearing it before the delete means a second Dispose cannot
        // delete the same native object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MeasureQualification(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a later Dispose skips the
        // native block and only runs base cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs inside the lock on every path, including when the handle was already
      // zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base static desc, so the class descriptor returned depends on the static type the
  /// call is written against.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_desc(), false, true);
    // Native errors are stored as pending instead of crossing the boundary. This check after the
    // call retrieves the stored error and throws it as a managed exception. Most members here
    // repeat the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: if a subclass Foo overrides isA, SwigDerivedClassHasMethod finds Foo.isA, whose
  /// declaring type is a subclass, so the explicit entry point is used. For a plain instance of
  /// this class the declaring type is the class itself, and the plain isA entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_isASwigExplicitDomainmodel_MeasureQualification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero handle via OdRxClass.getCPtr. The override
  /// test uses swigMethodTypes0 to match the single-parameter signature.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_queryXSwigExplicitDomainmodel_MeasureQualification(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base version. It forwards the entity definition to native initialisation
  /// for this type and keeps no managed state.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. A null model is passed as a zero handle.
  /// </summary>
  public new static Domainmodel_MeasureQualification createObject(OdDAI_Model model) {
    Domainmodel_MeasureQualification ret = Helpers.GetRXObject<Domainmodel_MeasureQualification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast entry point decides the result, and the pointer it returns is wrapped the same
  /// way as createObject's.
  /// </summary>
  public new static Domainmodel_MeasureQualification cast(OdRxObject pObj) {
    Domainmodel_MeasureQualification ret = Helpers.GetRXObject<Domainmodel_MeasureQualification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike classifiedAs, this passes true as the wrapper's second argument for the returned select
  /// value.
  /// </summary>
  public new Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection instead of returning one. Only the raw IntPtr is passed, so the
  /// caller must keep ClassifiedAs alive until the call returns.
  /// </summary>
  public new void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view of the set instead of filling a caller collection as getClassifiedAs does.
  /// </summary>
  public new OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Non-owning wrapper. Its native storage belongs to this instance and must not outlive it.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array. Because .Handle drops HandleRef's keep-alive, the caller must keep
  /// Qualifiers reachable during the call.
  /// </summary>
  public void getQualifiers(OdArray_OdDAI_Select_OdObjectsAllocator Qualifiers) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getQualifiers(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Qualifiers).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in classifiedAs, the false flag means the returned set wrapper does not own its native
  /// storage.
  /// </summary>
  public OdDAI_SetOfSelect qualifiers() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_qualifiers(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then wires up director callbacks. The
  /// pending-error check comes first, so a failed native construction throws before any delegates
  /// are connected.
  /// </summary>
  public Domainmodel_MeasureQualification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MeasureQualification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Runs after the chained constructor has set swigCPtr, which director_connect needs to reach
      // the native object.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_MeasureQualification>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Attributes are looked up by name. The explicit entry point is used when a subclass overrides
  /// getAttr(string).
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not own native memory.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getAttrSwigExplicitDomainmodel_MeasureQualification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA dispatch pattern, but with swigMethodTypes16 for the parameterless signature.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getInstanceTypeSwigExplicitDomainmodel_MeasureQualification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result as is. A null val is passed as a zero handle through
  /// OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_putAttrSwigExplicitDomainmodel_MeasureQualification(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches only the string overload through swigMethodTypes18. The OdDAI_Attribute overload is a
  /// separate director slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_testAttrSwigExplicitDomainmodel_MeasureQualification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the chosen entry point is called as a statement and only the
  /// pending-error check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_unsetAttrSwigExplicitDomainmodel_MeasureQualification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so callers can get the native class name before a
  /// wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model. It is wrapped with the same flags as createObject(model).
  /// </summary>
  public new static Domainmodel_MeasureQualification createObject() {
    Domainmodel_MeasureQualification ret = Helpers.GetRXObject<Domainmodel_MeasureQualification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate is stored in a field so it lives as long as the wrapper, because native code
  /// keeps only function pointers to it. A field stays null when the subclass does not override
  /// that member.
  /// </summary>
  private SwigDelegateDomainmodel_MeasureQualification_0 swigDelegate0;
  private SwigDelegateDomainmodel_MeasureQualification_1 swigDelegate1;
  private SwigDelegateDomainmodel_MeasureQualification_2 swigDelegate2;
  private SwigDelegateDomainmodel_MeasureQualification_3 swigDelegate3;
  private SwigDelegateDomainmodel_MeasureQualification_4 swigDelegate4;
  private SwigDelegateDomainmodel_MeasureQualification_5 swigDelegate5;
  private SwigDelegateDomainmodel_MeasureQualification_6 swigDelegate6;
  private SwigDelegateDomainmodel_MeasureQualification_7 swigDelegate7;
  private SwigDelegateDomainmodel_MeasureQualification_8 swigDelegate8;
  private SwigDelegateDomainmodel_MeasureQualification_9 swigDelegate9;
  private SwigDelegateDomainmodel_MeasureQualification_10 swigDelegate10;
  private SwigDelegateDomainmodel_MeasureQualification_11 swigDelegate11;
  private SwigDelegateDomainmodel_MeasureQualification_12 swigDelegate12;
  private SwigDelegateDomainmodel_MeasureQualification_13 swigDelegate13;
  private SwigDelegateDomainmodel_MeasureQualification_14 swigDelegate14;
  private SwigDelegateDomainmodel_MeasureQualification_15 swigDelegate15;
  private SwigDelegateDomainmodel_MeasureQualification_16 swigDelegate16;
  private SwigDelegateDomainmodel_MeasureQualification_17 swigDelegate17;
  private SwigDelegateDomainmodel_MeasureQualification_18 swigDelegate18;
  private SwigDelegateDomainmodel_MeasureQualification_19 swigDelegate19;
  private SwigDelegateDomainmodel_MeasureQualification_20 swigDelegate20;
  private SwigDelegateDomainmodel_MeasureQualification_21 swigDelegate21;
  private SwigDelegateDomainmodel_MeasureQualification_22 swigDelegate22;
  private SwigDelegateDomainmodel_MeasureQualification_23 swigDelegate23;
  private SwigDelegateDomainmodel_MeasureQualification_24 swigDelegate24;
  private SwigDelegateDomainmodel_MeasureQualification_25 swigDelegate25;
  private SwigDelegateDomainmodel_MeasureQualification_26 swigDelegate26;
  private SwigDelegateDomainmodel_MeasureQualification_27 swigDelegate27;
  private SwigDelegateDomainmodel_MeasureQualification_28 swigDelegate28;

  /// <summary>
  /// Creates delegates only for members the runtime type overrides and passes all 29 slots to
  /// native code. Example: a subclass overriding only getAttr(string) leaves every field but
  /// swigDelegate17 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MeasureQualification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MeasureQualification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MeasureQualification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MeasureQualification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MeasureQualification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MeasureQualification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MeasureQualification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MeasureQualification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MeasureQualification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MeasureQualification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MeasureQualification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MeasureQualification_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by the string and OdDAI_Entity parameter arrays
    // 12 and 13, and each gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MeasureQualification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MeasureQualification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf overloads, separated the same way by type arrays 14 and 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MeasureQualification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MeasureQualification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MeasureQualification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MeasureQualification_17(SwigDirectorMethodgetAttr);
    // testAttr by name and by OdDAI_Attribute fill slots 18 and 19 on their own, so overriding one
    // does not connect the other.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MeasureQualification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MeasureQualification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MeasureQualification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MeasureQualification_21(SwigDirectorMethodresetInverseCounterParts);
    // The putAttr overloads map to slots 22 and 23 by the string or OdDAI_ExplicitAttribute first
    // parameter.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MeasureQualification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MeasureQualification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MeasureQualification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MeasureQualification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MeasureQualification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MeasureQualification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MeasureQualification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments must stay in index order, because each position is one native virtual slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureQualification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, on the runtime type by exact parameter types.
  /// IsSubclassOf is false for the class itself, so only a declaration in a strict subclass counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MeasureQualification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It wraps that pointer, calls the virtual queryX so
  /// any override runs, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
}

  /// <summary>
  /// The isA result is handed back as a raw handle, and a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
}

  /// <summary>
  /// The catch blocks keep managed exceptions from unwinding through native frames. All three typed
  /// errors go through throw_native_OdError, and any other exception is passed on as its ToString
  /// text.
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
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// The enum result is cast to int because the delegate's native signature returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
}

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
}

  /// <summary>
  /// Wrapped in a lambda so a value-returning method can use try/catch. The throw after each native
  /// helper gives every path a return or a throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
  try {
      HandleRef ret = OdDbStub.getCPtr(base.id());
      return ret.Handle;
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
    throw e; }
  }))();
}

  /// <summary>
  /// Calls the base implementation and wraps the cache pointer first, with the same error routing
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
  } catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// Returns the base node's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
}

  /// <summary>
  /// Forwards the viewport draw context to base drawing, and catches errors so none crosses back
  /// into native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
  } catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and returns the base flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
}

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
}

  /// <summary>
  /// The owning model goes back as a raw pointer, and a null model becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
}

  /// <summary>
  /// Name-based overload, slot 12. Slot 13 below takes an entity definition pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
}

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
}

  /// <summary>
  /// isKindOf overloads mirror the isInstanceOf pair: by name in slot 14, by entity definition in
  /// slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
}

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
}

  /// <summary>
  /// Returns the entity definition from the base implementation as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
}

  /// <summary>
  /// Calls the virtual getAttr so a subclass override answers native requests. The lambda pattern
  /// matches the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
  try {
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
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
    throw e; }
  }))();
}

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
}

  /// <summary>
  /// Passes true as the second GetRXObject argument, unlike most callbacks here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
}

  /// <summary>
  /// Calls the virtual method, not base, so an override runs. Errors are routed back to native code
  /// as in copyFrom.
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
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// Paired with setInverseCounterParts and uses the same error routing.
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
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// val is wrapped without ownership, so collecting that wrapper does not free a value native code
  /// still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
}

  /// <summary>
  /// The explicit-attribute overload. It wraps the attribute pointer with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
}

  /// <summary>
  /// No return value, so this only needs the catch-and-route form, as copyFrom does.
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
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// The comparison result is cast to int to fit the delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
}

  /// <summary>
  /// The other instance is wrapped without taking it over, then passed to the virtual late copy.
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
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
}

  /// <summary>
  /// Returns the virtual early copy's boolean directly, with no error routing.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
}

  /// <summary>
  /// Same lambda shape as getAttr. A null key collection becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
  try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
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
    throw e; }
  }))();
}

  /// <summary>
  /// Signatures used for exact reflection matching. Index n matches swigDelegate n and director
  /// slot n, and an empty array matches the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{   };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Arrays 12 and 14 hold string while 13 and 15 hold OdDAI_Entity, which keeps each overload pair
  /// apart in the lookup.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Delegate types are declared in text order 0, 1, 10, 11 and so on. The number in the name, not
  /// the position, ties each one to its field, type array and slot. Native objects cross as IntPtr,
  /// and scalars cross as bool, int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_1();
  public delegate uint SwigDelegateDomainmodel_MeasureQualification_10();
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_11();
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_16();
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MeasureQualification_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_MeasureQualification_20();
  public delegate void SwigDelegateDomainmodel_MeasureQualification_21();
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MeasureQualification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MeasureQualification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MeasureQualification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_28();
  public delegate int SwigDelegateDomainmodel_MeasureQualification_3();
  public delegate bool SwigDelegateDomainmodel_MeasureQualification_4();
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_5();
  public delegate void SwigDelegateDomainmodel_MeasureQualification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MeasureQualification_7();
  public delegate void SwigDelegateDomainmodel_MeasureQualification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MeasureQualification_9(IntPtr vd);
}
}
