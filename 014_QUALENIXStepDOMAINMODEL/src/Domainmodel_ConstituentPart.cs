/*
 * Wraps a native ConstituentPart object so .NET code can create, cast, query and edit it, and lets
 * a managed subclass override its virtual members for native callers. Each public method passes
 * the held native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and wraps any pointer it
 * returns. It then rethrows any exception the native side left pending. SwigDerivedClassHasMethod
 * uses reflection to find a subclass override. That answer picks the explicit entry point in
 * forward calls and decides which callback delegates SwigDirectorConnect hands to the native
 * object. Those callbacks turn native pointers back into wrappers, call the managed member, and
 * report failures to the native side instead of letting them unwind through native frames.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

/// <summary>
/// Derives from Domainmodel_PartView and hides or overrides its static factories and virtual
/// members. Each wrapper keeps its own native pointer in addition to the one its base class holds.
/// </summary>
public class Domainmodel_ConstituentPart : Domainmodel_PartView {
  /// <summary>
  /// Native pointer as this class sees it, kept apart from the upcast pointer the base class
  /// receives. Dispose zeroes it, after which getCPtr returns that zero handle for this wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native virtual member, numbered to match
  /// swigMethodTypes0 to 28 and the argument order of director_connect. A slot stays null when no
  /// subclass overrides that member. Holding them in fields keeps each delegate reachable for as
  /// long as this wrapper is.
  /// </summary>
  private SwigDelegateDomainmodel_ConstituentPart_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConstituentPart_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConstituentPart_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConstituentPart_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConstituentPart_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConstituentPart_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConstituentPart_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConstituentPart_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConstituentPart_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConstituentPart_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConstituentPart_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConstituentPart_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConstituentPart_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConstituentPart_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConstituentPart_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConstituentPart_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConstituentPart_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConstituentPart_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConstituentPart_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConstituentPart_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConstituentPart_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConstituentPart_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConstituentPart_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConstituentPart_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConstituentPart_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConstituentPart_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConstituentPart_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConstituentPart_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConstituentPart_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class is given the pointer converted by
  /// Domainmodel_ConstituentPart_SWIGUpcast, while this class keeps the unconverted one. cMemoryOwn
  /// goes to the base and decides whether Dispose deletes the native object. This path never calls
  /// SwigDirectorConnect, so native callers do not see overrides on wrappers built this way.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ConstituentPart(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls take. A null wrapper maps to a zero handle rather than
  /// throwing, so the native side receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConstituentPart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads cannot both delete the native object.
  /// Deletion happens only while the handle is non-zero and the wrapper owns the memory.
  /// swigCMemOwn is cleared before the delete and the handle is zeroed after it, so a second
  /// Dispose skips this block. base.Dispose runs on every call, including when the handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConstituentPart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of the native class, hiding the base class's desc. Like every call in this
  /// class, it checks SWIGPendingException right after the native call and rethrows whatever the
  /// native side recorded, so a native failure surfaces in the caller.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the call goes to the SwigExplicit
  /// entry point, which runs the native class's own implementation. The plain entry point
  /// dispatches virtually, so with the override connected as a callback it would route back into
  /// that override. A base call from the override would then loop. Without a subclass override, the
  /// plain entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_isASwigExplicitDomainmodel_ConstituentPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-plain choice as isA, keyed on the overload whose single parameter
  /// is OdRxClass (swigMethodTypes0). Both branches get the same two handles.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_queryXSwigExplicitDomainmodel_ConstituentPart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Hands the entity definition's handle to the native initEntity and returns nothing. A
  /// native failure shows up only as the pending exception rethrown here.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. Here and in cast, GetRXObject
  /// receives true as its second flag, whereas desc, isA, queryX and getInstanceType pass false.
  /// </summary>
  public new static Domainmodel_ConstituentPart createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ConstituentPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConstituentPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of pObj to this type. The returned wrapper is built from whatever pointer the
  /// native cast yields.
  /// </summary>
  public new static Domainmodel_ConstituentPart cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ConstituentPart ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConstituentPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId around the returned pointer on every call, so two calls give two
  /// distinct wrapper objects for the Weight attribute.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getWeight() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getWeight(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the id's native handle. Nothing is cached on the managed side, so a later getWeight
  /// reads the value back from the native object.
  /// </summary>
  public void setWeight(QUALENIX.Sdai.sdai.OdDAIObjectId Weight) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_setWeight(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Weight));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The choice between the explicit and the plain entry point follows the same rule as in isA.
    // Any exception the native side left pending is rethrown after the call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getAttrSwigExplicitDomainmodel_ConstituentPart(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA rule for choosing the entry point, keyed on the parameterless getInstanceType.
  /// It returns the entity definition as a wrapper.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getInstanceTypeSwigExplicitDomainmodel_ConstituentPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The branch is keyed on the (string, OdRxValue) overload in swigMethodTypes22. A subclass that
  /// overrides only the OdDAI_ExplicitAttribute overload therefore still takes the plain entry
  /// point here. The native bool is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_putAttrSwigExplicitDomainmodel_ConstituentPart(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the entry point from the string overload of testAttr (swigMethodTypes18), not from the
  /// OdDAI_Attribute one in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_testAttrSwigExplicitDomainmodel_ConstituentPart(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the same explicit-or-plain choice is written as an if/else statement keyed
  /// on swigMethodTypes24. The pending check still follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_unsetAttrSwigExplicitDomainmodel_ConstituentPart(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected static hook that hides the base version. It takes a raw native pointer rather than a
  /// wrapper and returns the class name reported by the native side.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that creates the native instance without a model. Apart from that, it
  /// matches the model overload, including the true flag passed to GetRXObject.
  /// </summary>
  public new static Domainmodel_ConstituentPart createObject() {
    Domainmodel_ConstituentPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConstituentPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The pending check runs before
  /// SwigDirectorConnect, so a failed creation throws before any callback is wired to the pointer.
  /// After connecting, the wrapper is passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_ConstituentPart() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConstituentPart(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The chained constructor must have set swigCPtr first, because director_connect receives it.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ConstituentPart>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for members that a subclass overrides and passes all 29 slots, nulls
  /// included, to director_connect. For example, a subclass overriding only getAttr(string) gets
  /// swigDelegate17 set and the other 28 left null. Overloads share a name and differ only in their
  /// type array: isInstanceOf 12 and 13, isKindOf 14 and 15, testAttr 18 and 19, putAttr 22 and 23.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConstituentPart_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConstituentPart_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConstituentPart_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConstituentPart_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConstituentPart_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConstituentPart_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConstituentPart_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConstituentPart_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConstituentPart_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConstituentPart_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConstituentPart_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConstituentPart_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConstituentPart_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConstituentPart_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConstituentPart_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConstituentPart_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConstituentPart_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConstituentPart_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConstituentPart_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConstituentPart_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConstituentPart_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConstituentPart_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConstituentPart_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConstituentPart_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConstituentPart_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConstituentPart_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConstituentPart_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConstituentPart_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConstituentPart_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must follow the delegate indices 0 to 28. A shifted order would let
    // native code call a callback whose signature does not match its slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConstituentPart_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type with exactly the given parameter types,
  /// public or not. It returns true only when the type declaring that method derives from
  /// Domainmodel_ConstituentPart. For a plain Domainmodel_ConstituentPart the method is declared
  /// here or in a base, and IsSubclassOf is false for the class itself, so the result is false. For
  /// a subclass Foo overriding isA, GetMethod finds Foo.isA and the result is true. The reflection
  /// lookup repeats on every forward call that uses it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConstituentPart));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the incoming class pointer, calls the managed queryX (the
  /// subclass override, since this slot is set only then) and hands back the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA. It returns only the handle of the descriptor that the managed isA produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it through DOMAINMODEL_Globals instead of
  /// letting it leave the callback. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError. Any other exception is passed as its ToString text to
  /// throw_native_exception_string. Catch order runs from the specific types down to
  /// System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and converts the enum result
  /// to int for the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view and returns its bool directly, with no
  /// exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in an immediately invoked Func, so a value-returning call can be wrapped in
  /// try/catch. Each catch reports the error and then rethrows, because the lambda must end every
  /// path with a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return 
    new Func<IntPtr>(() => 
    { 
      try
      {
        var tmp0 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return tmp0.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch (System.Exception ex)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
      }
    })();
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache and forwards it to setGsNode. Errors are reported the
  /// same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Returns the handle of the cache object that gsNode gives back through the OdGiDrawable view.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object directly rather than through a cast view. Errors are
  /// reported as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Wraps vd as OdGiViewportDraw and passes the flag word through unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Asks the OdDAI_OdDAIObjectSDAI view for its owning model and returns that model's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for slot 12: the overload that takes an entity name as a string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for slot 13: wraps the entity definition pointer and calls the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for slot 14: the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Callback for slot 15: the OdDAI_Entity overload of isKindOf, with the definition pointer
  /// wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the managed getInstanceType yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern as id. It returns the handle of the OdRxValue
  /// that the managed getAttr produced for attrName.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return 
    new Func<IntPtr>(() => 
    { 
      try
      {
        var tmp0 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return tmp0.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch (System.Exception ex)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
      }
    })();
  }

  /// <summary>
  /// Callback for slot 18: passes the attribute name string straight to testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject flag, where the entityDef
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback. Errors from the managed setInverseCounterParts are reported to
  /// the native side, not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
        setInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts for the reset step, with the same error reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
        resetInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue, with false as the second argument, and
  /// calls the string putAttr. This slot is set only when a subclass overrides that overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer with flag true and the value pointer as a new OdRxValue, then
  /// calls the OdDAI_ExplicitAttribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr and reports any error to the native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
        unsetAttr(explicitAttrName);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it to copyFromLateImpl. Errors are reported rather than
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
    catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
  }

  /// <summary>
  /// Wraps the other instance and returns copyFromEarlyImpl's bool directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func pattern as id. It returns the handle of the attribute key collection that
  /// the managed getDynamicAttributesKeyData built.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return 
    new Func<IntPtr>(() => 
    { 
      try
      {
        var tmp0 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp0.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
      catch (System.Exception ex)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
      }
    })();
  }

  /// <summary>
  /// Delegate signatures follow the native callback slots. Wrapper-typed values cross as IntPtr,
  /// names cross as string, and enum results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_1();
  public delegate void SwigDelegateDomainmodel_ConstituentPart_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ConstituentPart_3();
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_5();
  public delegate void SwigDelegateDomainmodel_ConstituentPart_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_7();
  public delegate void SwigDelegateDomainmodel_ConstituentPart_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConstituentPart_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ConstituentPart_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_11();
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConstituentPart_20();
  public delegate void SwigDelegateDomainmodel_ConstituentPart_21();
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConstituentPart_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConstituentPart_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConstituentPart_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConstituentPart_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConstituentPart_28();
  /// <summary>
  /// Parameter types used for the reflection lookups; array n belongs to delegate n. An empty array
  /// selects the parameterless overload, and differing arrays tell apart overloads that share a
  /// name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
