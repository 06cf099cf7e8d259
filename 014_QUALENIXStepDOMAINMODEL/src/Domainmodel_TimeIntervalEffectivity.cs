/*
 * Wraps a native time-interval effectivity object in a managed class. Each call goes through
 * DOMAINMODEL_GlobalsPINVOKE using the pointer in swigCPtr, then rethrows any exception the native
 * side left pending. Each virtual member first checks by reflection whether a managed subclass
 * overrides it; if so, it calls the "Explicit" native entry so that the native implementation runs
 * directly instead of being sent back into the override. The parameterless constructor creates an
 * owned native instance and registers a callback delegate for each overridden method, which lets
 * native code call those managed overrides. Dispose deletes the native instance at most once, and
 * only when owned, then clears the handle and disposes the base.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is built from an upcast pointer, while this class keeps the pointer it was given
/// for its own native calls, so each level of the hierarchy holds the pointer that matches its own
/// native type.
/// </summary>
public class Domainmodel_TimeIntervalEffectivity : Domainmodel_DatedEffectivity {
  /// <summary>
  /// Native pointer used by every call in this class. HandleRef keeps this wrapper reachable for
  /// the length of each P/Invoke call, so the wrapper cannot be finalized while native code is
  /// still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TimeIntervalEffectivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
    // Store the unconverted pointer; the Domainmodel_TimeIntervalEffectivity_* entries expect the
    // derived address, not the upcast one the base holds.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TimeIntervalEffectivity obj) {
    // A null wrapper maps to a zero handle, so static helpers and other wrappers can pass an
    // optional argument to native code without a null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads from both seeing a non-zero handle and deleting the
    // same native object twice.
    lock(this) {
      // A zero handle means this level is already released, so a second Dispose skips straight to
      // the base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a re-entrant or repeated Dispose cannot
          // reach the delete call again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TimeIntervalEffectivity(swigCPtr);
        }
        // The handle is zeroed even when the object was only borrowed, so any later call on this
        // wrapper passes a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, even when this level had nothing to release, so the
      // base can release the upcast handle it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance, which
  /// makes it usable for comparisons such as isKindOf checks against other objects.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Native errors are recorded as a pending exception instead of unwinding through the P/Invoke
    // boundary. Checking Pending right after the call and throwing Retrieve() turns that record
    // into a managed exception; every wrapper method in this class repeats this step.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: a subclass MyEff that overrides isA makes SwigDerivedClassHasMethod("isA",
  /// swigMethodTypes1) true, so the explicit entry runs the native isA directly. For a plain
  /// instance, or a subclass without the override, the ordinary virtual native isA is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_isASwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, keyed on the single OdRxClass parameter in swigMethodTypes0. A null
  /// protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_queryXSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to native initialisation for this type and
  /// returns nothing. A null entity is sent as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance through the overload that takes a model. The first flag passed to
  /// GetRXObject is true here, while desc, isA and queryX pass false for lookups of existing
  /// objects.
  /// </summary>
  public static Domainmodel_TimeIntervalEffectivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TimeIntervalEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object pointer to this type on the native side and wraps the result with
  /// the same flags as createObject. The native cast decides what is returned when pObj is of
  /// another type.
  /// </summary>
  public static Domainmodel_TimeIntervalEffectivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TimeIntervalEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDAIObjectId and passes false as its second constructor
  /// argument, the position that means memory ownership in this class's own constructor.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getEffectivityPeriod() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getEffectivityPeriod(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id on the native object by pointer; a null EffectivityPeriod is sent as a zero
  /// pointer.
  /// </summary>
  public void setEffectivityPeriod(QUALENIX.Sdai.sdai.OdDAIObjectId EffectivityPeriod) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_setEffectivityPeriod(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EffectivityPeriod)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attribute lookup by name, dispatched through swigMethodTypes17 ({string}). Only a subclass
  /// override with exactly that signature selects the explicit entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getAttrSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getAttr(swigCPtr, attrName), false);
    // Unlike the other wrappers, the pending-exception check is on its own line here, but it runs
    // at the same point: after the native call and before the value is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch is keyed on swigMethodTypes16, an empty parameter list, which matches the
  /// parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getInstanceTypeSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an override of putAttr(string, OdRxValue) (swigMethodTypes22) switches this call to the
  /// explicit entry. Overriding the OdDAI_ExplicitAttribute overload (swigMethodTypes23) has no
  /// effect on this method.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_putAttrSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based testAttr, keyed on swigMethodTypes18 ({string}). The overload that takes an
  /// OdDAI_Attribute uses swigMethodTypes19 instead.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_testAttrSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_testAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same reflection test as the value-returning wrappers, written as if/else because there is no
    // result to assign.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_unsetAttrSwigExplicitDomainmodel_TimeIntervalEffectivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer instead of an instance, so it can report the native class name
  /// of an object that has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model, through the second native createObject overload, and
  /// wraps it with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_TimeIntervalEffectivity createObject() {
    Domainmodel_TimeIntervalEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters here. this(...) first allocates an owned native object and sets swigCPtr.
  /// The pending check then stops construction if that allocation failed. Only after that is the
  /// director wiring set up, because it needs a valid swigCPtr.
  /// </summary>
  public Domainmodel_TimeIntervalEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TimeIntervalEffectivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers managed callbacks with the native object. This must come after swigCPtr is set,
    // because SwigDirectorConnect passes swigCPtr to native code.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder.OnHoldSwigDirectorDelegates after its callback
    // delegates have been created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Asks the memory manager for its current transaction just after construction; the returned
    // value is not stored.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each virtual method that the runtime type overrides and leaves every
  /// other delegate field null. There are 29 candidates, indexed 0 to 28. Each test uses the
  /// matching swigMethodTypes array, so overloads sharing a name are told apart by their parameter
  /// types.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice: index 12 matches the string overload and index 13 the
    // OdDAI_Entity overload, so overriding one does not connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, matched by the OdDAI_Attribute parameter in swigMethodTypes19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_22(SwigDirectorMethodputAttr);
    // Second putAttr overload, matched by (OdDAI_ExplicitAttribute, OdRxValue) in
    // swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TimeIntervalEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to native code in index order, null or not, so the argument position
    // must match each delegate's index and the order the native connect function expects.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type, searching public and
  /// non-public instance members. The result is true only when the declaring type is a strict
  /// subclass. Example: on a plain instance, isA is declared by this class and IsSubclassOf returns
  /// false for the same type, so the result is false; in subclass Foo that overrides isA,
  /// DeclaringType is Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TimeIntervalEffectivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It is wrapped without the flags used by the public
  /// wrappers, passed to the virtual queryX (which reaches the managed override), and the result's
  /// raw handle is returned. A null result returns a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class the override reports; a null result becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and reported to the native side, so they do not
  /// unwind through native frames. Odkit error types go through throw_native_OdError; any other
  /// exception is passed as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries a plain integer across
  /// the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch here rethrows after reporting the error. A method that
  /// returns a value needs every path to return or throw, so the catch blocks cannot simply fall
  /// through.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native graphics cache pointer and forwards it, with the same error reporting as the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the override reports; a null cache gives a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the override; errors are reported to native code
  /// rather than propagated.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags are returned unchanged; no error handling wraps this call, unlike the draw
  /// callback above.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports; a null model gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, connected as delegate 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-pointer overload of isInstanceOf, connected as delegate 13; it wraps the pointer as
  /// an OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, connected as delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// The entity-pointer overload of isKindOf, connected as delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning callback, so each catch reports the error and then rethrows, as in the id
  /// callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Forwards the name-based check directly; no catch blocks surround it.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer passing true as the first GetRXObject flag, while most callbacks
  /// here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback; errors are reported to native code and then swallowed on the managed side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same error handling as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue with false as its second argument before
  /// calling the name-based putAttr override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload: wraps the attribute with true as the first flag and the value as
  /// in the name-based callback.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback with the same catch-and-report pattern as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it; errors are reported to native code, not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the other instance and returns the override's bool directly, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning callback, so each catch reports the error and then rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures seen by native code. Object arguments and results are raw IntPtr values,
  /// and delegate N pairs with swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_1();
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TimeIntervalEffectivity_3();
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_5();
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_7();
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TimeIntervalEffectivity_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TimeIntervalEffectivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_11();
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_20();
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_21();
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TimeIntervalEffectivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TimeIntervalEffectivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TimeIntervalEffectivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TimeIntervalEffectivity_28();

  /// <summary>
  /// Instance fields keep each registered delegate referenced for as long as the wrapper lives. A
  /// delegate handed to native code that the garbage collector reclaimed would leave native code
  /// with a dangling callback.
  /// </summary>
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_TimeIntervalEffectivity_28 swigDelegate28;

  private object locker = new object();
  
  /// <summary>
  /// Static parameter lists shared by all instances and used only for the reflection lookups. Index
  /// N describes the signature of virtual method N.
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
  /// <summary>
  /// {OdDAI_Entity} picks isInstanceOf(OdDAI_Entity) rather than the string overload described by
  /// swigMethodTypes12.
  /// </summary>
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
  /// <summary>
  /// {OdDAI_ExplicitAttribute, OdRxValue} separates this putAttr from the (string, OdRxValue)
  /// overload in swigMethodTypes22.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// The three late/early implementation hooks share the same single OdDAI_ApplicationInstance
  /// parameter list, so they differ only by method name in the lookup.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
