/*
 * Wraps a native leader-line-point object, a kind of Cartesian point, for C#. The wrapper holds
 * the native pointer, sends each call through DOMAINMODEL_GlobalsPINVOKE, and turns any pending
 * native error into a C# exception right after the call returns. It also lets C# subclasses
 * override native virtual methods. The public constructor inspects the runtime type, builds a
 * callback delegate for each overridden method, and registers all 29 slots with the native side in
 * one call. Native code then calls the private SwigDirectorMethod callbacks, which rebuild
 * wrappers from raw pointers, invoke the overridable member, and pass results or errors back as
 * raw handles and native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Whether a wrapper deletes its native object depends on cMemoryOwn. The parameterless constructor
/// passes true, so Dispose deletes that object. Wrappers built through the IntPtr constructor with
/// false never delete it.
/// </summary>
public class Domainmodel_LeaderLinePoint : Domainmodel_CartesianPoint {
  /// <summary>
  /// Pointer to the native object typed as this class. The base class keeps its own upcast pointer
  /// separately. This handle is set to zero once disposed, which is what makes a second Dispose
  /// skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback slot per overridable native virtual: field i pairs with swigMethodTypes i and
  /// delegate type i. A slot stays null unless a subclass overrides the matching method. Holding
  /// the delegates in fields keeps them reachable for as long as this wrapper, because the native
  /// side holds only raw function pointers and the garbage collector does not track those.
  /// </summary>
  SwigDelegateDomainmodel_LeaderLinePoint_0 swigDelegate0;
  SwigDelegateDomainmodel_LeaderLinePoint_1 swigDelegate1;
  SwigDelegateDomainmodel_LeaderLinePoint_2 swigDelegate2;
  SwigDelegateDomainmodel_LeaderLinePoint_3 swigDelegate3;
  SwigDelegateDomainmodel_LeaderLinePoint_4 swigDelegate4;
  SwigDelegateDomainmodel_LeaderLinePoint_5 swigDelegate5;
  SwigDelegateDomainmodel_LeaderLinePoint_6 swigDelegate6;
  SwigDelegateDomainmodel_LeaderLinePoint_7 swigDelegate7;
  SwigDelegateDomainmodel_LeaderLinePoint_8 swigDelegate8;
  SwigDelegateDomainmodel_LeaderLinePoint_9 swigDelegate9;
  SwigDelegateDomainmodel_LeaderLinePoint_10 swigDelegate10;
  SwigDelegateDomainmodel_LeaderLinePoint_11 swigDelegate11;
  SwigDelegateDomainmodel_LeaderLinePoint_12 swigDelegate12;
  SwigDelegateDomainmodel_LeaderLinePoint_13 swigDelegate13;
  SwigDelegateDomainmodel_LeaderLinePoint_14 swigDelegate14;
  SwigDelegateDomainmodel_LeaderLinePoint_15 swigDelegate15;
  SwigDelegateDomainmodel_LeaderLinePoint_16 swigDelegate16;
  SwigDelegateDomainmodel_LeaderLinePoint_17 swigDelegate17;
  SwigDelegateDomainmodel_LeaderLinePoint_18 swigDelegate18;
  SwigDelegateDomainmodel_LeaderLinePoint_19 swigDelegate19;
  SwigDelegateDomainmodel_LeaderLinePoint_20 swigDelegate20;
  SwigDelegateDomainmodel_LeaderLinePoint_21 swigDelegate21;
  SwigDelegateDomainmodel_LeaderLinePoint_22 swigDelegate22;
  SwigDelegateDomainmodel_LeaderLinePoint_23 swigDelegate23;
  SwigDelegateDomainmodel_LeaderLinePoint_24 swigDelegate24;
  SwigDelegateDomainmodel_LeaderLinePoint_25 swigDelegate25;
  SwigDelegateDomainmodel_LeaderLinePoint_26 swigDelegate26;
  SwigDelegateDomainmodel_LeaderLinePoint_27 swigDelegate27;
  SwigDelegateDomainmodel_LeaderLinePoint_28 swigDelegate28;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LeaderLinePoint(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LeaderLinePoint obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to a native
    // function. Otherwise this returns the stored handle, which is zero after Dispose.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so that two concurrent Dispose calls cannot both delete the native object.
  /// The delete runs only when this wrapper owns the object, and swigCMemOwn is cleared before the
  /// delete. The handle is then zeroed even for a non-owned object. A repeat call therefore does
  /// nothing at this level, but it still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LeaderLinePoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared static and new, so it hides the base class's desc rather than overriding it. Which
  /// descriptor a caller gets depends on the static type written at the call site, not on the
  /// object's runtime type.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_desc(), false, true);
    // Native errors are not thrown across the boundary. They are parked as a pending exception and
    // rethrown here after the call. The same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the explicit entry point is called. That way a base.isA()
    // call from the override reaches the native implementation instead of being routed back
    // through the director callback into the override again. Otherwise the plain virtual entry
    // point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_isASwigExplicitDomainmodel_LeaderLinePoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA, keyed on the queryX overload that takes an OdRxClass.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_queryXSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static initEntity. It passes only the entity definition's pointer to
  /// the native code for this type and touches no instance state.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_LeaderLinePoint createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // No code in this class connects director callbacks on this path. A C# subclass's overrides
    // are wired to native code only for objects built with the public parameterless constructor.
    Domainmodel_LeaderLinePoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LeaderLinePoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_LeaderLinePoint cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The downcast is done by the native cast function on the object's pointer, not by a C# type
    // check. It therefore works on a wrapper whose C# type is only OdRxObject.
    Domainmodel_LeaderLinePoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LeaderLinePoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_LeaderLinePointSymbolEnum getSymbolApplied() {
    // The native value arrives as an int and is cast without a range check. An int with no
    // matching member comes back as an undeclared enum value rather than causing a failure.
    Domainmodel_LeaderLinePointSymbolEnum ret = (Domainmodel_LeaderLinePointSymbolEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getSymbolApplied(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSymbolApplied(Domainmodel_LeaderLinePointSymbolEnum SymbolApplied) {
    // Sends the enum's underlying int to native code. Because C# allows any int to be cast to this
    // enum, values outside the declared members are forwarded unchanged.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_setSymbolApplied(swigCPtr, (int)SymbolApplied);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The order of steps matters. The chained
  /// constructor sets swigCPtr before SwigDirectorConnect uses it. The pending-error check runs
  /// before any callbacks are registered on an object that may have failed to construct. After
  /// that, the wrapper is handed to DelegateHolder, and the memory manager's current transaction is
  /// fetched with its result discarded.
  /// </summary>
  public Domainmodel_LeaderLinePoint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LeaderLinePoint(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Wraps the returned native value in a new OdRxValue, passing false as the second argument.
    // The dispatch choice is the same as in isA, keyed on the string overload.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getAttrSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // The explicit-or-virtual choice is made before the pointer is wrapped. Only the raw pointer
    // differs between the two paths, and both are wrapped the same way.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getInstanceTypeSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native success flag. A native error surfaces as an exception from the pending
    // check below, not as a false result.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_putAttrSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Uses the string overload of testAttr. The other overload, which takes an attribute object,
    // is reachable only through the director slot at index 19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_testAttrSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no result to pick, so the explicit-or-virtual choice is written as an if and else around
    // the two native calls.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_unsetAttrSwigExplicitDomainmodel_LeaderLinePoint(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and hides the base version. It asks the native side for the runtime
  /// class name behind a raw pointer, with no wrapper needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_LeaderLinePoint createObject() {
    // This overload takes no model and uses a separate native factory entry from the overload that
    // takes a model. Ownership handling is the same in both.
    Domainmodel_LeaderLinePoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LeaderLinePoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable members against the runtime type and creates a callback only
  /// for those a subclass overrides. All 29 slots, null or not, go to the native side in one call,
  /// in index order. Adding a member therefore means updating the field, type array, delegate type,
  /// check and argument list together. For a plain Domainmodel_LeaderLinePoint, nothing is
  /// overridden, so every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LeaderLinePoint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LeaderLinePoint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LeaderLinePoint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LeaderLinePoint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LeaderLinePoint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LeaderLinePoint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LeaderLinePoint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LeaderLinePoint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LeaderLinePoint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LeaderLinePoint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LeaderLinePoint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LeaderLinePoint_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their parameter-type
    // arrays tell the overloads apart (12 versus 13 here), and each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LeaderLinePoint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LeaderLinePoint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LeaderLinePoint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LeaderLinePoint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LeaderLinePoint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LeaderLinePoint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LeaderLinePoint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LeaderLinePoint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LeaderLinePoint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LeaderLinePoint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LeaderLinePoint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LeaderLinePoint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LeaderLinePoint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LeaderLinePoint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LeaderLinePoint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LeaderLinePoint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LeaderLinePoint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the exact overload by name and parameter types on the runtime type, including
    // non-public members.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf returns false when a type is compared with itself. A member declared in this
    // class or in an ancestor therefore yields false, and only an override declared in a C#
    // subclass yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LeaderLinePoint));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code. It wraps the raw protocol-class pointer, calls the virtual queryX
    // so that a subclass override runs, and hands back the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Native code receives only the raw handle of the class descriptor returned by the isA
    // override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native code, so each one is turned into a native error. The
  /// library's error types go through throw_native_OdError; any other exception goes through its
  /// ToString text. The same conversion guards every void callback below.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast binds the call to drawableType as declared on OdGiDrawable. The enum result is
    // returned to native code as its int value.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls isPersistent through the OdGiDrawable base type and returns its result unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning callbacks that catch exceptions run inside an immediately invoked Func. Each
    // catch raises the native error and then ends in throw e. This gives every path either a
    // returned value or an exit, which the compiler requires.
    return ((global::System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the raw graphics-cache pointer before calling setGsNode through the OdGiDrawable base
  /// type. Failures are converted the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns only the raw handle of the graphics cache that gsNode reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the raw viewport-draw pointer and calls the virtual subViewportDraw, so a subclass
  /// override runs. Its exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the flags as a uint, matching delegate type 9.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Takes no arguments and returns the flags as a uint, matching delegate type 10.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI binds the call to the member as declared on that type. The
    // SDAI callbacks that follow use the same cast.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload. The native side reaches it through slot 12, while the entity-object
    // overload uses slot 13.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the raw entity-definition pointer before the check, passing false as GetRXObject's
    // second argument.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based overload of isKindOf, reached through slot 14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-object overload of isKindOf, reached through slot 15. The pointer is wrapped as in
    // the isInstanceOf callback.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns only the raw handle of the entity definition that getInstanceType reports.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same Func and throw pattern as the id callback. It returns the handle of the
    // OdRxValue that getAttr produces for the given name.
    return ((global::System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based testAttr, reached through slot 18. Its result goes back unchanged.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks here, this passes true as GetRXObject's second argument when wrapping
    // the attribute pointer. The putAttr callback for attribute objects does the same.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Takes no arguments. It calls the virtual setInverseCounterParts and converts failures as in
    // copyFrom.
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Mirror of the setInverseCounterParts callback for resetInverseCounterParts, with the same
    // exception conversion.
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the value pointer in an OdRxValue with false as the second argument. It then calls
    // putAttr virtually, so a subclass's override of the string overload runs.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Calls the putAttr overload that takes an explicit-attribute object. That overload is not
    // declared in this class, so it comes from a base class or a subclass.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Returns the comparison result to native code as its int value.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance's pointer and calls copyFromLateImpl. Failures are converted to
    // native errors as in copyFrom.
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns copyFromEarlyImpl's flag directly. No exception conversion is applied here.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same Func and throw pattern as the id callback. It returns the handle of the
    // attribute-key collection.
    return ((global::System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }


  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick the exact overload; an empty array
  /// selects the parameterless one. Entry i must match the signature of the member whose callback
  /// sits in slot i.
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
  /// Native-facing callback signatures. Objects cross as IntPtr, strings as string, and enums or
  /// flags as int or uint. Delegate type i belongs to slot i, even though the types are declared in
  /// text order of their numbers, so 10 comes before 2.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_1();
  public delegate uint SwigDelegateDomainmodel_LeaderLinePoint_10();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_11();
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_16();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_20();
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_21();
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LeaderLinePoint_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_28();
  public delegate int SwigDelegateDomainmodel_LeaderLinePoint_3();
  public delegate bool SwigDelegateDomainmodel_LeaderLinePoint_4();
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_5();
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LeaderLinePoint_7();
  public delegate void SwigDelegateDomainmodel_LeaderLinePoint_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LeaderLinePoint_9(IntPtr vd);

  private object locker = new object();
}

}
