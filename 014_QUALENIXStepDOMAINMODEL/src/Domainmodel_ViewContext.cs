/*
 * Wraps a native view-context object for managed code. Each accessor forwards to a native entry
 * point and turns the returned pointer into a managed wrapper. Every native call is followed by a
 * check of the pending-exception slot, so a native failure surfaces as a managed exception right
 * after that call. The parameterless constructor creates a native object and then attaches
 * callbacks. For each overridable member a subclass overrides, a delegate is built and handed to
 * native code. The matching callback method wraps the incoming pointers, runs the override and
 * returns its result as a raw pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;


/// <summary>
/// Keeps its own native handle next to the one passed to the base, plus one delegate field per
/// callback slot. The delegate fields keep the callbacks reachable for as long as this instance is.
/// Slots whose member no subclass overrides stay null.
/// </summary>
public class Domainmodel_ViewContext : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this exact type; the base receives an upcast pointer instead.
  /// Dispose resets it to a zero handle, and getCPtr then hands out that zero handle unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot 0, for queryX, set only by SwigDirectorConnect and only when a subclass overrides the
  /// matching overload. Every numbered field below follows the same rule, and each index pairs with
  /// the same-numbered method-type array and delegate type.
  /// </summary>
  private SwigDelegateDomainmodel_ViewContext_0 swigDelegate0;
  
  private SwigDelegateDomainmodel_ViewContext_1 swigDelegate1;
  
  private SwigDelegateDomainmodel_ViewContext_2 swigDelegate2;
  
  private SwigDelegateDomainmodel_ViewContext_3 swigDelegate3;
  
  private SwigDelegateDomainmodel_ViewContext_4 swigDelegate4;
  
  private SwigDelegateDomainmodel_ViewContext_5 swigDelegate5;
  
  private SwigDelegateDomainmodel_ViewContext_6 swigDelegate6;
  
  private SwigDelegateDomainmodel_ViewContext_7 swigDelegate7;
  
  private SwigDelegateDomainmodel_ViewContext_8 swigDelegate8;
  
  private SwigDelegateDomainmodel_ViewContext_9 swigDelegate9;
  
  private SwigDelegateDomainmodel_ViewContext_10 swigDelegate10;
  
  private SwigDelegateDomainmodel_ViewContext_11 swigDelegate11;
  
  private SwigDelegateDomainmodel_ViewContext_12 swigDelegate12;
  
  private SwigDelegateDomainmodel_ViewContext_13 swigDelegate13;
  
  private SwigDelegateDomainmodel_ViewContext_14 swigDelegate14;
  
  private SwigDelegateDomainmodel_ViewContext_15 swigDelegate15;
  
  private SwigDelegateDomainmodel_ViewContext_16 swigDelegate16;
  
  private SwigDelegateDomainmodel_ViewContext_17 swigDelegate17;
  
  private SwigDelegateDomainmodel_ViewContext_18 swigDelegate18;
  
  private SwigDelegateDomainmodel_ViewContext_19 swigDelegate19;
  
  private SwigDelegateDomainmodel_ViewContext_20 swigDelegate20;
  
  private SwigDelegateDomainmodel_ViewContext_21 swigDelegate21;
  
  private SwigDelegateDomainmodel_ViewContext_22 swigDelegate22;
  
  private SwigDelegateDomainmodel_ViewContext_23 swigDelegate23;
  
  private SwigDelegateDomainmodel_ViewContext_24 swigDelegate24;
  
  private SwigDelegateDomainmodel_ViewContext_25 swigDelegate25;
  
  private SwigDelegateDomainmodel_ViewContext_26 swigDelegate26;
  
  private SwigDelegateDomainmodel_ViewContext_27 swigDelegate27;
  
  /// <summary>
  /// Last slot, 28, for getDynamicAttributesKeyData. There are 29 slots in all, numbered 0 to 28,
  /// and director_connect receives them in that order.
  /// </summary>
  private SwigDelegateDomainmodel_ViewContext_28 swigDelegate28;
  
  private readonly object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The pointer is upcast natively before it reaches the base
  /// constructor, while the unconverted pointer is stored here, so each level holds the address for
  /// its own type. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ViewContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives native calls the raw handle. A null wrapper yields a zero handle instead of a
  /// NullReferenceException, so callers can pass null straight through.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ViewContext obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs under a lock on this instance, so two concurrent disposals cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose finds it
        // false and never deletes twice. A wrapper that never owned the object only drops its
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ViewContext(swigCPtr);
        }
        // A zero handle makes getCPtr return a null pointer from now on and makes a second Dispose
        // skip straight to the base call.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed on every call, including when the handle was already zero on entry.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Fetches the native class descriptor for this entity type. It is static, so no instance is
  /// needed.
  /// </summary>
  public static OdRxClass desc() {
    // The pending check turns an error recorded on the native side during the call into a managed
    // exception. The same check follows every native call in this class.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// If a subclass overrides isA, the explicit entry point is called so that the native
  /// implementation runs directly, not the callback registered for that override. Otherwise the
  /// ordinary virtual entry point is used. Example: a subclass whose isA calls base.isA() reaches
  /// the native code through the explicit path.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass _cdraw_ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_isASwigExplicitDomainmodel_ViewContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _cdraw_ret;
  }
  
  /// <summary>
  /// Same choice as isA, keyed on the queryX overload taking OdRxClass. A null protocolClass
  /// reaches native code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject _cdraw_ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_queryXSwigExplicitDomainmodel_ViewContext(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _cdraw_ret;
  }
  
  /// <summary>
  /// Static; hands the entity definition's handle to the native initialiser and returns nothing.
  /// Only the pending check reports a failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Creates a native instance in the given model and wraps it. The native overload is picked by
  /// suffix: __SWIG_0 takes a model, while the parameterless createObject further down calls
  /// __SWIG_1.
  /// </summary>
  public static Domainmodel_ViewContext createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ViewContext ret = Helpers.GetRXObject<Domainmodel_ViewContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Converts a generic object to this type through the native cast. What comes back for an object
  /// of another type is decided by native code and GetRXObject.
  /// </summary>
  public static Domainmodel_ViewContext cast(OdRxObject pObj) {
    Domainmodel_ViewContext ret = Helpers.GetRXObject<Domainmodel_ViewContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_cast(OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Builds a new select wrapper on each call with the ownership flag set to true, so two calls
  /// give two separate wrappers, each responsible for its own native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Same pattern as Description: a fresh owning wrapper on every call.
  /// </summary>
  public Domainmodel_ApplicationDomainSelect ApplicationDomain() {
    Domainmodel_ApplicationDomainSelect ret = new Domainmodel_ApplicationDomainSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_ApplicationDomain(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Same pattern as Description and ApplicationDomain.
  /// </summary>
  public Domainmodel_LifeCycleStageSelect LifeCycleStage() {
    Domainmodel_LifeCycleStageSelect ret = new Domainmodel_LifeCycleStageSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_LifeCycleStage(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Results come back through the caller's collection, not a return value. Only the collection's
  /// raw handle is passed, so the caller supplies the collection and reads it afterwards.
  /// </summary>
  public void getInvAdditionalView(QUALENIX.Sdai.sdai.OdDAIObjectIds AdditionalView) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getInvAdditionalView(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AdditionalView).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Same out-parameter pattern as getInvAdditionalView, for InitialView.
  /// </summary>
  public void getInvInitialView(QUALENIX.Sdai.sdai.OdDAIObjectIds InitialView) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getInvInitialView(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(InitialView).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Creates a native object this wrapper owns. The pending check comes first, so a failed native
  /// creation throws before any callback is attached. SwigDirectorConnect needs swigCPtr, which the
  /// chained constructor has already set.
  /// </summary>
  public Domainmodel_ViewContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ViewContext(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder once its callbacks are connected.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  
  /// <summary>
  /// Wraps the native value with ownership false, so disposing the returned OdRxValue does not
  /// delete the native value. The explicit-or-plain choice looks only at the string overload of
  /// getAttr.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
      OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getAttrSwigExplicitDomainmodel_ViewContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
  
  /// <summary>
  /// Same explicit-or-plain choice as isA, keyed on the parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getInstanceTypeSwigExplicitDomainmodel_ViewContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Passes the value by handle and returns the native result unchanged. The choice checks the
  /// (string, OdRxValue) overload; an override of the OdDAI_ExplicitAttribute overload does not
  /// change it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_putAttrSwigExplicitDomainmodel_ViewContext(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Only the string overload of testAttr decides the entry point. Overriding the OdDAI_Attribute
  /// overload alone leaves the plain native call in place.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_testAttrSwigExplicitDomainmodel_ViewContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_testAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Void form of the same dispatch: the if/else makes exactly one native call, and the pending
  /// check runs after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_unsetAttrSwigExplicitDomainmodel_ViewContext(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Asks native code for the runtime class name behind a raw pointer. It is static and takes an
  /// IntPtr, so it works without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Overload without a model; unlike createObject(model) it calls the __SWIG_1 native entry.
  /// </summary>
  public static Domainmodel_ViewContext createObject() {
    Domainmodel_ViewContext ret = Helpers.GetRXObject<Domainmodel_ViewContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members a subclass actually overrides and leaves the other slots
  /// null. Example: for a plain Domainmodel_ViewContext no check succeeds, so all 29 arguments are
  /// null. For a subclass that overrides only isA, just swigDelegate1 is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ViewContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ViewContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ViewContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ViewContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ViewContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ViewContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ViewContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ViewContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ViewContext_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ViewContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ViewContext_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ViewContext_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and 13
    // (OdDAI_Entity). Each has its own slot and callback, so overriding one does not connect the
    // other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ViewContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ViewContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same split as isInstanceOf, with slots 14 (string) and 15
    // (OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ViewContext_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ViewContext_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ViewContext_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ViewContext_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ViewContext_18(SwigDirectorMethodtestAttr);
    // Second testAttr slot, for the OdDAI_Attribute overload, checked apart from the string
    // overload in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ViewContext_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ViewContext_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ViewContext_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ViewContext_22(SwigDirectorMethodputAttr);
    // Second putAttr slot, for the OdDAI_ExplicitAttribute overload, checked apart from the string
    // overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ViewContext_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ViewContext_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ViewContext_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ViewContext_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ViewContext_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ViewContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native signature fixes the argument order: swigDelegateN must be in position N, or
    // callbacks would be wired to the wrong members.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ViewContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }
  
  /// <summary>
  /// Looks up an instance method by name and exact parameter types, public or not, on the runtime
  /// type. It then reports whether the class declaring that method is a strict subclass of this
  /// one. For a plain instance the declaring type is this class or a base, so the answer is false;
  /// IsSubclassOf also returns false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The Type[] argument selects one overload, so putAttr(string, OdRxValue) and
    // putAttr(OdDAI_ExplicitAttribute, OdRxValue) are checked separately.
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ViewContext));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the incoming pointer with GetRXObject and calls the virtual
  /// queryX, which runs the subclass override, then returns the result's raw handle. A null result
  /// becomes a zero handle through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Callback for slot 1; returns the raw handle of whatever the overridden isA gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }
  
  /// <summary>
  /// Each exception is caught here and handed to a native thrower instead of leaving the callback.
  /// The OdEdEmptyInput and OdEdOtherInput clauses come before OdError. Any other exception reaches
  /// native code only as the text of ex.ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
 try {
  this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// The result is cast to int before it goes to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }
  
  /// <summary>
  /// Returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }
  
  /// <summary>
  /// Callbacks that return a value rethrow after calling the native thrower. The rethrow gives
  /// every catch clause an exit, because the method must return or throw on each path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
 try {
    HandleRef tmp = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return tmp.Handle;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
 }
  }
  
  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with the incoming cache pointer wrapped as
  /// OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
 try {
  ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Returns the raw handle of the cache object from gsNode.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }
  
  /// <summary>
  /// Wraps the viewport-draw pointer and forwards exceptions natively in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
 try {
  this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Wraps the viewport-draw pointer and returns the uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }
  
  /// <summary>
  /// Returns the override's uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }
  
  /// <summary>
  /// Returns the owning model's raw handle, reached through a cast to OdDAI_OdDAIObjectSDAI.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }
  
  /// <summary>
  /// String overload of isInstanceOf; the name goes through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }
  
  /// <summary>
  /// Entity-definition overload of isInstanceOf; the pointer is wrapped as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }
  
  /// <summary>
  /// String overload of isKindOf, passed through like isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }
  
  /// <summary>
  /// Entity-definition overload of isKindOf, wrapped as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }
  
  /// <summary>
  /// Returns the raw handle of the entity definition from getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }
  
  /// <summary>
  /// Runs getAttr through a cast to OdDAI_OdDAIObjectSDAI and hands native code the raw handle of
  /// the returned OdRxValue. Exceptions are forwarded and then rethrown, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
 try {
    HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return tmp.Handle;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
 }
  }
  
  /// <summary>
  /// String overload of testAttr; returns the bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }
  
  /// <summary>
  /// Unlike most callbacks here, this one passes true as the first GetRXObject flag when it wraps
  /// the attribute. The OdDAI_ExplicitAttribute putAttr callback does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }
  
  /// <summary>
  /// No arguments or result. Exceptions from setInverseCounterParts are forwarded natively, as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
 try {
  setInverseCounterParts();
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Same as setInverseCounterParts, for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
 try {
  resetInverseCounterParts();
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Wraps the incoming value with ownership false, so the wrapper does not take over the native
  /// value, then returns putAttr's bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }
  
  /// <summary>
  /// Wraps the attribute with true as the first GetRXObject flag and the value with ownership
  /// false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }
  
  /// <summary>
  /// Forwards exceptions from unsetAttr natively and returns nothing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
 try {
  unsetAttr(explicitAttrName);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Wraps the other instance and casts the comparison result to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  
  /// <summary>
  /// Wraps the other instance and forwards any exception natively, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
 try {
  copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
 }
  }
  
  /// <summary>
  /// Wraps the other instance and returns copyFromEarlyImpl's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  
  /// <summary>
  /// Returns the raw handle of the key collection. Errors are forwarded and rethrown, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
 try {
    HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmp.Handle;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
 } catch (System.Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
 }
  }

  /// <summary>
  /// Parameter lists that GetMethod uses to find each overridable member. Index N matches
  /// swigDelegateN and the callback wired for it in SwigDirectorConnect. An empty array selects the
  /// parameterless overload.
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
  /// <summary>
  /// Arrays 12 and 13 tell the two isInstanceOf overloads apart; 14 and 15 do the same for
  /// isKindOf.
  /// </summary>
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
  /// <summary>
  /// Arrays 22 and 23 differ only in their first parameter type, which is enough to separate the
  /// two putAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing callback signatures. Managed objects travel as IntPtr handles, strings stay
  /// strings, and cast results travel as int or uint. Index N pairs with swigDelegateN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_1();
  public delegate void SwigDelegateDomainmodel_ViewContext_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ViewContext_3();
  public delegate bool SwigDelegateDomainmodel_ViewContext_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_5();
  public delegate void SwigDelegateDomainmodel_ViewContext_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_7();
  public delegate void SwigDelegateDomainmodel_ViewContext_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ViewContext_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ViewContext_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_11();
  public delegate bool SwigDelegateDomainmodel_ViewContext_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ViewContext_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ViewContext_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ViewContext_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ViewContext_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ViewContext_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ViewContext_20();
  public delegate void SwigDelegateDomainmodel_ViewContext_21();
  public delegate bool SwigDelegateDomainmodel_ViewContext_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ViewContext_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ViewContext_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ViewContext_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ViewContext_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ViewContext_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// Slot 28 takes no arguments and returns the key collection as a raw pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ViewContext_28();
}
}
