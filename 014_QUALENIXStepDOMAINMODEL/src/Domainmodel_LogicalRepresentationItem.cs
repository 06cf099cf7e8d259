/*
 * Wraps a native logical representation item in a managed object and lets managed subclasses
 * override its virtual behavior. Each public call passes the stored native pointer to an entry in
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows as a managed exception any exception the native side
 * left pending. For overridable members, the wrapper first uses reflection to ask whether the
 * runtime type is a subclass that redeclares the method, and picks a different native entry when
 * it does. The parameterless constructor creates a native object and registers one callback
 * delegate per overridden method, so native virtual calls reach the managed override. Those
 * callbacks turn raw pointers into wrappers and report managed exceptions back as native errors.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_LogicalRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is given the upcast pointer
  /// instead. A HandleRef keeps this wrapper reachable for the length of any P/Invoke call that
  /// receives it. After Dispose it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LogicalRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LogicalRepresentationItem obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to a native
    // entry, which then receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance makes concurrent Dispose calls run one at a time, so the
    // check-and-delete below cannot run twice at once for the same object.
    lock(this) {
      // A zero handle means this wrapper was already disposed or never pointed at anything; in
      // that case only the base disposal below runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or reentrant
          // Dispose finds it false and cannot free the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LogicalRepresentationItem(swigCPtr);
        }
        // The handle is reset whether or not the object was owned, so later calls through this
        // wrapper hand native code a null pointer rather than one that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every path and inside the same lock, so the base-class view of the
      // pointer is released at the same time as this one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type without needing an instance. Because it is declared
  /// new and static, the call site's static type picks the method:
  /// Domainmodel_LogicalRepresentationItem.desc() and the base class's desc() are separate calls
  /// that reach different native entries.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_desc(), false, true);
    // The native wrapper records an exception instead of unwinding through managed frames;
    // checking Pending right after the call turns it into a managed throw, and the already
    // computed ret is discarded. The same check follows every native call in this file.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type is a subclass that overrides isA, the explicit entry runs this class's
    // native implementation directly. The ordinary entry dispatches virtually and would route back
    // through the director to the managed override, so a base.isA() call from inside that override
    // would recurse without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_isASwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA; a null protocolClass reaches native code as
    // a zero pointer through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_queryXSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static, so it needs no instance; the entity wrapper is reduced to its native handle, and
    // null becomes a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_LogicalRepresentationItem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a native instance inside the given model and wraps it. Unlike desc and isA, it
    // passes true as the second GetRXObject argument.
    Domainmodel_LogicalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LogicalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_LogicalRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // pObj reaches native code as its handle, and whatever object the native cast returns is
    // wrapped with the same GetRXObject arguments as createObject.
    Domainmodel_LogicalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LogicalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new QUALENIX.Sdai.sdai.OdDAI_Logical getRepresentedValue() {
    // The returned logical value is wrapped with ownership true, so disposing the returned
    // OdDAI_Logical frees the native value it points to; getAttr below wraps its result without
    // ownership. Because this method is declared new rather than override, a call made through a
    // base-typed reference reaches the base getter, not this one.
    QUALENIX.Sdai.sdai.OdDAI_Logical ret = new QUALENIX.Sdai.sdai.OdDAI_Logical(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getRepresentedValue(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setRepresentedValue(QUALENIX.Sdai.sdai.OdDAI_Logical RepresentedValue) {
    // Declared new like the getter, so only calls made through a reference of this type reach this
    // entry. A null RepresentedValue is passed as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_setRepresentedValue(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Logical.getCPtr(RepresentedValue));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name, choosing between the explicit and the virtual native entry in the
  /// same way as isA, and for the same reason.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result wraps the returned pointer with ownership false, so this wrapper never frees the
    // native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getAttrSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition for this instance, using the same explicit-or-virtual choice;
    // it is wrapped with the same GetRXObject arguments as isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native bool unchanged; a null val is passed as a zero pointer. If an exception
    // is pending, the native result is thrown away.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_putAttrSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Checks an attribute by name through whichever native entry the override test selects,
    // returning the native answer.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_testAttrSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // unsetAttr returns nothing, so the choice of entry is written as an if/else rather than a
    // conditional expression; the pending check runs after either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_unsetAttrSwigExplicitDomainmodel_LogicalRepresentationItem(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw IntPtr rather than a wrapper, so there is no null-to-zero mapping here; the
    // string from the native entry is returned unchanged.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_LogicalRepresentationItem createObject() {
    // Same as the model overload except that it calls the __SWIG_1 native entry, which takes no
    // model.
    Domainmodel_LogicalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LogicalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless constructor, which a managed subclass reaches through its own constructor,
  /// creates a new native object and marks it as owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public Domainmodel_LogicalRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LogicalRepresentationItem(), true) {
    // The pending check comes before the director is connected, so a failed native construction
    // throws before any callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This call comes after the base constructors have run; GetType() inside it already returns
    // the most-derived type, which is what lets the override test see subclass methods.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The return value of GetCurrentTransaction is not kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Only methods the runtime type overrides get a delegate; every other slot stays null and is
  /// passed to native code as null. For example, a subclass that overrides only isA gets
  /// swigDelegate1, while the other 28 slots remain null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LogicalRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LogicalRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LogicalRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LogicalRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LogicalRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LogicalRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LogicalRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LogicalRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LogicalRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LogicalRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LogicalRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LogicalRepresentationItem_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LogicalRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LogicalRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LogicalRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LogicalRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LogicalRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LogicalRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LogicalRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LogicalRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LogicalRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LogicalRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LogicalRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LogicalRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LogicalRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LogicalRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LogicalRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LogicalRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LogicalRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments go in index order 0 to 28 and must match the parameter order of the native connect
    // entry; swapping two would send a native virtual call to the wrong managed callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LogicalRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the exact overload by its parameter types, public or not, on the runtime type. That
    // is how the two isInstanceOf overloads, with swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity), are told apart.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, so a method declared in this class or any
    // base yields false, and only a declaration in a strict subclass yields true. For a plain
    // Domainmodel_LogicalRepresentationItem every check is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LogicalRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback: native code calls it for a virtual queryX. It wraps the raw pointer, calls
  /// the virtual managed queryX, which reaches the subclass override, and hands back the raw handle
  /// of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class descriptor the managed isA reports, or a zero pointer if
    // it reports null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with the same GetRXObject arguments as the other callback
      // inputs before it is handed to the managed copyFrom.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdError-family exceptions are handed to throw_native_OdError, the most specific types
      // first, so native code sees a native error. Because this callback returns nothing, the
      // managed exception is not rethrown after it is reported.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any exception outside the OdError family reaches native code only as the text of its
      // ToString().
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Casting to OdGiDrawable selects that type's drawableType; the result is converted to int for
    // the native side.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the managed isPersistent answer, reached through an OdGiDrawable-typed reference.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    try {
      // A null id becomes a zero pointer through getCPtr.
      HandleRef connectResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return connectResult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // After reporting to native code the exception is rethrown, because this callback has to
      // return a handle and has none to give; the void callbacks in this file stop after
      // reporting.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the managed gsNode result, or a zero pointer for null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport-draw pointer arg0 is wrapped and passed to the managed subViewportDraw;
      // exceptions follow the copyFrom pattern.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped, and the uint flags from the managed method are
    // returned unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the managed support flags unchanged, with no exception translation around the call.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI selects that type's owningModel; a null model becomes a
    // zero pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload of isInstanceOf, registered as slot 12; slot 13 below takes an entity
    // definition instead.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity-definition overload; the raw pointer is wrapped as OdDAI_Entity before the
    // managed call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The string overload of isKindOf, registered as slot 14; slot 15 takes an entity definition.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The entity-definition overload of isKindOf, with the pointer wrapped as OdDAI_Entity.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the managed getInstanceType result, or a zero pointer for null.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // The attribute value comes back to native code as the raw handle of the returned OdRxValue;
      // exceptions are reported and then rethrown, as in the id callback.
      HandleRef connectResult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return connectResult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload of testAttr, registered as slot 18.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute-object overload, registered as slot 19. It passes true as the second
    // GetRXObject argument, where most callbacks here pass false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Runs the managed setInverseCounterParts; failures are reported to native code and not
      // rethrown.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Runs the managed resetInverseCounterParts, with the same exception handling as
      // setInverseCounterParts.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // val is wrapped with ownership false, so the native caller keeps its value and the temporary
    // wrapper never frees it.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit-attribute pointer is wrapped as OdDAI_ExplicitAttribute, which sends the call
    // to the putAttr overload taking that type instead of a name; val is wrapped without
    // ownership, as above.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the virtual unsetAttr, which reaches the subclass override registered for slot 24.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native side.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped as OdDAI_ApplicationInstance; exceptions follow the copyFrom
      // pattern.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool unchanged, with no exception translation around the call.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // The key collection goes back to native code as a raw handle; exceptions are reported and
      // then rethrown, as in the id callback.
      HandleRef connectResult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return connectResult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Delegate signatures that native code calls through, using raw pointers, strings and
  /// primitives. Delegate n pairs with swigMethodTypes n, with swigDelegate n, and with the nth
  /// delegate argument of the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LogicalRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LogicalRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LogicalRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LogicalRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LogicalRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LogicalRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LogicalRepresentationItem_28();

  /// <summary>
  /// The fields keep each registered delegate referenced for as long as this wrapper lives, so the
  /// garbage collector does not reclaim a delegate that native code may still call.
  /// </summary>
  private SwigDelegateDomainmodel_LogicalRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_LogicalRepresentationItem_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find an exact overload; an empty
  /// array matches only the parameterless overload.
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

  private object locker = new object();
 }

}
