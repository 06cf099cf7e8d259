/*
 * Wraps one native condition record so managed code can create it, read its fields and let
 * subclasses override its native virtual behaviour. Each wrapper method passes the stored native
 * handle to a DOMAINMODEL_GlobalsPINVOKE entry, and most of them then rethrow any exception the
 * native side left pending. Overridable members first ask SwigDerivedClassHasMethod whether the
 * runtime type declares its own override, and pick the plain native entry or the SwigExplicit one
 * from that answer. The parameterless constructor connects director delegates so that native code
 * can call back into managed overrides; the pointer constructor does not, so those wrappers get no
 * callbacks. Dispose frees the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using IO = System.IO;
using Microsoft.Win32;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
/// <summary>
/// The base class is built from the upcast pointer, while this class keeps the condition-typed
/// pointer in swigCPtr; both refer to the same native object and are cleared along separate Dispose
/// paths.
/// </summary>
public class Domainmodel_Condition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Condition-typed native handle passed to every call in this class; Dispose sets it to zero, so
  /// any later call hands the native side a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks, one slot for each index from 0 to 28. A slot stays null unless the runtime
  /// type overrides the matching member. Keeping them in instance fields keeps the delegates
  /// reachable while this wrapper lives, because native code holds only their function pointers.
  /// </summary>
  SwigDelegateDomainmodel_Condition_0 swigDelegate0;
  SwigDelegateDomainmodel_Condition_1 swigDelegate1;
  SwigDelegateDomainmodel_Condition_2 swigDelegate2;
  SwigDelegateDomainmodel_Condition_3 swigDelegate3;
  SwigDelegateDomainmodel_Condition_4 swigDelegate4;
  SwigDelegateDomainmodel_Condition_5 swigDelegate5;
  SwigDelegateDomainmodel_Condition_6 swigDelegate6;
  SwigDelegateDomainmodel_Condition_7 swigDelegate7;
  SwigDelegateDomainmodel_Condition_8 swigDelegate8;
  SwigDelegateDomainmodel_Condition_9 swigDelegate9;
  SwigDelegateDomainmodel_Condition_10 swigDelegate10;
  SwigDelegateDomainmodel_Condition_11 swigDelegate11;
  SwigDelegateDomainmodel_Condition_12 swigDelegate12;
  SwigDelegateDomainmodel_Condition_13 swigDelegate13;
  SwigDelegateDomainmodel_Condition_14 swigDelegate14;
  SwigDelegateDomainmodel_Condition_15 swigDelegate15;
  SwigDelegateDomainmodel_Condition_16 swigDelegate16;
  SwigDelegateDomainmodel_Condition_17 swigDelegate17;
  SwigDelegateDomainmodel_Condition_18 swigDelegate18;
  SwigDelegateDomainmodel_Condition_19 swigDelegate19;
  SwigDelegateDomainmodel_Condition_20 swigDelegate20;
  SwigDelegateDomainmodel_Condition_21 swigDelegate21;
  SwigDelegateDomainmodel_Condition_22 swigDelegate22;
  SwigDelegateDomainmodel_Condition_23 swigDelegate23;
  SwigDelegateDomainmodel_Condition_24 swigDelegate24;
  SwigDelegateDomainmodel_Condition_25 swigDelegate25;
  SwigDelegateDomainmodel_Condition_26 swigDelegate26;
  SwigDelegateDomainmodel_Condition_27 swigDelegate27;
  SwigDelegateDomainmodel_Condition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: cMemoryOwn says whether Dispose may delete it. The base
  /// receives the pointer after Domainmodel_Condition_SWIGUpcast, because the base type's view of
  /// the object may differ from the condition-typed one.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Condition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static and instance calls can pass an absent argument
  /// as a native null pointer instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Condition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper so two threads disposing it at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or re-entrant
          // Dispose finds it false and cannot free the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Condition(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so it stops pointing
        // at memory it has no control over.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero, so the base still
      // releases its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all conditions; being static, it needs no
  /// instance, and new hides the base type's desc.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_desc(), false, true);
    // Native errors cannot cross the P/Invoke boundary, so the native side records them and this
    // check rethrows them as managed exceptions right after the call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the SwigExplicit entry runs the native class's own
  /// implementation. A base call made from inside the override then cannot be routed back into the
  /// override through the director, which would recurse. Without an override, the ordinary virtual
  /// entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_isASwigExplicitDomainmodel_Condition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Follows the same dispatch as isA. A null protocolClass reaches native code as a zero pointer
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_queryXSwigExplicitDomainmodel_Condition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Static and independent of any instance: it passes the entity definition's handle to the native
  /// initialiser and returns nothing.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native condition inside the given model and hides the base type's createObject.
  /// Unlike desc and isA, it passes true as the first flag to GetRXObject, as cast does.
  /// </summary>
  new public static Domainmodel_Condition createObject(OdDAI_Model model) {
    Domainmodel_Condition ret = Helpers.GetRXObject<Domainmodel_Condition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Converts any wrapped object to a condition wrapper through native code. A null pObj is sent as
  /// a zero pointer.
  /// </summary>
  new public static Domainmodel_Condition cast(OdRxObject pObj) {
    Domainmodel_Condition ret = Helpers.GetRXObject<Domainmodel_Condition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper with true as its second argument. This is the opposite of
  /// classifiedAs, so the returned select wrapper, not the record, is marked as owning its native
  /// value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Follows the same pattern as Id: a new owning select wrapper is made for each call, and a
  /// pending native error is rethrown before it is returned.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The caller supplies the target collection and nothing is returned, so results reach the caller
  /// only through that object. Only its raw Handle is passed, not the HandleRef.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created without ownership, so the native set stays owned by the record.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another fresh owning wrapper, as in Id and Description, built around the pointer that
  /// Domainmodel_Condition_ConditionType returns.
  /// </summary>
  public Domainmodel_ClassSelect ConditionType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_ConditionType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Hands the caller's select array to native code by raw handle, in the same
  /// caller-supplied-target form as getClassifiedAs.
  /// </summary>
  public void getParameters(OdArray_OdDAI_Select_OdObjectsAllocator Parameters) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getParameters(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Parameters).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the record's native set, the same ownership as classifiedAs,
  /// rather than copying into a caller array the way getParameters does.
  /// </summary>
  public OdDAI_SetOfSelect parameters() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_parameters(swigCPtr), false);
  }

  /// <summary>
  /// Caller-supplied target, as in getClassifiedAs; the native side receives only the raw handle of
  /// SameAs.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the record's set, created anew on each call and bound to the lifetime of
  /// the native record.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Chains to the pointer constructor with a newly made native object and ownership true, so this
  /// wrapper frees that object on Dispose.
  /// </summary>
  public Domainmodel_Condition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Condition(), true) {
    // The pending-error check comes before any director wiring, so if native construction fails,
    // no callbacks are registered for it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the chained constructor, because director_connect needs swigCPtr, which is set
    // only there.
    SwigDirectorConnect();
    // Passes the instance to DelegateHolder after the delegates exist, so it sees the slots that
    // SwigDirectorConnect filled.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override dispatch as isA. The result wraps the native value with false, so the
  /// wrapper does not own it.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getAttrSwigExplicitDomainmodel_Condition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, choosing the explicit entry when a subclass
  /// overrides getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getInstanceTypeSwigExplicitDomainmodel_Condition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// The string-named overload only: its check uses swigMethodTypes22, so an override of the
  /// OdDAI_ExplicitAttribute overload does not affect this choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_putAttrSwigExplicitDomainmodel_Condition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Checks only the string overload, through swigMethodTypes18; the OdDAI_Attribute overload has
  /// its own slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_testAttrSwigExplicitDomainmodel_Condition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Same dispatch as the others, with no result; a pending native error still surfaces as a
  /// managed exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_unsetAttrSwigExplicitDomainmodel_Condition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; it takes a raw pointer rather than a wrapper, so a subclass can ask for
  /// the native class name before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

  /// <summary>
  /// Overload with no model that calls the __SWIG_1 native entry; otherwise it matches
  /// createObject(model).
  /// </summary>
  new static public Domainmodel_Condition createObject() {
    Domainmodel_Condition ret = Helpers.GetRXObject<Domainmodel_Condition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
return ret;
  }

    /// <summary>
    /// For each slot, a delegate is made only when the runtime type overrides that member. All 29
    /// fields are then handed over, with null meaning the native default stays in place. For
    /// example, a subclass that overrides only getAttr(string) connects slot 17 and nothing else.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Condition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Condition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Condition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Condition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Condition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Condition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Condition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Condition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Condition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Condition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Condition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Condition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots. They are told apart by the
    // parameter-type arrays, so overriding one overload connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Condition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Condition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Condition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Condition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Condition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Condition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Condition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Condition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Condition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Condition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Condition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Condition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Condition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Condition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Condition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Condition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Condition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed positionally, so their order must match slot numbers 0 to 28 on the
    // native side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Condition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection looks for an instance method of any visibility with exactly these parameter types
  /// on the runtime type. The answer is true only when the declaring type lies strictly below
  /// Domainmodel_Condition. For a subclass Foo overriding isA, the declaring type is Foo, which
  /// gives true. On a plain Domainmodel_Condition, the declaring type is Domainmodel_Condition
  /// itself, and IsSubclassOf on its own type gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Condition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director entry point: it wraps the incoming raw pointer, calls the virtual managed queryX so
  /// the override answers, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and report it to native code through
  /// throw_native_OdError or throw_native_exception_string, instead of letting it unwind across the
  /// native frame.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int to fit the delegate's native signature.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda lets the try block return a value. After the error is reported to native code, each
  /// catch rethrows, so that no path of the Func ends without a return or a throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
    try {
      HandleRef cPtrRet = OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return cPtrRet.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode as seen on OdGiDrawable, using
  /// the same error reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw object without taking ownership and calls the managed
  /// subViewportDraw.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle; a null model becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string form and the OdDAI_Entity form of isInstanceOf reach different managed overloads
  /// through separate slots, 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as SwigDirectorMethodid, returning the raw handle of the attribute
  /// value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
    try {
      HandleRef cPtrRet = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return cPtrRet.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapped arguments here, the attribute is obtained with true as GetRXObject's
  /// first flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method without qualification, so a subclass override runs, and its errors
  /// are sent back to native code.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, so disposing the wrapper leaves the native value to
  /// its native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload, slot 23; it wraps both arguments before calling the managed
  /// putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int for the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the other instance, wrapped without ownership, and returns the managed override's
  /// bool directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape again, returning the raw handle of the key collection that the
  /// override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
    try {
      HandleRef cPtrRet = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cPtrRet.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  /// <summary>
  /// Parameter signatures indexed by slot: array N feeds both SwigDerivedClassHasMethod and
  /// delegate N. An empty array matches a parameterless overload.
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
  /// Native-facing callback signatures: wrapped objects travel as IntPtr, and strings and bools are
  /// marshalled directly, matching the SwigDirectorMethod handlers one for one.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Condition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Condition_1();
  public delegate void SwigDelegateDomainmodel_Condition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Condition_3();
  public delegate bool SwigDelegateDomainmodel_Condition_4();
  public delegate IntPtr SwigDelegateDomainmodel_Condition_5();
  public delegate void SwigDelegateDomainmodel_Condition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Condition_7();
  public delegate void SwigDelegateDomainmodel_Condition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Condition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Condition_10();
  public delegate IntPtr SwigDelegateDomainmodel_Condition_11();
  public delegate bool SwigDelegateDomainmodel_Condition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Condition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Condition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Condition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Condition_16();
  public delegate IntPtr SwigDelegateDomainmodel_Condition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Condition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Condition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Condition_20();
  public delegate void SwigDelegateDomainmodel_Condition_21();
  public delegate bool SwigDelegateDomainmodel_Condition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Condition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Condition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Condition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Condition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Condition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Condition_28();

}
}
