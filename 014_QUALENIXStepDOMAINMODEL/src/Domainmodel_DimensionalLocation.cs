/*
 * Exposes a native object with Directed, Origin, Target and Description attributes to C#, holding
 * it by a native handle and forwarding each public member to a matching native entry point in
 * DOMAINMODEL_GlobalsPINVOKE. Each public call checks for a pending native exception afterwards
 * and throws it. The parameterless constructor creates and owns a native instance, then registers
 * callback delegates so that native code can call back into overrides declared by C# subclasses.
 * The virtual overrides use a reflection test to choose between two native entry points, so an
 * override's call to the base member does not loop back into itself. Dispose deletes the native
 * object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Every member reaches the native object through swigCPtr; the base class receives its own upcast
/// pointer at construction and keeps that separately.
/// </summary>
public class Domainmodel_DimensionalLocation : Domainmodel_GeometricDimension {
  /// <summary>
  /// Pointer to the native object as this class's type, paired with this wrapper so the wrapper
  /// stays reachable for the length of each native call; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching method. A set
  /// delegate stays referenced here for the wrapper's lifetime, so the garbage collector cannot
  /// reclaim it while native code may still call through it.
  /// </summary>
  private SwigDelegateDomainmodel_DimensionalLocation_0 swigDelegate0;
  private SwigDelegateDomainmodel_DimensionalLocation_1 swigDelegate1;
  private SwigDelegateDomainmodel_DimensionalLocation_2 swigDelegate2;
  private SwigDelegateDomainmodel_DimensionalLocation_3 swigDelegate3;
  private SwigDelegateDomainmodel_DimensionalLocation_4 swigDelegate4;
  private SwigDelegateDomainmodel_DimensionalLocation_5 swigDelegate5;
  private SwigDelegateDomainmodel_DimensionalLocation_6 swigDelegate6;
  private SwigDelegateDomainmodel_DimensionalLocation_7 swigDelegate7;
  private SwigDelegateDomainmodel_DimensionalLocation_8 swigDelegate8;
  private SwigDelegateDomainmodel_DimensionalLocation_9 swigDelegate9;
  private SwigDelegateDomainmodel_DimensionalLocation_10 swigDelegate10;
  private SwigDelegateDomainmodel_DimensionalLocation_11 swigDelegate11;
  private SwigDelegateDomainmodel_DimensionalLocation_12 swigDelegate12;
  private SwigDelegateDomainmodel_DimensionalLocation_13 swigDelegate13;
  private SwigDelegateDomainmodel_DimensionalLocation_14 swigDelegate14;
  private SwigDelegateDomainmodel_DimensionalLocation_15 swigDelegate15;
  private SwigDelegateDomainmodel_DimensionalLocation_16 swigDelegate16;
  private SwigDelegateDomainmodel_DimensionalLocation_17 swigDelegate17;
  private SwigDelegateDomainmodel_DimensionalLocation_18 swigDelegate18;
  private SwigDelegateDomainmodel_DimensionalLocation_19 swigDelegate19;
  private SwigDelegateDomainmodel_DimensionalLocation_20 swigDelegate20;
  private SwigDelegateDomainmodel_DimensionalLocation_21 swigDelegate21;
  private SwigDelegateDomainmodel_DimensionalLocation_22 swigDelegate22;
  private SwigDelegateDomainmodel_DimensionalLocation_23 swigDelegate23;
  private SwigDelegateDomainmodel_DimensionalLocation_24 swigDelegate24;
  private SwigDelegateDomainmodel_DimensionalLocation_25 swigDelegate25;
  private SwigDelegateDomainmodel_DimensionalLocation_26 swigDelegate26;
  private SwigDelegateDomainmodel_DimensionalLocation_27 swigDelegate27;
  private SwigDelegateDomainmodel_DimensionalLocation_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native upcast
  /// function, while this class keeps the unconverted one; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DimensionalLocation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native entry points expect for obj; a null obj becomes a zero handle,
  /// so native code receives a null pointer rather than a .NET exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DimensionalLocation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two concurrent disposals cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so only the base disposal is repeated.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DimensionalLocation(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls pass
        // a null pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs its own disposal after this class's handle is released, whichever branch was
      // taken above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it hides the base version with new, so which
  /// descriptor is returned depends on the static type used at the call site.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that overrides isA, the Explicit entry point is used, which
  /// runs this class's native implementation directly. Otherwise the plain entry point dispatches
  /// virtually and may reach a connected callback. Without this split, base.isA() called from an
  /// override would go native, come back through the callback into the override, and recurse. The
  /// reflection test runs again on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_isASwigExplicitDomainmodel_DimensionalLocation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on an override taking exactly one OdRxClass; protocolClass
  /// is passed as its native handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_queryXSwigExplicitDomainmodel_DimensionalLocation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it passes only the entity's native handle to the native initializer
  /// for this type.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the resulting pointer. It passes
  /// true as the second GetRXObject argument, as createObject does, where desc, isA and queryX pass
  /// false.
  /// </summary>
  public new static Domainmodel_DimensionalLocation cast(OdRxObject pObj) {
    Domainmodel_DimensionalLocation ret = Helpers.GetRXObject<Domainmodel_DimensionalLocation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with true as its second argument, unlike getOrigin and
  /// getTarget, which pass false.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the current native value on every call, because no copy of the attribute is cached on
  /// the C# side.
  /// </summary>
  public OdDAI_Boolean getDirected() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getDirected(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes straight through to the native object by passing the argument's native handle; no C#
  /// copy of the value is kept.
  /// </summary>
  public void setDirected(OdDAI_Boolean Directed) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_setDirected(swigCPtr, OdDAI_Boolean.getCPtr(Directed));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native object id with false as the ownership argument, the same convention the
  /// getAttr comment below describes.
  /// </summary>
  public OdDAIObjectId getOrigin() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getOrigin(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrigin(OdDAIObjectId Origin) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_setOrigin(swigCPtr, OdDAIObjectId.getCPtr(Origin));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getOrigin for the Target attribute, again wrapping the id with false as the ownership
  /// argument.
  /// </summary>
  public OdDAIObjectId getTarget() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getTarget(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setOrigin, passing the id's native handle for the Target attribute.
  /// </summary>
  public void setTarget(OdDAIObjectId Target) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_setTarget(swigCPtr, OdDAIObjectId.getCPtr(Target));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor assigns swigCPtr first, which SwigDirectorConnect needs. The
  /// pending-exception check comes before connection, so a failed native construction throws before
  /// any callback is registered.
  /// </summary>
  public Domainmodel_DimensionalLocation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DimensionalLocation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_DimensionalLocation>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without ownership, unlike most getters here, so no native
    // delete happens when the wrapper is finalized. Like its siblings, this method checks for a
    // pending native exception after the call.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getAttrSwigExplicitDomainmodel_DimensionalLocation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA, keyed on a parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getInstanceTypeSwigExplicitDomainmodel_DimensionalLocation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an override taking exactly string and OdRxValue selects the Explicit path. The overload
  /// taking OdDAI_ExplicitAttribute is matched separately through swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_putAttrSwigExplicitDomainmodel_DimensionalLocation(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch keyed on the string overload only (swigMethodTypes18). The OdDAI_Attribute overload
  /// has its own callback slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_testAttrSwigExplicitDomainmodel_DimensionalLocation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as the other overrides, written as an if/else because the call returns nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_unsetAttrSwigExplicitDomainmodel_DimensionalLocation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; it asks the native side for the class name of whatever object ptr points
  /// at, with no wrapper involved.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static factory backed by the native createObject. Unlike the parameterless constructor, this
  /// method does not call SwigDirectorConnect itself.
  /// </summary>
  public new static Domainmodel_DimensionalLocation createObject() {
    Domainmodel_DimensionalLocation ret = Helpers.GetRXObject<Domainmodel_DimensionalLocation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_createObject(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the 29 callback slots one by one and creates a delegate only for methods the runtime
  /// type overrides. Overloaded names such as isInstanceOf, isKindOf, testAttr and putAttr get one
  /// slot per signature, told apart by their parameter-type arrays. For a plain instance of this
  /// class, every test fails and all delegates stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DimensionalLocation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DimensionalLocation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DimensionalLocation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DimensionalLocation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DimensionalLocation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DimensionalLocation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DimensionalLocation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DimensionalLocation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DimensionalLocation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DimensionalLocation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DimensionalLocation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DimensionalLocation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DimensionalLocation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DimensionalLocation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DimensionalLocation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DimensionalLocation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DimensionalLocation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DimensionalLocation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DimensionalLocation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DimensionalLocation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DimensionalLocation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DimensionalLocation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DimensionalLocation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DimensionalLocation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DimensionalLocation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DimensionalLocation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DimensionalLocation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DimensionalLocation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DimensionalLocation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slots are passed by position, so delegate n must stay in position n to line up with
    // swigMethodTypesn and the native callback it replaces.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalLocation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the runtime type's instance method with this exact parameter list, public or not, and
  /// reports whether it is declared in a subclass. Example: for a subclass that overrides isA, the
  /// lookup finds that override, whose declaring type is the subclass, so the result is true. For a
  /// direct instance, the declaring type is this class itself, and IsSubclassOf returns false for
  /// the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DimensionalLocation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when a subclass overrides queryX. It wraps the incoming pointer, calls
  /// the virtual method so the override runs, and hands back the raw handle of the result.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Any exception from the override is caught and converted by DOMAINMODEL_Globals into a native
  /// error, so it is reported on the native side rather than crossing the native frames as a .NET
  /// exception. The three OdError-family clauses come before the catch-all for System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int because the callback signature marshals it as a plain
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback wrapped in an immediately invoked lambda. Each catch clause
  /// converts the exception and then rethrows, because a lambda that returns a value cannot let a
  /// catch block fall through without returning.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => { 
      try {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the override, converting any exception in the
  /// same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override and converts exceptions in the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to the override and returns its flags unchanged as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Both isInstanceOf callbacks forward to the matching C# overload; slot 12 takes a name, and
  /// slot 13 takes an entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same pairing as isInstanceOf: a name version here and an entity-pointer version in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity type the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as id, returning the handle of the value the getAttr
  /// override produced.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<System.IntPtr>(() => { 
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Forwards the name-based check to the override without converting exceptions.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This callback and the putAttr overload below pass true as the second GetRXObject argument,
  /// where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A void callback with no argument; it converts exceptions in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value with false as the ownership argument before passing it to the
  /// override, so the wrapper is not set up to delete the caller's value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Like the string overload above, but the attribute arrives as a native pointer and is wrapped
  /// as an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the removal to the override and converts exceptions in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int, the type this callback uses to pass it to
  /// native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for the override and converts exceptions in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; it has no catch clauses, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as id, returning the handle of the key collection the
  /// override produces.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<System.IntPtr>(() => { 
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// These parameter lists feed SwigDerivedClassHasMethod, and list n pairs with callback slot n.
  /// They are static and shared by all instances. An empty array matches only the parameterless
  /// overload of a name.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// The callback signatures that native code calls, with wrapper objects passed as IntPtr and
  /// enumerations as int or uint. The order of these declarations does not matter, but each
  /// numbered type must match its slot in the connect call.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_1();
  public delegate int SwigDelegateDomainmodel_DimensionalLocation_3();
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_5();
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DimensionalLocation_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_11();
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_20();
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_21();
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DimensionalLocation_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DimensionalLocation_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_28();
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_2(System.IntPtr pSource);
  public delegate System.IntPtr SwigDelegateDomainmodel_DimensionalLocation_7();
  public delegate void SwigDelegateDomainmodel_DimensionalLocation_6(System.IntPtr pGsNode);
  public delegate uint SwigDelegateDomainmodel_DimensionalLocation_9(System.IntPtr vd);
}
}
