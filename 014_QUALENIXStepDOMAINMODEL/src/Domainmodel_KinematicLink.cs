/*
 * Wraps one native kinematic-link object behind a managed handle. Every public member forwards to
 * a matching entry point in DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native
 * call left pending. Virtual members first ask, through reflection, whether the runtime type is a
 * subclass that overrides them, and pick the SwigExplicit entry point or the plain one from that
 * answer. The public parameterless constructor builds a native object and then calls
 * SwigDirectorConnect, which passes a delegate for each overridden method to the native side.
 * Native code then calls back into the private SwigDirectorMethod handlers, which turn raw
 * pointers into wrappers, call the managed virtual method and return raw handles.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed side of a kinematic link, derived from Domainmodel_GeometricRepresentation; subclasses
/// may override the virtual members listed in SwigDirectorConnect to have native code call their
/// versions.
/// </summary>
public class Domainmodel_KinematicLink : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Native pointer for this type as received, before the upcast handed to the base constructor;
  /// getCPtr returns it and Dispose sets it to IntPtr.Zero after deleting.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, 0 to 28, matching swigMethodTypes and the SwigDelegate types by
  /// index. Each field is null unless the runtime type overrides that method. Keeping the delegates
  /// in fields keeps them reachable by the garbage collector while native code holds function
  /// pointers made from them.
  /// </summary>
  SwigDelegateDomainmodel_KinematicLink_0 swigDelegate0;
  SwigDelegateDomainmodel_KinematicLink_1 swigDelegate1;
  SwigDelegateDomainmodel_KinematicLink_2 swigDelegate2;
  SwigDelegateDomainmodel_KinematicLink_3 swigDelegate3;
  SwigDelegateDomainmodel_KinematicLink_4 swigDelegate4;
  SwigDelegateDomainmodel_KinematicLink_5 swigDelegate5;
  SwigDelegateDomainmodel_KinematicLink_6 swigDelegate6;
  SwigDelegateDomainmodel_KinematicLink_7 swigDelegate7;
  SwigDelegateDomainmodel_KinematicLink_8 swigDelegate8;
  SwigDelegateDomainmodel_KinematicLink_9 swigDelegate9;
  SwigDelegateDomainmodel_KinematicLink_10 swigDelegate10;
  SwigDelegateDomainmodel_KinematicLink_11 swigDelegate11;
  SwigDelegateDomainmodel_KinematicLink_12 swigDelegate12;
  SwigDelegateDomainmodel_KinematicLink_13 swigDelegate13;
  SwigDelegateDomainmodel_KinematicLink_14 swigDelegate14;
  SwigDelegateDomainmodel_KinematicLink_15 swigDelegate15;
  SwigDelegateDomainmodel_KinematicLink_16 swigDelegate16;
  SwigDelegateDomainmodel_KinematicLink_17 swigDelegate17;
  SwigDelegateDomainmodel_KinematicLink_18 swigDelegate18;
  SwigDelegateDomainmodel_KinematicLink_19 swigDelegate19;
  SwigDelegateDomainmodel_KinematicLink_20 swigDelegate20;
  SwigDelegateDomainmodel_KinematicLink_21 swigDelegate21;
  SwigDelegateDomainmodel_KinematicLink_22 swigDelegate22;
  SwigDelegateDomainmodel_KinematicLink_23 swigDelegate23;
  SwigDelegateDomainmodel_KinematicLink_24 swigDelegate24;
  SwigDelegateDomainmodel_KinematicLink_25 swigDelegate25;
  SwigDelegateDomainmodel_KinematicLink_26 swigDelegate26;
  SwigDelegateDomainmodel_KinematicLink_27 swigDelegate27;
  SwigDelegateDomainmodel_KinematicLink_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the Upcast
  /// conversion, while swigCPtr keeps the original value for calls made through this class.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicLink(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_KinematicLink obj) {
    // A null wrapper maps to a HandleRef with IntPtr.Zero, so native entry points receive a null
    // pointer instead of the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the delete
  /// call. Ownership is cleared before delete_Domainmodel_KinematicLink, which keeps a repeated
  /// Dispose from deleting twice. The pointer is zeroed even for a non-owning wrapper, and
  /// base.Dispose runs on every call, including later ones on an already disposed object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicLink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor from the native side. The pending-exception check after the call turns
  /// any error the native code recorded into a managed throw before the result reaches the caller.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_desc(),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // A pointer-returning native call is turned into an OdRxClass wrapper by Helpers.GetRXObject,
    // with false as the first flag, unlike createObject and cast, which pass true.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_isASwigExplicitDomainmodel_KinematicLink(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_isA(swigCPtr),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
    // swigMethodTypes0 holds the OdRxClass parameter type that the override lookup needs.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_queryXSwigExplicitDomainmodel_KinematicLink(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; acts on the given entity definition and not on any instance, so it needs no wrapper
  /// object.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_KinematicLink createObject(OdDAI_Model model) {
    // Creates the native object inside the given model and wraps it with true as the first flag of
    // GetRXObject, where desc and isA pass false.
    Domainmodel_KinematicLink ret = Helpers.GetRXObject<Domainmodel_KinematicLink>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_createObject__SWIG_0(OdDAI_Model.getCPtr(model)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_KinematicLink cast(OdRxObject pObj) {
    // Native cast of any OdRxObject to this type. The result goes through the same wrapping as
    // createObject.
    Domainmodel_KinematicLink ret = Helpers.GetRXObject<Domainmodel_KinematicLink>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_cast(OdRxObject.getCPtr(pObj)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection instead of returning a new one; the raw Handle is
  /// passed, so a null collection arrives as a zero pointer.
  /// </summary>
  public void getItems(OdDAIObjectIds Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getItems(swigCPtr, OdDAIObjectIds.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId items() {
    // The returned set wrapper is built with ownership false, so disposing it never deletes the
    // native set.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_items(swigCPtr), false);
    return ret;
  }

  public OdDAIObjectId getOfModel() {
    // The returned id is wrapped without ownership, like the set from items.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getOfModel(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOfModel(OdDAIObjectId OfModel) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_setOfModel(swigCPtr, OdDAIObjectId.getCPtr(OfModel));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The this(...) chain sets swigCPtr and ownership before the body runs, so SwigDirectorConnect
  /// can read overrides and register delegates against a valid native pointer. Pending native
  /// errors are rethrown before any delegate is connected. DelegateHolder receives the instance
  /// after connection, when the delegate fields are filled.
  /// </summary>
  public Domainmodel_KinematicLink() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicLink(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect( );
DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_KinematicLink>(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned OdRxValue is wrapped without ownership, so disposing it leaves the native value
  /// alone.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Dispatch follows the isA pattern.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getAttrSwigExplicitDomainmodel_KinematicLink(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Same override test as isA, using swigMethodTypes16 (no parameters) to find a parameterless
    // getInstanceType on the runtime type.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getInstanceTypeSwigExplicitDomainmodel_KinematicLink(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getInstanceType(swigCPtr),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // swigMethodTypes22 (string, OdRxValue) selects the name-based overload, so an override of
    // only the OdDAI_ExplicitAttribute overload does not switch this path to the explicit entry
    // point.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_putAttrSwigExplicitDomainmodel_KinematicLink(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // swigMethodTypes18 holds a single string, so only the string overload of testAttr affects
    // which entry point is used here.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_testAttrSwigExplicitDomainmodel_KinematicLink(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch as the other virtual members; having no return value, it uses if/else instead
    // of a conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_unsetAttrSwigExplicitDomainmodel_KinematicLink(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hides the base member with new; it works on a raw pointer, so it can report a class
  /// name before any wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_KinematicLink createObject() {
    // Overload with no model argument; it uses the second native createObject entry and the same
    // ownership flags as the model overload.
    Domainmodel_KinematicLink ret = Helpers.GetRXObject<Domainmodel_KinematicLink>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_createObject__SWIG_1(),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 slots, builds a delegate only when the runtime type overrides the method
  /// with the exact parameter types in the matching swigMethodTypes array, then passes all slots at
  /// once to director_connect. Example: a subclass overriding only isA gets swigDelegate1 set, and
  /// the other 28 slots go to native code as null. Overloads such as isInstanceOf, isKindOf,
  /// testAttr and putAttr take separate slots told apart by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicLink_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicLink_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicLink_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicLink_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicLink_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicLink_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicLink_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicLink_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicLink_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicLink_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicLink_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicLink_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicLink_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicLink_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicLink_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicLink_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicLink_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicLink_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicLink_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicLink_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicLink_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicLink_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicLink_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicLink_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicLink_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicLink_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicLink_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicLink_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicLink_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, set or null, in index order 0 to 28; the order must match the
    // parameter order of the native connect entry point.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types on the
  /// runtime type. It returns true only when the declaring type is a strict subclass of
  /// Domainmodel_KinematicLink. Example: for a subclass Foo that overrides isA, DeclaringType is
  /// Foo, which is a subclass, so the result is true; on a plain Domainmodel_KinematicLink the
  /// declaring type is this class or a base, so the result is false. The reflection lookup runs on
  /// every virtual call and once per slot at connection.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicLink));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry from native code: the raw pointer becomes a wrapper, the virtual queryX reaches
  /// the managed override, and the result's raw handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code. OdEdEmptyInput, OdEdOtherInput and OdError
  /// are handed to throw_native_OdError, and any other exception is passed as its ToString text to
  /// throw_native_exception_string. The specific handlers come before Exception so the general one
  /// does not take them.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The enum result of drawableType is cast to int, matching the int return of the SwigDelegate
  /// type in slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Uses a local function so every catch can report the error to native code and then rethrow,
  /// leaving no path that ends without a returned handle or a thrown exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr geti() {
      try {
        HandleRef c__result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return c__result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return geti();
  }

  /// <summary>
  /// The raw pointer is wrapped as OdGsCache before the call. Errors are translated by the same
  /// catch chain as copyFrom, since this void callback has no return value to produce.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the raw handle of the current cache; a null result becomes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Converts the native draw context into an OdGiViewportDraw wrapper and lets the same catch
  /// chain translate any exception before it reaches native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Returns the flags from the managed call unchanged; the uint matches the type of delegate
    // slot 9.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model; a null model reaches native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity-definition overloads of isInstanceOf and isKindOf use separate slots, 12
  /// to 15, so a subclass may override any subset of them.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition, so a null result reaches native code as
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same local-function shape as id: each catch reports to native code and then rethrows, so the
  /// function either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr getAttri() {
      try {
        HandleRef c__result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return c__result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return getAttri();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject flag, where the string overload and most other callbacks
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// The inverse counterpart callbacks, setInverseCounterParts and resetInverseCounterParts, take
  /// no arguments and only guard the managed call with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the native side keeps the value after the
  /// managed override returns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the second flag, like testAttr__SWIG_1, while
  /// the value stays non-owning.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr,true,false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for unsetAttr with the same exception translation as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to match the delegate type in slot 25.
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Converts the other instance to an OdDAI_ApplicationInstance wrapper and lets the catch chain
  /// report any failure to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Unlike copyFromLateImpl, this one returns a bool and has no catch chain around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Same local-function pattern as id and getAttr, returning the raw handle of the attribute key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr getDynamicAttributesKeyDatai() {
      try {
        HandleRef c__result = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return c__result.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    return getDynamicAttributesKeyDatai();
  }

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod, indexed like the delegate slots. An
  /// empty array selects the parameterless overload, and the order of types must match the
  /// override's parameters exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string),  typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute),  typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures passed to native code: object arguments and results travel as IntPtr,
  /// names as string, and enums as int or uint; index n belongs to slot n in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_1();
  public delegate void SwigDelegateDomainmodel_KinematicLink_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_KinematicLink_3();
  public delegate bool SwigDelegateDomainmodel_KinematicLink_4();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_5();
  public delegate void SwigDelegateDomainmodel_KinematicLink_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_7();
  public delegate void SwigDelegateDomainmodel_KinematicLink_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_KinematicLink_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_KinematicLink_10();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_11();
  public delegate bool SwigDelegateDomainmodel_KinematicLink_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_16();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_KinematicLink_20();
  public delegate void SwigDelegateDomainmodel_KinematicLink_21();
  public delegate bool SwigDelegateDomainmodel_KinematicLink_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_KinematicLink_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_KinematicLink_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_KinematicLink_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_KinematicLink_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLink_28();
}

}
