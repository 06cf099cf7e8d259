/*
 * Wraps a native promissory assembly view usage object so managed code can create, cast, query and
 * dispose it, and so managed subclasses can override its virtual methods. Each public call passes
 * the native pointer in swigCPtr to DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the
 * native side left pending. The public constructor creates a native object and then uses
 * reflection to find which of 29 virtual methods a subclass overrides. For each override it stores
 * a delegate and hands all 29 slots to native code, so native calls to those methods reach the
 * managed override through the private SwigDirectorMethod bridges. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  A promissory Assembly View Usage specifies a refined View that must exist to support an Assembly Configuration. This implies that a promissory Assembly View Usage takes on the form of a pnly View. The actual Views occurring on the right hand side of the relationship must be of the form of an Assembly View Version Candidate.<br>
/// </summary>
/// <remarks>
/// Select data type describes either explicit reference to Assembly View Version occurrence(s), or promissory reference to Assembly View Version candidate(s), allowing the use of a classification.
/// </remarks>
public class Domainmodel_PromissoryAssemblyViewUsage : Domainmodel_AssemblyViewRelationship {
  /// <summary>
  /// Native pointer to this object as its own type, while the base class receives the upcast
  /// pointer; Dispose zeroes it so later calls see a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PromissoryAssemblyViewUsage(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PromissoryAssemblyViewUsage obj) {
    // A null wrapper yields a zero handle, so native entry points receive a null pointer instead
    // of the caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two Dispose calls, such as an explicit one and one on another
    // thread, from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited; it is cleared before the delete so no later pass
        // through this block can delete the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PromissoryAssemblyViewUsage(swigCPtr);
        }
      // The handle is zeroed even when this wrapper did not own the object, so a wrapper that does
      // not own it never frees it but still stops pointing at it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including repeats after the handle is already zero,
      // so base-level cleanup is not skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type; the new modifier hides the base class's static desc
  /// rather than overriding it.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_desc(), false, true);
        // A native call can record an exception instead of throwing across the boundary; it is
        // checked and thrown here only after the call has returned.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass declares isA, the explicit native entry point is called instead of the plain
    // one, so a subclass calling base.isA() gets the native class's own answer rather than being
    // routed back into its override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_isASwigExplicitDomainmodel_PromissoryAssemblyViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_isA(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice between the explicit and plain entry point as isA; a null protocolClass reaches
    // native code as a zero pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_queryXSwigExplicitDomainmodel_PromissoryAssemblyViewUsage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static set-up for an entity definition; it takes no instance and only forwards the entity's
  /// pointer, so a null entity arrives as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model; the result is wrapped with true as its first
  /// flag, where the descriptor getters above pass false.
  /// </summary>
  public static Domainmodel_PromissoryAssemblyViewUsage createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PromissoryAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through native code; a null pObj is sent as a zero
  /// pointer, and the outcome for an object of another type is decided natively.
  /// </summary>
  public static Domainmodel_PromissoryAssemblyViewUsage cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PromissoryAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, the result is built directly as a new OdRxValue instead of through
  /// GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The native value is wrapped without taking ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_getAttrSwigExplicitDomainmodel_PromissoryAssemblyViewUsage(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit or plain entry point is chosen as in isA, using the parameterless signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_getInstanceTypeSwigExplicitDomainmodel_PromissoryAssemblyViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_getInstanceType(swigCPtr)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a raw pointer and returns the native name string directly, with no wrapper created.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates the native object without a model argument; ownership flags match the
  /// model overload.
  /// </summary>
  public static Domainmodel_PromissoryAssemblyViewUsage createObject() {
    Domainmodel_PromissoryAssemblyViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creation happens in the this(...) chain first, so swigCPtr is already set before the connect
  /// step below needs it.
  /// </summary>
  public Domainmodel_PromissoryAssemblyViewUsage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PromissoryAssemblyViewUsage(), true) {
        // The pending check runs before connecting, so a failed native construction throws before
        // any delegates are built.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction, because the reflection inside uses the runtime type, which is the
    // most derived subclass even though this constructor is running.
    SwigDirectorConnect();
    // Called only after the connect step, when every delegate field that will ever be set for this
    // instance has been assigned.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Delegates handed to native code must stay reachable from managed code or the garbage collector
  /// may collect them while native code still holds their function pointers; these 29 fields keep
  /// them alive as long as this wrapper, and field n always holds a delegate of type _n.
  /// </summary>
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_0 swigDelegate0;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_1 swigDelegate1;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_2 swigDelegate2;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_3 swigDelegate3;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_4 swigDelegate4;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_5 swigDelegate5;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_6 swigDelegate6;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_7 swigDelegate7;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_8 swigDelegate8;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_9 swigDelegate9;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_10 swigDelegate10;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_11 swigDelegate11;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_12 swigDelegate12;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_13 swigDelegate13;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_14 swigDelegate14;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_15 swigDelegate15;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_16 swigDelegate16;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_17 swigDelegate17;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_18 swigDelegate18;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_19 swigDelegate19;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_20 swigDelegate20;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_21 swigDelegate21;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_22 swigDelegate22;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_23 swigDelegate23;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_24 swigDelegate24;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_25 swigDelegate25;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_26 swigDelegate26;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_27 swigDelegate27;
  private SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides; slots without an override stay null,
  /// and all 29 slots are passed in one native call in the same order as the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart only by the parameter type
    // arrays: swigMethodTypes12 and 14 hold string, 13 and 15 hold OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_17(SwigDirectorMethodgetAttr);
    // testAttr overloads differ the same way: a name string in swigMethodTypes18 or an
    // OdDAI_Attribute in swigMethodTypes19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr overloads take two parameters each, a name or an OdDAI_ExplicitAttribute followed by
    // an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order here is what native code uses to match each slot to its virtual method, so
    // adding or reordering a delegate has to keep this list, the fields and the type arrays in
    // step.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyViewUsage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type, and reports whether its declaring type is a subclass of this class. Example: in
  /// a class Foo deriving from this one that overrides isA, the lookup finds Foo.isA, Foo is a
  /// subclass, so the result is true; on a plain instance the declaring type is this class or a
  /// base, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PromissoryAssemblyViewUsage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge called from native code: the incoming pointer is wrapped with false as its first flag,
  /// the virtual queryX dispatches to the subclass override, and the result goes back as a raw
  /// handle, zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the override's result; a null result reaches native code as a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch everything the override throws and pass it to DOMAINMODEL_Globals, so the
  /// failure is reported to the native caller instead of a managed exception unwinding through
  /// native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's drawableType; the enum result is sent to native
  /// code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is wrapped in an immediately invoked Func so a try block can both return the handle
    // and, in each catch, report the error natively and then rethrow, giving every path a result
    // or a throw.
    return new Func<IntPtr>(() => {
      try {
      IntPtr tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        return tmp;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Incoming node pointer is wrapped with false as its first flag before it reaches setGsNode;
  /// thrown errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache returned by gsNode becomes a zero handle through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped for the call only; errors from the override are reported
  /// natively and not returned.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flags are returned unchanged as the unsigned value the override produces.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI selects that type's owningModel; a null model becomes a
    // zero handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name-based and definition-based overloads here and below forward to the matching overload
  /// on OdDAI_OdDAIObjectSDAI, wrapping entity pointers with false as the first flag.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func wrapper as the id bridge, so the attribute value's handle can be returned while
  /// errors are reported and rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
      IntPtr tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return tmp;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This bridge wraps the attribute with true as its first flag, where the name-based testAttr
    // bridge needs no wrapping at all.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing; only errors from the override travel back, reported as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its flag, matching getAttr, and
  /// the override's bool result is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit attribute is wrapped with true as its first flag, while the value is wrapped as
    // in the name-based overload.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors from unsetAttr are reported natively; nothing is returned.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast from its enum type to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with false as its first flag; errors from the override are
  /// reported natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception conversion in this bridge.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func wrapper as getAttr; a null key collection becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
      IntPtr tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
        return tmp;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }


  /// <summary>
  /// Native callback signatures, one per slot: delegate _n matches SwigDirectorMethod bridge n,
  /// field swigDelegaten and parameter list swigMethodTypesn; native objects appear as IntPtr and
  /// enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_1();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_3();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_4();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_5();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_7();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_10();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_11();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_16();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_20();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_21();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyViewUsage_28();

  /// <summary>
  /// Parameter type lists for the reflection lookup; entry n names the exact overload checked for
  /// slot n, so each list must match the managed method's parameters or that override is not
  /// detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] 
{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] 
{  };
  private static Type[] swigMethodTypes2 = new Type[] 
{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] 
{  };
  private static Type[] swigMethodTypes4 = new Type[] 
{  };
  private static Type[] swigMethodTypes5 = new Type[] 
{  };
  private static Type[] swigMethodTypes6 = new Type[] 
{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] 
{  };
  private static Type[] swigMethodTypes8 = new Type[] 
{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] 
{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] 
{  };
  private static Type[] swigMethodTypes11 = new Type[] 
{  };
  private static Type[] swigMethodTypes12 = new Type[] 
{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] 
{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] 
{  };
  private static Type[] swigMethodTypes17 = new Type[] 
{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] 
{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] 
{  };
  private static Type[] swigMethodTypes21 = new Type[] 
{  };
  /// <summary>
  /// Two-element lists select the putAttr overloads taking a name or explicit attribute followed by
  /// a value.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] 
{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] 
{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Slots 25 to 27 all take one OdDAI_ApplicationInstance and are told apart only by method name.
  /// </summary>
  private static Type[] swigMethodTypes27 = new Type[] 
{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Last slot, for the parameterless getDynamicAttributesKeyData; a new slot needs a matching
  /// entry after this one.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] 
{  };
}

}
