/*
 * Wraps a native boundary curve set entity in a managed object and routes calls both ways across
 * the native boundary. Outbound, each public method passes the stored native pointer to an entry
 * point on DOMAINMODEL_GlobalsPINVOKE, wraps any returned pointer, and rethrows any exception the
 * native side left pending. Inbound, the parameterless constructor calls SwigDirectorConnect,
 * which uses reflection to find the virtual methods a managed subclass overrides and hands native
 * code one delegate per override. Native calls to those methods then land in the
 * SwigDirectorMethod bridges and from there in the managed override. Every instance method shares
 * the swigCPtr handle, and Dispose sets it to zero.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed counterpart of the native entity. Its base Domainmodel_GeometricCurveSet receives the
/// upcast pointer, while this class keeps the pointer typed as its own class for its own native
/// entry points.
/// </summary>
public class Domainmodel_BoundaryCurveSet : Domainmodel_GeometricCurveSet {
  /// <summary>
  /// Native pointer to this object as its own class. Pairing it with this in a HandleRef keeps the
  /// wrapper reachable for the duration of any native call that receives it. Dispose resets it to
  /// IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose must delete the native
  /// object. The base receives the pointer converted by the upcast entry, because a base-class
  /// pointer may differ in address from the derived one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BoundaryCurveSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null. A null wrapper maps to a zero handle, which is how a null
  /// native object is passed to native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BoundaryCurveSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it, and then always continues to the
  /// base class's Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
        // delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BoundaryCurveSet(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls therefore
        // see IntPtr.Zero rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every call, even when this level had nothing to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the runtime class descriptor for this type from native code. Being static, it needs no
  /// instance and can be called before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_desc(), false, true);
    // Native entry points do not throw into managed code. They record an exception, which is
    // checked and rethrown here after the return value has been wrapped. The same check follows
    // the native calls throughout this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this body runs only as that override's base call. The
  /// explicit entry point then runs the native implementation directly, because the plain virtual
  /// entry would dispatch back through the director into the override and recurse. Without an
  /// override, the plain virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_isASwigExplicitDomainmodel_BoundaryCurveSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed by swigMethodTypes0 so that only a queryX(OdRxClass)
  /// override counts.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_queryXSwigExplicitDomainmodel_BoundaryCurveSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Static call that takes only the entity handle. No instance pointer is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Factory that creates a new instance through the native side for the given model. It differs
  /// from the parameterless createObject only in which native overload it calls.
  /// </summary>
  public static Domainmodel_BoundaryCurveSet createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BoundaryCurveSet retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundaryCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Converts a general runtime object to this type through the native cast entry. Any error the
  /// native side records surfaces through the pending-exception check.
  /// </summary>
  public static Domainmodel_BoundaryCurveSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BoundaryCurveSet retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundaryCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Fills the caller's collection instead of returning one. The raw pointer of Elements is passed,
  /// so Elements must wrap a live native collection for the native side to write into.
  /// </summary>
  public void getElements(QUALENIX.Sdai.sdai.OdDAIObjectIds Elements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getElements(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Elements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is wrapped with false as its second argument. This class's own constructor
  /// uses the same argument position for memory ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId elements() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_elements(swigCPtr), false);
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, then connects the director so that native
  /// calls to overridden virtual methods reach this managed object.
  /// </summary>
  public Domainmodel_BoundaryCurveSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BoundaryCurveSet(), true) {
    // Checked before the director is connected, so a failed native construction throws here and
    // never registers delegates.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, with the same explicit-versus-virtual choice as isA, keyed by
  /// swigMethodTypes17 (a single string parameter). The result is wrapped directly by the OdRxValue
  /// constructor with false, not through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue retValue = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getAttrSwigExplicitDomainmodel_BoundaryCurveSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Makes the same explicit-versus-virtual choice, keyed by swigMethodTypes16, the parameterless
  /// signature.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getInstanceTypeSwigExplicitDomainmodel_BoundaryCurveSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Static and takes a raw pointer instead of swigCPtr, so it needs no wrapper instance. The name
  /// comes entirely from the native side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string retValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Parameterless factory overload. It calls a different native entry than createObject(model).
  /// </summary>
  public static Domainmodel_BoundaryCurveSet createObject() {
    Domainmodel_BoundaryCurveSet retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundaryCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Each delegate handed to native code is stored in a field so that it stays reachable for as
  /// long as this object. Native code keeps only a function pointer, which would dangle if the
  /// garbage collector reclaimed the delegate. Fields for methods that are not overridden stay
  /// null.
  /// </summary>
  private SwigDelegateDomainmodel_BoundaryCurveSet_0 swigDelegate0;

  private SwigDelegateDomainmodel_BoundaryCurveSet_1 swigDelegate1;

  private SwigDelegateDomainmodel_BoundaryCurveSet_2 swigDelegate2;

  private SwigDelegateDomainmodel_BoundaryCurveSet_3 swigDelegate3;

  private SwigDelegateDomainmodel_BoundaryCurveSet_4 swigDelegate4;

  private SwigDelegateDomainmodel_BoundaryCurveSet_5 swigDelegate5;

  private SwigDelegateDomainmodel_BoundaryCurveSet_6 swigDelegate6;

  private SwigDelegateDomainmodel_BoundaryCurveSet_7 swigDelegate7;

  private SwigDelegateDomainmodel_BoundaryCurveSet_8 swigDelegate8;

  private SwigDelegateDomainmodel_BoundaryCurveSet_9 swigDelegate9;

  private SwigDelegateDomainmodel_BoundaryCurveSet_10 swigDelegate10;

  private SwigDelegateDomainmodel_BoundaryCurveSet_11 swigDelegate11;

  private SwigDelegateDomainmodel_BoundaryCurveSet_12 swigDelegate12;

  private SwigDelegateDomainmodel_BoundaryCurveSet_13 swigDelegate13;

  private SwigDelegateDomainmodel_BoundaryCurveSet_14 swigDelegate14;

  private SwigDelegateDomainmodel_BoundaryCurveSet_15 swigDelegate15;

  private SwigDelegateDomainmodel_BoundaryCurveSet_16 swigDelegate16;

  private SwigDelegateDomainmodel_BoundaryCurveSet_17 swigDelegate17;

  private SwigDelegateDomainmodel_BoundaryCurveSet_18 swigDelegate18;

  private SwigDelegateDomainmodel_BoundaryCurveSet_19 swigDelegate19;

  private SwigDelegateDomainmodel_BoundaryCurveSet_20 swigDelegate20;

  private SwigDelegateDomainmodel_BoundaryCurveSet_21 swigDelegate21;

  private SwigDelegateDomainmodel_BoundaryCurveSet_22 swigDelegate22;

  private SwigDelegateDomainmodel_BoundaryCurveSet_23 swigDelegate23;

  private SwigDelegateDomainmodel_BoundaryCurveSet_24 swigDelegate24;

  private SwigDelegateDomainmodel_BoundaryCurveSet_25 swigDelegate25;

  private SwigDelegateDomainmodel_BoundaryCurveSet_26 swigDelegate26;

  private SwigDelegateDomainmodel_BoundaryCurveSet_27 swigDelegate27;

  /// <summary>
  /// The number in each field name matches its swigMethodTypes array and its argument position
  /// after swigCPtr in director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_BoundaryCurveSet_28 swigDelegate28;

  /// <summary>
  /// Runs once, from the parameterless constructor. For each of the 29 overridable methods it
  /// creates a bridge delegate only when the runtime type overrides that method. It then registers
  /// all 29 slots in one native call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BoundaryCurveSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BoundaryCurveSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BoundaryCurveSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BoundaryCurveSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BoundaryCurveSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BoundaryCurveSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BoundaryCurveSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BoundaryCurveSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BoundaryCurveSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BoundaryCurveSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BoundaryCurveSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BoundaryCurveSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The overloads are told apart
    // by their parameter-type arrays, so each overload gets its own slot and its own bridge.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BoundaryCurveSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BoundaryCurveSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BoundaryCurveSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BoundaryCurveSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BoundaryCurveSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BoundaryCurveSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BoundaryCurveSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BoundaryCurveSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BoundaryCurveSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BoundaryCurveSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BoundaryCurveSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BoundaryCurveSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BoundaryCurveSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BoundaryCurveSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BoundaryCurveSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BoundaryCurveSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BoundaryCurveSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, including the null ones. The argument order must match the native
    // connect signature, because swapping two delegates would send native calls to the wrong
    // bridge.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryCurveSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived instance method with this exact name and parameter types, public or
  /// not, and reports whether it is declared in a type below this class. IsSubclassOf is false for
  /// the class itself, so a plain Domainmodel_BoundaryCurveSet gives false for every method.
  /// Example: for a subclass MySet that overrides isA, GetType() is MySet, the isA found is
  /// declared in MySet, and the result is true. If MySet does not override isA, the method found is
  /// declared higher up and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BoundaryCurveSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this bridge for queryX once it is connected. It wraps the incoming class
  /// pointer, calls the virtual queryX (which reaches the managed override), and returns the raw
  /// handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor produced by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception, because an exception must not unwind through the native
  /// frames that invoked the delegate. Each one is handed to DOMAINMODEL_Globals to be raised on
  /// the native side instead. OdError-family exceptions are passed as typed errors, and any other
  /// exception is passed as its ToString text.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Cast to int to match the int return of delegate slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Calls through the OdGiDrawable-typed reference. Dispatch stays virtual, so a managed override
  /// still runs.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning bridges wrap their body in an immediately invoked Func so that the try/catch
  /// can sit inside one return expression. C# requires every path of the lambda to return or throw,
  /// so each handler rethrows after forwarding the error to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<System.IntPtr>(() => { try	{ 
	IntPtr rv = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id()).Handle;
    return rv; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    }}))();
  }

  /// <summary>
  /// Uses the same catch-and-forward pattern as the copyFrom bridge, after wrapping the incoming
  /// cache pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Converts the managed cache object back to a raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Viewport drawing is driven from native code, so an exception from a managed override is
  /// forwarded to the native side rather than propagated.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, obtained through the OdDAI_OdDAIObjectSDAI view of
  /// this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, delegate slot 12, matched by swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, delegate slot 13, matched by swigMethodTypes13. The incoming
  /// pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload, delegate slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, delegate slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as the id bridge. An exception from getAttr is
  /// forwarded to native code, then rethrown to satisfy the lambda's return requirement.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<System.IntPtr>(() => { try	{ 
	IntPtr rv = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName)).Handle;
    return rv; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    }}))();
  }

  /// <summary>
  /// Name-based overload, delegate slot 18. The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, delegate slot 19. The pointer is wrapped with true as its second
  /// argument, whereas most other bridges in this class pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void bridge that forwards errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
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

  /// <summary>
  /// Counterpart of the setInverseCounterParts bridge, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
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

  /// <summary>
  /// Name-based overload, delegate slot 22. The incoming value pointer is wrapped by the OdRxValue
  /// constructor with false, as in getAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload, delegate slot 23. The attribute is wrapped with true and the value
  /// with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge that forwards errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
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

  /// <summary>
  /// The comparison result is cast to int to match the int return of delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer and forwards any exception, like the other void bridges.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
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

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection. It uses the lambda form with forwarding and
  /// rethrow, as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<System.IntPtr>(() => { try	{ 
	IntPtr rv = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    return rv; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    }}))();
  }

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to pick one overload by exact
  /// signature. Index n belongs to delegate n. The arrays are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method name it is paired with.
  /// </summary>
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
  /// Arrays 12 and 13 differ only in parameter type, which is what separates the two isInstanceOf
  /// overloads. The same holds for 14/15, 18/19 and 22/23.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate signatures cross the native boundary, so object arguments and results travel as
  /// IntPtr, and only strings and primitive values keep their types. They are declared out of
  /// numeric order, but fields and connect arguments match them by number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_1();
  public delegate uint SwigDelegateDomainmodel_BoundaryCurveSet_10();
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_11();
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_20();
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_21();
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BoundaryCurveSet_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_28();
  /// <summary>
  /// Slot 3 returns int, which carries the drawable type converted in its bridge.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_BoundaryCurveSet_3();
  public delegate bool SwigDelegateDomainmodel_BoundaryCurveSet_4();
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_5();
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BoundaryCurveSet_7();
  public delegate void SwigDelegateDomainmodel_BoundaryCurveSet_8(IntPtr arg0);
  /// <summary>
  /// Slot 9 takes the viewport-draw pointer and returns the flags as uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_BoundaryCurveSet_9(IntPtr vd);

}

}
