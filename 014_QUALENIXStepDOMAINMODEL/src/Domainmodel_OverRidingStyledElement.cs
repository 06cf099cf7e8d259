/*
 * Wraps a native styled-element object for .NET. Its getters, setters, attribute access and type
 * queries are forwarded through DOMAINMODEL_GlobalsPINVOKE, and C# subclasses can override its
 * virtual methods and be called back from native code. Each forwarding method calls a native entry
 * with swigCPtr and then turns any error the native side left pending into a managed exception.
 * The parameterless constructor creates and owns a native object, then SwigDirectorConnect uses
 * SwigDerivedClassHasMethod to find which virtuals a subclass overrides and registers a delegate
 * for each; the private SwigDirectorMethod wrappers turn those native callbacks back into typed
 * managed calls. swigCMemOwn tracks ownership, and Dispose releases the native object once, under
 * a lock.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
    
/// <summary>
/// Holds two views of one native object. The base class receives the upcast pointer, while swigCPtr
/// here keeps the pointer as this type and is what every native call below passes.
/// </summary>
public class Domainmodel_OverRidingStyledElement : Domainmodel_StyledElement {[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OverRidingStyledElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OverRidingStyledElement obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native object. swigCMemOwn is cleared before
  /// the native delete, so a repeated Dispose finds it false and skips the delete. The handle is
  /// zeroed whether or not this wrapper owned the object, and base.Dispose still runs for the
  /// base's own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OverRidingStyledElement(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type. The pending-exception check right after the native
  /// call turns an error recorded during it into a managed throw; every forwarding method here ends
  /// the same way, so the check must stay directly after each native call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, this calls the explicit native entry,
  /// which runs the native implementation directly. Otherwise it calls the ordinary virtual entry.
  /// With an override registered as a director callback, the ordinary entry would dispatch back
  /// into that override, so base.isA() called from inside it would recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_isASwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the queryX(OdRxClass) signature held in
  /// swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_queryXSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static hook that passes the entity definition to native initialisation; no instance of this
  /// class is involved.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. Like cast and the parameterless
  /// overload, and unlike desc, isA and queryX, it passes true as GetRXObject's second argument.
  /// </summary>
  public new static Domainmodel_OverRidingStyledElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OverRidingStyledElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object handle to this type through the native cast entry, then wraps the
  /// result the same way createObject does.
  /// </summary>
  public new static Domainmodel_OverRidingStyledElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OverRidingStyledElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new OdDAIObjectId wrapper built on the returned pointer, with false as its
  /// second constructor argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getOverRiddenElement() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getOverRiddenElement(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle crosses to native code, and no managed copy is kept, so reading the value
  /// back always goes through getOverRiddenElement.
  /// </summary>
  public void setOverRiddenElement(QUALENIX.Sdai.sdai.OdDAIObjectId OverRiddenElement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_setOverRiddenElement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(OverRiddenElement));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attribute reads by name use the same override check as isA, here against the getAttr(string)
  /// signature in swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The OdRxValue is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getAttrSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, choosing between the explicit and ordinary
  /// native entry the same way isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getInstanceTypeSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the name and the value's handle to native code and returns its bool. This class
  /// declares only the string-keyed overload, though SwigDirectorConnect also checks for an
  /// override taking an OdDAI_ExplicitAttribute.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_putAttrSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the name to native testAttr and returns its answer. Dispatch follows the override
  /// check against the string overload in swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_testAttrSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no return value, so the override check is an if/else choosing which native entry to
  /// call, rather than a conditional choosing which pointer to wrap.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_unsetAttrSwigExplicitDomainmodel_OverRidingStyledElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, it asks native code for the class name behind a raw pointer, so it works
  /// without a managed wrapper for that pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model, through the second native factory entry, and wraps it
  /// with the same arguments as the model overload.
  /// </summary>
  public new static Domainmodel_OverRidingStyledElement createObject() {
    Domainmodel_OverRidingStyledElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it. The pending check comes first, so a failed
  /// construction throws before any callbacks are registered. SwigDirectorConnect needs swigCPtr,
  /// which the chained constructor has already set.
  /// </summary>
  public Domainmodel_OverRidingStyledElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OverRidingStyledElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder straight after its delegates are created and
    // connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The returned transaction is not stored; only the call is made.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each virtual the runtime type overrides below this class and leaves
  /// the other fields null, then passes all 29 fields in index order to the native connect call.
  /// Index N must line up across swigMethodTypesN, the delegate type ending in _N, swigDelegateN
  /// and the argument position, so adding or reordering one entry means changing all four. For an
  /// instance of this exact class, a method declared here or in a base class makes the check false.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OverRidingStyledElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OverRidingStyledElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OverRidingStyledElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OverRidingStyledElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OverRidingStyledElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OverRidingStyledElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OverRidingStyledElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OverRidingStyledElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OverRidingStyledElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OverRidingStyledElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OverRidingStyledElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OverRidingStyledElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Each gets its own delegate, so overriding one does not
    // register the other; isKindOf, testAttr and putAttr below pair up the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OverRidingStyledElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OverRidingStyledElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OverRidingStyledElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OverRidingStyledElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OverRidingStyledElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OverRidingStyledElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OverRidingStyledElement_18(SwigDirectorMethodtestAttr);
    // This second testAttr check looks for the overload taking an OdDAI_Attribute, which this
    // class does not declare itself.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OverRidingStyledElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OverRidingStyledElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OverRidingStyledElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OverRidingStyledElement_22(SwigDirectorMethodputAttr);
    // This second putAttr check looks for the overload keyed by an OdDAI_ExplicitAttribute instead
    // of a name.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OverRidingStyledElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OverRidingStyledElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OverRidingStyledElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OverRidingStyledElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OverRidingStyledElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OverRidingStyledElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverRidingStyledElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most derived instance method, public or not, with exactly the given parameter types,
  /// and reports whether it is declared in a strict subclass. Example: for MyElement deriving from
  /// this class and overriding isA, GetType() is MyElement, the found isA is declared on MyElement,
  /// and IsSubclassOf returns true. Without that override the found isA is declared on this class,
  /// and because a type is not its own subclass, the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OverRidingStyledElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls the managed queryX override
  /// and returns the raw handle of its result. No exception conversion happens here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks turn any exception into a native error through the DOMAINMODEL_Globals helpers
  /// and do not rethrow. OdEdEmptyInput, OdEdOtherInput and OdError each go through
  /// throw_native_OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override returns an enumeration value, which crosses to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)drawableType();
    return ret;
  }

  /// <summary>
  /// Passes the override's bool straight back with no conversion or exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks need a result on every path, so each catch ends in throw. The native
  /// error is raised first through the helper, and the rethrow only takes effect if that helper
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
}

  /// <summary>
  /// Wraps the cache pointer before calling the override; errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object from the managed gsNode override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override, with the same error conversion as the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the entity name through as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer overload wraps the entity definition first, with false for both GetRXObject flags.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors the isInstanceOf pair: the pointer form wraps the entity definition before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the managed getInstanceType override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the override's OdRxValue and keeps no reference to the managed
  /// wrapper. Errors are converted and then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
}

  /// <summary>
  /// The string overload passes the name straight to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as GetRXObject's second argument, where most callbacks
  /// here pass false; putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
}

  /// <summary>
  /// Takes no arguments and only calls the override, with the usual error conversion.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Matches setInverseCounterParts, calling resetInverseCounterParts with the same error
  /// conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with memory ownership off, so disposing this temporary wrapper does not
  /// delete the native value the caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both arguments are wrapped: the attribute with true as GetRXObject's second flag, and the
  /// value without ownership as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Passes the name to the override and converts errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without the second flag set and converts errors like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; exceptions here are not converted.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, rethrowing after conversion as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw;
  } catch(System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
}

  /// <summary>
  /// These signatures mirror the native callbacks. Managed objects become IntPtr, strings stay
  /// strings, and enumerations and comparison results become int. The suffix N pairs each with
  /// swigMethodTypesN and swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_1();
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OverRidingStyledElement_3();
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_5();
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_7();
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OverRidingStyledElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OverRidingStyledElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_11();
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_20();
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_21();
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OverRidingStyledElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OverRidingStyledElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OverRidingStyledElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OverRidingStyledElement_28();

  /// <summary>
  /// These are kept as instance fields so each delegate stays reachable as long as this wrapper
  /// does. Native code holds only function pointers made from them, which the garbage collector
  /// does not track.
  /// </summary>
  private SwigDelegateDomainmodel_OverRidingStyledElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_OverRidingStyledElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_OverRidingStyledElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_OverRidingStyledElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_OverRidingStyledElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_OverRidingStyledElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_OverRidingStyledElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_OverRidingStyledElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_OverRidingStyledElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_OverRidingStyledElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_OverRidingStyledElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_OverRidingStyledElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_OverRidingStyledElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_OverRidingStyledElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_OverRidingStyledElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_OverRidingStyledElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_OverRidingStyledElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_OverRidingStyledElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_OverRidingStyledElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_OverRidingStyledElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_OverRidingStyledElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_OverRidingStyledElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_OverRidingStyledElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_OverRidingStyledElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_OverRidingStyledElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_OverRidingStyledElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_OverRidingStyledElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_OverRidingStyledElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_OverRidingStyledElement_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists used to find each overridable method by reflection; an empty array
  /// selects the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };


  /// <summary>
  /// The native object's handle as this type. Dispose zeroes it, and every forwarding call reads
  /// it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
}
}
