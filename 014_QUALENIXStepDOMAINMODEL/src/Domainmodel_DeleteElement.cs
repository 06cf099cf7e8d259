/*
 * Wraps a native delete-element record of the domain model so that managed code can create one,
 * ask for its class and attributes, and read its previous design objects. Each public member
 * passes a raw native pointer through the P/Invoke layer and then rethrows any error the native
 * call left pending. An object built with the parameterless constructor also registers callbacks,
 * so native virtual calls on it can reach managed overrides. The callback delegates, delegate
 * types and parameter-type arrays share one numbering from 0 to 28. Dispose releases the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// To change behaviour seen by native code, subclass this and override virtual members such as isA,
/// getAttr or putAttr. This only takes effect for instances made with the parameterless
/// constructor, because that is the only constructor that connects the callbacks.
/// </summary>
public class Domainmodel_DeleteElement : Domainmodel_DeltaChangeActivity {
  /// <summary>
  /// This is this class's own native pointer. It is kept apart from the base wrapper's pointer
  /// because the base receives an upcast one. Dispose sets it to zero once the native object is
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field per callback slot, and a slot stays null unless the runtime type
  /// overrides the matching method. Holding the delegates in fields keeps them reachable for as
  /// long as this wrapper is, so they are not collected while native code holds pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_DeleteElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_DeleteElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_DeleteElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_DeleteElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_DeleteElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_DeleteElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_DeleteElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_DeleteElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_DeleteElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_DeleteElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_DeleteElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_DeleteElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_DeleteElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_DeleteElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_DeleteElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_DeleteElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_DeleteElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_DeleteElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_DeleteElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_DeleteElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_DeleteElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_DeleteElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_DeleteElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_DeleteElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_DeleteElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_DeleteElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_DeleteElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_DeleteElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_DeleteElement_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DeleteElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DeleteElement obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // managed code dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance makes concurrent Dispose calls run one after another. The zero-handle
    // check then lets a second call skip the native release.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so this wrapper runs that
          // delete at most once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeleteElement(swigCPtr);
        }
        // A zero handle marks the wrapper as released, and any later call made through it passes a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed on every call, even when this class had nothing left to free,
      // so the base's own cleanup still runs.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This returns the class descriptor of the element type itself rather than of an instance. Being
  /// static, it hides the base version instead of overriding it.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_desc(), false, true);
    // Native code cannot raise a managed exception across the call boundary, so it records the
    // error and this check raises it right after the call returns. The same check follows the
    // native calls throughout this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the explicit native entry is used. The ordinary entry
    // dispatches virtually and would come back through the callback into the override, so an
    // override calling base.isA() would recurse without end. A plain instance takes the ordinary
    // entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_isASwigExplicitDomainmodel_DeleteElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The dispatch choice works as in isA. It is checked against the one-parameter signature in
    // swigMethodTypes0, so an unrelated queryX overload with other parameters does not switch the
    // entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_queryXSwigExplicitDomainmodel_DeleteElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // This is a static call with no instance involved; only the entity definition's pointer is
    // passed to native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_DeleteElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // This creates a new native element inside the given model. The direct cast throws
    // InvalidCastException if the helper yields an object of another type, whereas the
    // parameterless createObject uses as and yields null in that case.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeleteElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_DeleteElement)ret;
  }


  public new static Domainmodel_DeleteElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // This asks the native cast for pObj viewed as this element type and wraps the pointer it
    // returns.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeleteElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_DeleteElement)ret;
  }


  public void getPreviousDesignObject(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator PreviousDesignObject) {
    // The method returns nothing itself. The caller supplies the array, and only its raw native
    // pointer is handed to the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getPreviousDesignObject(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(PreviousDesignObject).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect previousDesignObject() {
    // Each call creates a fresh wrapper around the pointer native code returns, so two calls give
    // two distinct managed objects.
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_previousDesignObject(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// This creates a new native object that this wrapper owns, so Dispose will delete it.
  /// </summary>
  public Domainmodel_DeleteElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeleteElement(), true) {
    // The pending check runs before the callbacks are connected, so a failed native construction
    // throws before any delegate is created.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The callbacks can only be connected once the native object exists, because
    // SwigDirectorConnect hands swigCPtr to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value wraps native memory without owning it. An overriding subclass reaches the
  /// base native implementation through the explicit entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The override test uses the single-string signature, so only an override of getAttr(string)
    // selects the explicit entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getAttrSwigExplicitDomainmodel_DeleteElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // The override test uses the empty parameter list in swigMethodTypes16. The entity returned is
    // wrapped by the helper, not created by this call.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getInstanceTypeSwigExplicitDomainmodel_DeleteElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The override test uses the string-name overload from swigMethodTypes22. An override that
    // takes an explicit attribute object therefore does not switch this call to the explicit
    // entry. The native boolean result is returned unchanged.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_putAttrSwigExplicitDomainmodel_DeleteElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // This uses the string overload's signature from swigMethodTypes18. The other testAttr
    // overload, which takes an attribute object, has its own slot 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_testAttrSwigExplicitDomainmodel_DeleteElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Because the call returns nothing, the dispatch is written as if/else rather than a
    // conditional expression. The pending check after it covers both branches.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_unsetAttrSwigExplicitDomainmodel_DeleteElement(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // It takes a raw pointer, so no wrapper instance is needed. Being protected, it can be called
    // only from this class and its subclasses.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_DeleteElement createObject() {
    // This creates a native element with no model. Using as gives null, rather than an exception,
    // if the helper returns an object of another type.
    Domainmodel_DeleteElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeleteElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_createObject__SWIG_1(), true, true) as Domainmodel_DeleteElement;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 slots, a delegate is created only when the runtime type declares an
  /// override with that exact signature. isInstanceOf, isKindOf, testAttr and putAttr each take two
  /// slots, told apart only by their parameter-type arrays. For example, slot 12 is matched with
  /// (string) and slot 13 with (OdDAI_Entity).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DeleteElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DeleteElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DeleteElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DeleteElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DeleteElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DeleteElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DeleteElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DeleteElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DeleteElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DeleteElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DeleteElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DeleteElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DeleteElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DeleteElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DeleteElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DeleteElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DeleteElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DeleteElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DeleteElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DeleteElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DeleteElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DeleteElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DeleteElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DeleteElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DeleteElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DeleteElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DeleteElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DeleteElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DeleteElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, filled or null, and native code takes them by position. Slot n must
    // therefore mean the same method in the delegate fields, the delegate types, the type arrays
    // and this argument list.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeleteElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type for an instance method, public or not, with this name
    // and exactly these parameter types. For an overridden virtual, reflection reports the
    // overriding class as the declaring type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so the result is true only when the method is
    // declared below it. On a plain instance, isA is declared here, giving false and no delegate.
    // In a class MyElement deriving from this one and overriding isA, the declaring type is
    // MyElement, giving true. A method declared only in an ancestor, such as drawableType when it
    // is not overridden, also gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DeleteElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. The pointer is wrapped, the virtual queryX is
  /// called so a managed override runs, and the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
    return __ret;
  }

  /// <summary>
  /// This calls the virtual isA, so the override's class descriptor is returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return __ret;
  }

  /// <summary>
  /// C# tries catch clauses in order, so the specific kernel error types must stay above OdError
  /// and Exception. Kernel errors are handed to throw_native_OdError, and any other exception is
  /// reduced to its ToString text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The drawable type is returned to native code as its numeric int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int __ret =  (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
    return __ret;
  }

  /// <summary>
  /// The persistence flag is passed to native code unchanged as a bool.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool __ret =  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return __ret;
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is an immediately invoked Func<IntPtr> so that it can use try/catch in an
    // expression. After each catch passes the error on, it rethrows with throw e, because every
    // path of the lambda must either return or throw.
    IntPtr __ret =  (((System.Func<IntPtr>)(() => {
    try {return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))());
    return __ret;
  }

  /// <summary>
  /// The cache pointer is wrapped before the call, and errors are passed on in the same order as in
  /// the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The node returned by gsNode goes back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return __ret;
  }

  /// <summary>
  /// The viewport-draw pointer from native code is wrapped before subViewportDraw is called. Errors
  /// follow the same catch order as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The flags come back as an unsigned int and are passed to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint __ret =  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
    return __ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint __ret =  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return __ret;
  }

  /// <summary>
  /// The cast to the SDAI object type selects the owningModel member that this slot stands for. The
  /// result is returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr __ret =  QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return __ret;
  }

  /// <summary>
  /// This is the name-based overload for slot 12; the entity-definition overload is slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return __ret;
  }

  /// <summary>
  /// The entity definition pointer is wrapped before the overload taking OdDAI_Entity is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
    return __ret;
  }

  /// <summary>
  /// This is the name-based isKindOf for slot 14; slot 15 takes an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return __ret;
  }

  /// <summary>
  /// The entity definition pointer is wrapped, and the OdDAI_Entity overload of isKindOf is called.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
    return __ret;
  }

  /// <summary>
  /// The entity type is returned to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr __ret =  QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return __ret;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // This uses the same lambda and rethrow pattern as the id callback; the value's raw handle is
    // what native code receives.
    IntPtr __ret =  (((System.Func<IntPtr>)(() => {
    try {return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))());
    return __ret;
  }

  /// <summary>
  /// This is the string overload of testAttr, bound to slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return __ret;
  }

  /// <summary>
  /// This is the attribute-object overload bound to slot 19. The helper here gets true as its
  /// second argument, while most other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool __ret =  ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
    return __ret;
  }

  /// <summary>
  /// The method takes no arguments and returns nothing, so only the catch chain stands between it
  /// and native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the counterpart of the set callback above and has the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Each callback creates a new OdRxValue wrapper around the incoming value pointer. The bool
  /// result of putAttr is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool __ret =  putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return __ret;
  }

  /// <summary>
  /// The explicit attribute pointer is wrapped for the overload in slot 23, which is separate from
  /// the name-based slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool __ret =  putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return __ret;
  }

  /// <summary>
  /// unsetAttr returns nothing, so errors are passed on through the same catch chain as the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int so that native code receives its numeric value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int __ret =  (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false)));
    return __ret;
  }

  /// <summary>
  /// The other instance is wrapped first, and errors follow the usual catch order.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The early copy reports success as a bool, passed to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool __ret =  copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    return __ret;
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // This uses the same lambda and rethrow pattern as the id callback; the key collection goes
    // back as a raw handle.
    IntPtr __ret =  (((System.Func<IntPtr>)(() => {
    try {return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))());
    return __ret;
  }

  /// <summary>
  /// The delegate signatures use only IntPtr, string, bool, int and uint, so every argument and
  /// result crosses the boundary as a plain value or pointer. The delegate numbered n serves slot
  /// n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_1();
  public delegate void SwigDelegateDomainmodel_DeleteElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DeleteElement_3();
  public delegate bool SwigDelegateDomainmodel_DeleteElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_5();
  public delegate void SwigDelegateDomainmodel_DeleteElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_7();
  public delegate void SwigDelegateDomainmodel_DeleteElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DeleteElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DeleteElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_11();
  public delegate bool SwigDelegateDomainmodel_DeleteElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DeleteElement_20();
  public delegate void SwigDelegateDomainmodel_DeleteElement_21();
  public delegate bool SwigDelegateDomainmodel_DeleteElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DeleteElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DeleteElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DeleteElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DeleteElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DeleteElement_28();

  /// <summary>
  /// These arrays give reflection the exact parameter list used to recognise an override for each
  /// slot, and an empty array stands for the parameterless overload. Static initializers complete
  /// before the class is first used, so their place at the end does not affect the constructor.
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
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf. The string array here and the OdDAI_Entity array
  /// on the next line keep them separate.
  /// </summary>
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
  /// <summary>
  /// putAttr also has two slots. This array matches the name-based overload, and the next line
  /// matches the one taking an explicit attribute object.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
