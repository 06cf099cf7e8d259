/*
 * Wraps a native value-format-type qualifier instance in a managed class, so callers can create,
 * cast, query and edit it through P/Invoke entry points on DOMAINMODEL_GlobalsPINVOKE. Each public
 * wrapper calls native code, then checks SWIGPendingException and rethrows any error the native
 * side recorded during the call. For overridable methods, a wrapper uses the "SwigExplicit" native
 * entry when a managed subclass overrides that method; otherwise it uses the normal entry. The
 * parameterless constructor sets up the reverse path: SwigDirectorConnect hands native code one
 * delegate slot per virtual method, and the private SwigDirectorMethod adapters turn native
 * pointers into wrapper objects and managed exceptions into native errors. Disposal deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_ValueFormatTypeQualifier : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the base class's pointer,
  /// which the constructor receives in upcast form. HandleRef keeps this wrapper reachable while a
  /// native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields, one per native virtual slot numbered 0 to 28, each matching the
  /// swigMethodTypes array with the same number. A field stays null unless a subclass overrides the
  /// matching method. Keeping the delegates in instance fields keeps them reachable by the garbage
  /// collector for as long as this wrapper lives, while native code holds the function pointers
  /// made from them.
  /// </summary>
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_0 swigDelegate0;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_1 swigDelegate1;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_2 swigDelegate2;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_3 swigDelegate3;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_4 swigDelegate4;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_5 swigDelegate5;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_6 swigDelegate6;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_7 swigDelegate7;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_8 swigDelegate8;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_9 swigDelegate9;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_10 swigDelegate10;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_11 swigDelegate11;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_12 swigDelegate12;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_13 swigDelegate13;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_14 swigDelegate14;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_15 swigDelegate15;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_16 swigDelegate16;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_17 swigDelegate17;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_18 swigDelegate18;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_19 swigDelegate19;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_20 swigDelegate20;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_21 swigDelegate21;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_22 swigDelegate22;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_23 swigDelegate23;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_24 swigDelegate24;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_25 swigDelegate25;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_26 swigDelegate26;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_27 swigDelegate27;
  Domainmodel_ValueFormatTypeQualifier.SwigDelegateDomainmodel_ValueFormatTypeQualifier_28 swigDelegate28;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ValueFormatTypeQualifier(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ValueFormatTypeQualifier obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears the ownership flag before the native delete, and zeroes the handle afterwards. A second
  /// Dispose then finds a zero handle and skips the delete, so the native object is deleted at most
  /// once. base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its handle here. The native object is
        // left for its owner to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueFormatTypeQualifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type. It is declared with new, so calling desc
  /// through a base-class reference returns the base descriptor instead.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_desc(), false, true);
    // Native code reports failures by recording a pending exception rather than unwinding. Every
    // wrapper in this class checks for it straight after the native call, so the error surfaces
    // before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, a base.isA() call from that override must reach the
    // native implementation directly. Going through native virtual dispatch would route back
    // through the director into the override. The reflection check picks the explicit entry in
    // that case; otherwise the ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_isASwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on the one-parameter queryX overload. protocolClass may
    // be null, and getCPtr then passes a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_queryXSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that the native side uses to set up an entity definition for this type. It takes
  /// no instance.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_ValueFormatTypeQualifier createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance inside the given model and wraps it. The second GetRXObject
    // argument is true here, where desc and isA pass false.
    Domainmodel_ValueFormatTypeQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueFormatTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_ValueFormatTypeQualifier cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a general object reference into this wrapper type through a native cast. The
    // outcome for an object of another type depends on the native cast and on GetRXObject.
    Domainmodel_ValueFormatTypeQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueFormatTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ProxyItemSelect ValueFormatType() {
    // Returns a fresh Domainmodel_ProxyItemSelect built with ownership true, so that proxy frees
    // its native memory when it is disposed. Each call produces a new proxy object.
    Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_ValueFormatType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. this(...) must set swigCPtr before SwigDirectorConnect passes it to native
  /// code. The pending-exception check runs first, so connection is skipped if native construction
  /// failed. The delegates are then handed to DelegateHolder after they exist.
  /// GetCurrentTransaction is called for its effect only; its result is not kept.
  /// </summary>
  public Domainmodel_ValueFormatTypeQualifier() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueFormatTypeQualifier(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value returned by native getAttr is wrapped with ownership false, so disposing the
    // OdRxValue does not free native storage it does not own.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_getAttrSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Dispatch mirrors isA: the explicit native entry is used only when a subclass overrides
    // getInstanceType, so a base call from that override reaches the native implementation.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_getInstanceTypeSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The reflection check is keyed on the (string, OdRxValue) signature. An override of only the
    // OdDAI_ExplicitAttribute overload therefore does not switch this wrapper to the explicit
    // native entry.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_putAttrSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Checks only the string overload, swigMethodTypes18. The OdDAI_Attribute overload has its own
    // entry in the type table, index 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_testAttrSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The void form of the same dispatch. The pending-exception check still runs after whichever
    // entry was called.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_unsetAttrSwigExplicitDomainmodel_ValueFormatTypeQualifier(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can name the native class behind any
    // pointer before a wrapper exists for it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_ValueFormatTypeQualifier createObject() {
    // Overload without a model. It uses the second native creation entry, __SWIG_1, rather than
    // the model-taking __SWIG_0.
    Domainmodel_ValueFormatTypeQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ValueFormatTypeQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each slot, checks by exact parameter types whether the runtime type overrides the method.
  /// For example, testAttr appears twice: swigMethodTypes18 (string) fills slot 18 and
  /// swigMethodTypes19 (OdDAI_Attribute) fills slot 19, so overriding one overload connects only
  /// that slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ValueFormatTypeQualifier_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in fixed order. Null slots leave those virtual methods to run natively,
    // and non-null slots make native calls land in the matching SwigDirectorMethod adapter. The
    // argument order must match the native connect signature slot for slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueFormatTypeQualifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the most derived public or non-public instance method with exactly the given
    // parameter types on the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass Foo that overrides isA, DeclaringType is Foo, and IsSubclassOf
    // returns true. For a plain instance of this class, or a subclass without an override,
    // DeclaringType is this class itself, and IsSubclassOf returns false because a type is not its
    // own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueFormatTypeQualifier));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter for queryX. It wraps the incoming pointer without taking ownership,
  /// calls the virtual queryX (which resolves to the override), and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tempprotocolClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false);
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(tempprotocolClass)).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the overriding isA result. A null result becomes a zero pointer
    // through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void adapters catch every managed exception and report it to native code, instead of letting
    // it unwind across the native boundary. Handlers for the two input exceptions come before
    // OdError and then Exception. Once the native error is raised, the method returns normally.
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject temppSource = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false);
      this.copyFrom(temppSource);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result crosses to native code as int, matching the delegate signature of slot 3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Adapters that return a value use a lambda, and every catch both reports the error to native
    // code and rethrows. A void call to throw_native_OdError alone would not satisfy C#'s rule
    // that each code path of a value-returning lambda returns or throws.
    return ((System.Func<IntPtr>)(() => { 
      try {
        {
          IntPtr __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
          return __result;
        }
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The graphics cache pointer is wrapped without ownership, so the override must not expect
      // to dispose the native node.
      QUALENIX.Kernel.TD_RootIntegrated.OdGsCache temppGsNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false);
      setGsNode(temppGsNode);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // The override's result is returned as a bare handle. No ownership passes with it.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // arg0 is a viewport draw context from native code. It is wrapped without ownership for the
      // duration of the call.
      QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw temparg0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false);
      subViewportDraw(temparg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // No try/catch here: an exception thrown by the override is not converted by this adapter.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw tempvd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
    return subViewportDrawLogicalFlags(tempvd);
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Passes the override's flag value through unchanged as uint.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Converts the owning model returned by the override into a raw pointer for native code.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Two isInstanceOf slots, 12 and 13, correspond to the string and OdDAI_Entity overloads. Each
    // adapter calls its own overload.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity definition is wrapped without ownership before the OdDAI_Entity overload is
    // called.
    QUALENIX.Sdai.sdai.OdDAI_Entity tempentityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
    return isInstanceOf(tempentityDef);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, connected to slot 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // OdDAI_Entity overload of isKindOf, connected to slot 15.
    QUALENIX.Sdai.sdai.OdDAI_Entity tempentityDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false);
    return isKindOf(tempentityDef);
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity type reported by the override.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => { 
      try {
        {
          // Native code receives only the handle of the OdRxValue the override returns. Ownership
          // of the native value is not passed through this adapter.
          IntPtr __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
          return __result;
        }
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload, slot 18. Exceptions are not caught in this adapter.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other adapters here, this passes true as the second GetRXObject argument when
    // wrapping the attribute.
    QUALENIX.Sdai.sdai.OdDAI_Attribute tempattribute = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false);
    return testAttr(tempattribute);
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Runs the override, then reports any exception to native code as the other void adapters
      // do.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same exception conversion as setInverseCounterParts, for the reset counterpart.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the native value with ownership false, so disposing tempval does not free the value
    // that native code passed in.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tempval = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
    return putAttr(explicitAttrName, tempval);
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute is wrapped with true as the second argument, and the value is wrapped with
    // ownership false, before the OdDAI_ExplicitAttribute overload runs.
    QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute tempexplicitAttr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tempval = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false);
    return putAttr(tempexplicitAttr, tempval);
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr. If a subclass overrides it and then calls base.unsetAttr, the
      // explicit native entry is used, so control does not come back here.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tempotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
    // The comparison result crosses to native code as int, matching slot 25's delegate.
    return (int)comparedToLateImpl(tempotherInstance);
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance without ownership, then converts any exception from the override
      // into a native error.
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tempotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
      copyFromLateImpl(tempotherInstance);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
      DOMAINMODEL_Globals.throw_native_OdError(inputExc);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      DOMAINMODEL_Globals.throw_native_OdError(exc);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool unchanged. Exceptions are not caught here.
    QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance tempotherInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false);
    return copyFromEarlyImpl(tempotherInstance);
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => { 
      try {
        {
          // Returns the handle of the key collection from the override. Errors are reported to
          // native code and rethrown, as in the other value-returning adapters.
          IntPtr __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
          return __result;
        }
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput inputExc) {
        DOMAINMODEL_Globals.throw_native_OdError(inputExc);
        throw inputExc;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DOMAINMODEL_Globals.throw_native_OdError(exc);
        throw exc;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } 
    }))();
  }

  /// <summary>
  /// Parameter type lists for the reflection checks, indexed like the delegate slots. An empty
  /// array matches only the parameterless overload of a method. Because the arrays are static, they
  /// exist before any constructor calls SwigDirectorConnect.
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
  /// <summary>
  /// Native-facing signatures for the 29 slots. Objects cross as IntPtr, enums as int, and strings
  /// and primitive types pass directly. Slot numbers here must stay aligned with the fields, the
  /// type arrays and the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_1();
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ValueFormatTypeQualifier_3();
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_4();
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_5();
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_7();
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ValueFormatTypeQualifier_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ValueFormatTypeQualifier_10();
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_11();
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_16();
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_20();
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_21();
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ValueFormatTypeQualifier_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ValueFormatTypeQualifier_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ValueFormatTypeQualifier_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ValueFormatTypeQualifier_28();
}
}
