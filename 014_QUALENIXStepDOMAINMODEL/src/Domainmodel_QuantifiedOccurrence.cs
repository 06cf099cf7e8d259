/*
 * Wraps a native quantified-occurrence entity so managed code can create, cast, query and dispose
 * it, and so managed subclasses can override its virtual methods. Each public method passes the
 * held native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks the
 * pending-exception slot and rethrows any error the native call recorded. The parameterless
 * constructor creates a native object and then calls SwigDirectorConnect. That method uses
 * reflection to find which virtual methods a subclass overrides and hands native code one delegate
 * per override, so native virtual calls reach the managed override. Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_QuantifiedOccurrence : Domainmodel_DefinitionBasedOccurrence {
  /// <summary>
  /// Native pointer to this object as this class sees it. HandleRef keeps the wrapper reachable for
  /// the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method. Once set, the
  /// field keeps the delegate alive for as long as native code may call through the function
  /// pointer made from it.
  /// </summary>
  private SwigDelegateDomainmodel_QuantifiedOccurrence_0 swigDelegate0;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_1 swigDelegate1;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_2 swigDelegate2;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_3 swigDelegate3;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_4 swigDelegate4;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_5 swigDelegate5;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_6 swigDelegate6;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_7 swigDelegate7;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_8 swigDelegate8;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_9 swigDelegate9;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_10 swigDelegate10;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_11 swigDelegate11;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_12 swigDelegate12;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_13 swigDelegate13;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_14 swigDelegate14;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_15 swigDelegate15;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_16 swigDelegate16;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_17 swigDelegate17;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_18 swigDelegate18;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_19 swigDelegate19;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_20 swigDelegate20;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_21 swigDelegate21;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_22 swigDelegate22;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_23 swigDelegate23;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_24 swigDelegate24;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_25 swigDelegate25;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_26 swigDelegate26;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_27 swigDelegate27;
  private SwigDelegateDomainmodel_QuantifiedOccurrence_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Two-step pointer setup: the base constructor receives the upcast pointer, and this class keeps
  /// the original cPtr. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not call SwigDirectorConnect, so a wrapper built around an existing native
  /// pointer never routes native virtual calls into managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_QuantifiedOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_QuantifiedOccurrence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Ownership is cleared before the native delete, so only one
  /// call ever deletes. The handle is then zeroed, so later calls pass a null pointer. base.Dispose
  /// runs in every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_QuantifiedOccurrence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor. It passes false as GetRXObject's second flag,
  /// whereas createObject and cast pass true.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Pattern used after every native call in this class: the native side records an error in
    // SWIGPendingException instead of unwinding through managed frames. The check turns that
    // record into a managed exception before the result is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_desc(), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod is true only when the runtime type is a subclass that overrides isA.
  /// In that case the SwigExplicit entry is called. In the SWIG director pattern that entry runs
  /// the native class's own implementation non-virtually, so a base.isA() call from the override
  /// does not loop back through the director delegate. Each call repeats the reflection lookup.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_isASwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_isA(swigCPtr), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA. The protocol class goes over as its native handle, and the result comes
  /// back through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_queryXSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. The given entity descriptor goes to native code as its handle.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model and wraps it with GetRXObject's second flag set
  /// to true. A native error is rethrown before the wrapper is returned.
  /// </summary>
  public new static Domainmodel_QuantifiedOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_QuantifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QuantifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for this class's view of pObj and wraps the pointer it returns.
  /// </summary>
  public new static Domainmodel_QuantifiedOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_QuantifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QuantifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_MultiLingualStringSelect with ownership true, so disposing
  /// that wrapper deletes the native value it holds.
  /// </summary>
  public Domainmodel_MultiLingualStringSelect Criterion() {
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_Criterion(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is created with ownership false, so disposing it does not delete the
  /// native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getQuantity() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getQuantity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes Quantity's handle through getCPtr. Any native error is rethrown after the call returns.
  /// </summary>
  public void setQuantity(QUALENIX.Sdai.sdai.OdDAIObjectId Quantity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_setQuantity(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Quantity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. The native object is created and owned first. The pending check then stops
  /// before delegates are connected if creation failed. SwigDirectorConnect needs a valid swigCPtr,
  /// because it passes that pointer to the native connect call.
  /// </summary>
  public Domainmodel_QuantifiedOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_QuantifiedOccurrence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_QuantifiedOccurrence>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native getAttr the same way isA does. The
  /// OdRxValue wrapper is built with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getAttrSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA, with the entity descriptor returned through GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getInstanceTypeSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getInstanceType(swigCPtr), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from whichever native putAttr variant was chosen. It is only
  /// returned after the pending-exception check passes.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_putAttrSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit entry is used only when a subclass overrides the string overload of testAttr,
  /// which is matched by swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_testAttrSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr, explicitAttrName)  : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the choice between native entries is written as an if/else rather than
  /// a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_unsetAttrSwigExplicitDomainmodel_QuantifiedOccurrence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer instead of a wrapper. The string it returns comes from native
  /// code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. Otherwise it is identical to createObject(model), including the
  /// ownership flag passed to GetRXObject.
  /// </summary>
  public new static Domainmodel_QuantifiedOccurrence createObject() {
    Domainmodel_QuantifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_QuantifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_createObject__SWIG_1(), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slot i lines up across four places: swigMethodTypes i, delegate type i, SwigDirectorMethod
  /// target i and argument position i of director_connect. Overloads get separate slots:
  /// isInstanceOf uses 12 and 13, isKindOf 14 and 15, testAttr 18 and 19, putAttr 22 and 23. An
  /// extra or reordered entry would bind a native slot to the wrong callback.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_QuantifiedOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_QuantifiedOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_QuantifiedOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_QuantifiedOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_QuantifiedOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_QuantifiedOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_QuantifiedOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_QuantifiedOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_QuantifiedOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_QuantifiedOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_QuantifiedOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_QuantifiedOccurrence_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_QuantifiedOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_QuantifiedOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_QuantifiedOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_QuantifiedOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_QuantifiedOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_QuantifiedOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_QuantifiedOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_QuantifiedOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_QuantifiedOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_QuantifiedOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_QuantifiedOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_QuantifiedOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_QuantifiedOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_QuantifiedOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_QuantifiedOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_QuantifiedOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_QuantifiedOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, including null ones. A null delegate leaves native code with its own
    // implementation for that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_QuantifiedOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type using the exact parameter types given. DeclaringType
  /// is the most derived class that declares or overrides it. IsSubclassOf is strict, so the answer
  /// is false for a plain instance of this class. Example: a subclass overriding isA yields that
  /// subclass and true. A plain instance yields this class and false. The name and types must match
  /// a method that exists, because the lookup result is used directly.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_QuantifiedOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw protocol-class pointer, makes a virtual call to
  /// queryX (which reaches the managed override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override. A null result
  /// becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are kept from crossing into native frames. OdEdEmptyInput, OdEdOtherInput and other
  /// OdError values go to throw_native_OdError. Any other exception passes its ToString text to
  /// throw_native_exception_string. The method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {        
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the delegate's native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Plain pass-through. No exception handling is wrapped around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callback with the same exception routing as copyFrom. After reporting to
  /// native code each catch rethrows, because the local function has no value to return on those
  /// paths.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr SwigRethrowException(System.Func<IntPtr> SwigDirectorMethodid) {
      try {        
        HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return retValue.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }}
      return SwigRethrowException(SwigDirectorMethodid);
  }

  /// <summary>
  /// Wraps the raw cache pointer before calling setGsNode. Exception handling matches copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {        
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from gsNode becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and routes exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {        
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object through and returns the uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model from owningModel, or a zero handle when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Director for the overload taking a string entity name (slot 12).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Director for the overload taking an entity definition (slot 13). The raw pointer is wrapped
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Director for the isKindOf overload taking a string (slot 14).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Director for the isKindOf overload taking an entity definition (slot 15).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity from getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same exception routing as the id callback. The lambda captures attrName, although the local
  /// function runs getAttr directly.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr SwigRethrowException(System.Func<IntPtr> SwigDirectorMethodgetAttr) {
      try {        
        HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return retValue.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }}
      return SwigRethrowException(() => SwigDirectorMethodgetAttr(attrName));
  }

  /// <summary>
  /// Director for the testAttr overload taking a string name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapped arguments here, the attribute pointer goes to GetRXObject with its
  /// second flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback, so errors are reported to native code and then swallowed rather than rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {        
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same reporting-and-return pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {        
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so the wrapper does not delete the caller's
  /// value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute pointer passes true as GetRXObject's second flag. The value is wrapped
  /// without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports errors from the override and returns, as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {        
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and routes exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {        
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the override unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same report-then-rethrow shape as the id callback. It returns the handle of the attribute-key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr SwigRethrowException(System.Func<IntPtr> SwigDirectorMethodgetDynamicAttributesKeyData) {
      try {        
        HandleRef retValue = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return retValue.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }}
      return SwigRethrowException(SwigDirectorMethodgetDynamicAttributesKeyData);
  }

  /// <summary>
  /// Each signature mirrors its SwigDirectorMethod target, with native objects passed as IntPtr.
  /// They must stay in step with the native connect call's expected function-pointer types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_1();
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_QuantifiedOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_5();
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_7();
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_QuantifiedOccurrence_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_QuantifiedOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_20();
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_QuantifiedOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_QuantifiedOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_QuantifiedOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_QuantifiedOccurrence_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookup. An empty array selects the parameterless
  /// overload, and a type array separates overloads that share a name, such as slots 18 and 19.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
