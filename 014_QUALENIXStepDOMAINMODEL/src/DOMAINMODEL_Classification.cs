/*
 * Wraps a native classification instance so managed code can create it, read and set its role,
 * fetch its class selection, query its runtime type and get, put, test and unset its attributes by
 * name. Every call goes through DOMAINMODEL_GlobalsPINVOKE with the native pointer kept in
 * swigCPtr, and afterwards rethrows any exception the native side left pending. Managed subclasses
 * can override the virtual methods: the parameterless constructor uses reflection to find which of
 * 29 methods a subclass declares, wraps each one in a delegate, and registers all of them with the
 * native object so native callers reach the managed override. Exceptions raised inside those
 * overrides are caught in the callback bodies and passed back to native code. Dispose deletes the
 * native object only when this wrapper was created as its owner.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_OdDOMAINMODELInstance. The base holds its own handle to the upcast pointer,
/// and this class keeps the pointer of its own type beside it.
/// </summary>
public class Domainmodel_Classification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer of this class's own type, passed to every DOMAINMODEL_GlobalsPINVOKE call here.
  /// Dispose replaces it with a zero handle. Its HandleRef ties the wrapper's lifetime to the
  /// native call in progress.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Classification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, so the base is fully set up before this level
    // records its pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Classification obj) {
    // A null wrapper maps to a HandleRef over IntPtr.Zero, so the native function receives a null
    // pointer rather than a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this instance, so two threads that dispose the same wrapper at once cannot both run
  /// the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level has already been released. The native delete is then
      // skipped, but base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, even one reached
          // again from the base, cannot free the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Classification(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls on a
        // disposed wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after this level is cleared, so the base releases its own
      // upcast handle last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static type descriptor of the native class. It is fetched fresh on each call and needs no
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_desc(), false, true);
    // If the native call recorded an error, it is rethrown here as a managed exception, and ret is
    // discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type of this object declares its own isA with no parameters, the
    // SwigExplicit entry point is called; otherwise the plain one is called. The test uses
    // reflection on every call. The same choice appears in queryX, getAttr, getInstanceType,
    // putAttr, testAttr and unsetAttr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_isASwigExplicitDomainmodel_Classification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the protocol class through its own getCPtr and wraps the returned native object as
  /// OdRxObject, choosing the entry point in the same way as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_queryXSwigExplicitDomainmodel_Classification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Hands the entity definition's native pointer to the native initialisation and has no
  /// instance of its own to use.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. It is wrapped with true as the second
  /// GetRXObject argument, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_Classification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Classification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Classification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any RX object to this type on the native side. What the native cast returns for an
  /// object of another type is decided there and simply wrapped here.
  /// </summary>
  public static Domainmodel_Classification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Classification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Classification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The role string is marshalled back from native memory into a new managed string on each call.
  /// </summary>
  public string getRole() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getRole(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is marshalled as given. What a null or empty role means is left to the native
  /// setter.
  /// </summary>
  public void setRole(string Role) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_setRole(swigCPtr, Role);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new Domainmodel_ClassSelect with true as its second argument on every call, so two
  /// calls return two distinct managed objects over whatever the native side returns.
  /// </summary>
  public Domainmodel_ClassSelect Class() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_Class(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate slot for each overridable method. A slot stays null unless SwigDirectorConnect
  /// finds an override. Keeping the delegates in fields keeps them reachable from this object,
  /// because native code holds only the function pointers made from them and the garbage collector
  /// does not see those.
  /// </summary>
  private SwigDelegateDomainmodel_Classification_0 swigDelegate0;
  private SwigDelegateDomainmodel_Classification_1 swigDelegate1;
  private SwigDelegateDomainmodel_Classification_2 swigDelegate2;
  private SwigDelegateDomainmodel_Classification_3 swigDelegate3;
  private SwigDelegateDomainmodel_Classification_4 swigDelegate4;
  private SwigDelegateDomainmodel_Classification_5 swigDelegate5;
  private SwigDelegateDomainmodel_Classification_6 swigDelegate6;
  private SwigDelegateDomainmodel_Classification_7 swigDelegate7;
  private SwigDelegateDomainmodel_Classification_8 swigDelegate8;
  private SwigDelegateDomainmodel_Classification_9 swigDelegate9;
  private SwigDelegateDomainmodel_Classification_10 swigDelegate10;
  private SwigDelegateDomainmodel_Classification_11 swigDelegate11;
  private SwigDelegateDomainmodel_Classification_12 swigDelegate12;
  private SwigDelegateDomainmodel_Classification_13 swigDelegate13;
  private SwigDelegateDomainmodel_Classification_14 swigDelegate14;
  private SwigDelegateDomainmodel_Classification_15 swigDelegate15;
  private SwigDelegateDomainmodel_Classification_16 swigDelegate16;
  private SwigDelegateDomainmodel_Classification_17 swigDelegate17;
  private SwigDelegateDomainmodel_Classification_18 swigDelegate18;
  private SwigDelegateDomainmodel_Classification_19 swigDelegate19;
  private SwigDelegateDomainmodel_Classification_20 swigDelegate20;
  private SwigDelegateDomainmodel_Classification_21 swigDelegate21;
  private SwigDelegateDomainmodel_Classification_22 swigDelegate22;
  private SwigDelegateDomainmodel_Classification_23 swigDelegate23;
  private SwigDelegateDomainmodel_Classification_24 swigDelegate24;
  private SwigDelegateDomainmodel_Classification_25 swigDelegate25;
  private SwigDelegateDomainmodel_Classification_26 swigDelegate26;
  private SwigDelegateDomainmodel_Classification_27 swigDelegate27;
  private SwigDelegateDomainmodel_Classification_28 swigDelegate28;

  /// <summary>
  /// Order matters here. this(...) creates the native object and sets swigCPtr, the
  /// pending-exception check stops construction if that failed, and only then does
  /// SwigDirectorConnect register the callbacks, because it passes swigCPtr to native code. The
  /// delegate holder and memory manager are told about the new object afterwards.
  /// </summary>
  public Domainmodel_Classification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Classification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like its siblings this method checks for a pending native exception after the
    // call. The returned value wrapper does not take ownership of the native memory (second
    // argument false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getAttrSwigExplicitDomainmodel_Classification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the entity definition returned by native code, choosing the entry point by override in
  /// the same way as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getInstanceTypeSwigExplicitDomainmodel_Classification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call, with no wrapper. The value is passed by pointer
  /// through OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_putAttrSwigExplicitDomainmodel_Classification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute, routed by override in the same way as
  /// putAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_testAttrSwigExplicitDomainmodel_Classification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void call, so only the pending-exception check follows the branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_unsetAttrSwigExplicitDomainmodel_Classification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can be used before
  /// any managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes no model; it reaches a separate native entry point from
  /// createObject(model).
  /// </summary>
  public static Domainmodel_Classification createObject() {
    Domainmodel_Classification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Classification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Checks the 29 methods one by one. Overloads such as isInstanceOf, isKindOf, testAttr and
  /// putAttr are checked separately by their parameter types. For example, a subclass that
  /// overrides only testAttr(string) gets swigDelegate18 set while swigDelegate19 stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Classification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Classification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Classification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Classification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Classification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Classification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Classification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Classification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Classification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Classification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Classification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Classification_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Classification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Classification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Classification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Classification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Classification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Classification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Classification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Classification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Classification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Classification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Classification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Classification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Classification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Classification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Classification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Classification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Classification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in a fixed order that must match the native connect function. Slots
    // left null tell the native object to use its own implementation for that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Classification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, searching public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of Domainmodel_Classification. For a plain Domainmodel_Classification the lookup finds this
  /// class or a base, and IsSubclassOf is false for the same type. For class Mine :
  /// Domainmodel_Classification that overrides isA, DeclaringType is Mine, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_Classification));
  }

  /// <summary>
  /// Each delegate type mirrors the native callback signature. Wrapper objects cross the boundary
  /// as IntPtr, and strings and numbers are passed directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Classification_0(IntPtr protocolClass);
  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX, which
  /// dispatches to the subclass override, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_1();
  private IntPtr SwigDirectorMethodisA() {
    // Returns only the handle of the class object that the override returns. The managed wrapper
    // itself does not travel back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  public delegate void SwigDelegateDomainmodel_Classification_2(IntPtr pSource);
  /// <summary>
  /// No managed exception may leave this callback, so each one is caught and raised again on the
  /// native side: the OdEdEmptyInput, OdEdOtherInput and OdError types through
  /// throw_native_OdError, and anything else as its ToString text. Being void, the method then
  /// simply returns. The same pattern guards setGsNode, subViewportDraw, the inverse-counterpart
  /// methods, unsetAttr and copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate Int32 SwigDelegateDomainmodel_Classification_3();
  /// <summary>
  /// The cast turns whatever drawableType returns into the Int32 the delegate declares.
  /// </summary>
  private Int32 SwigDirectorMethoddrawableType() {
    return (Int32) drawableType();
  }

  public delegate bool SwigDelegateDomainmodel_Classification_4();
  /// <summary>
  /// Unlike copyFrom, there is no try block here, so an exception thrown by the override is not
  /// translated. The same holds for the other one-line callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_5();
  /// <summary>
  /// Returns a value, so after the native error is raised each catch also executes throw e. That
  /// ends the path, since the method may neither fall through nor return without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  public delegate void SwigDelegateDomainmodel_Classification_6(IntPtr pGsNode);
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The graphics cache pointer is wrapped with the same GetRXObject arguments as the other
      // incoming objects before the override is called.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_7();
  private IntPtr SwigDirectorMethodgsNode() {
    // Passes back the handle of whatever cache the override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  public delegate void SwigDelegateDomainmodel_Classification_8(IntPtr arg0);
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate UInt32 SwigDelegateDomainmodel_Classification_9(IntPtr vd);
  private UInt32 SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The UInt32 flag value goes back to native code unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  public delegate UInt32 SwigDelegateDomainmodel_Classification_10();
  private UInt32 SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_11();
  private IntPtr SwigDirectorMethodowningModel() {
    // The owning model crosses back as a raw pointer taken from its wrapper.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  public delegate bool SwigDelegateDomainmodel_Classification_12(string entityName);
  /// <summary>
  /// The name-based overload of isInstanceOf. Its delegate slot is checked separately from the
  /// entity-based one that follows.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  public delegate bool SwigDelegateDomainmodel_Classification_13(IntPtr entityDef);
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity-based overload of isInstanceOf. The pointer is wrapped as OdDAI_Entity so that C#
    // overload resolution picks the matching managed method.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  public delegate bool SwigDelegateDomainmodel_Classification_14(string entityName);
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The name-based overload of isKindOf; it follows the same pattern as isInstanceOf.
    return isKindOf(entityName);
  }

  public delegate bool SwigDelegateDomainmodel_Classification_15(IntPtr entityDef);
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The entity-based overload of isKindOf; the OdDAI_Entity wrapper again selects the matching
    // managed method.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_16();
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported by the override.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_17(string attrName);
  /// <summary>
  /// Uses the same catch-and-rethrow shape as id, because it has to return a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  public delegate bool SwigDelegateDomainmodel_Classification_18(string explicitAttrName);
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload of testAttr, registered through swigDelegate18.
    return testAttr(explicitAttrName);
  }

  public delegate bool SwigDelegateDomainmodel_Classification_19(IntPtr attribute);
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute overload of testAttr. It passes true as the second GetRXObject argument,
    // unlike most callbacks here, which pass false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  public delegate void SwigDelegateDomainmodel_Classification_20();
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Takes no arguments; only the exception translation surrounds the call.
      setInverseCounterParts();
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate void SwigDelegateDomainmodel_Classification_21();
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Has the same structure as setInverseCounterParts, but is registered in its own delegate
      // slot.
      resetInverseCounterParts();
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate bool SwigDelegateDomainmodel_Classification_22(string explicitAttrName, IntPtr val);
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the native value in a fresh OdRxValue with false as its second argument, the same form
    // getAttr uses, before calling the override.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  public delegate bool SwigDelegateDomainmodel_Classification_23(IntPtr explicitAttr, IntPtr val);
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute-object overload of putAttr; the explicit attribute is wrapped with true as the
    // second argument.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  public delegate void SwigDelegateDomainmodel_Classification_24(string explicitAttrName);
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Void, so after translating an exception the callback returns normally.
      unsetAttr(explicitAttrName);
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate Int32 SwigDelegateDomainmodel_Classification_25(IntPtr otherInstance);
  private Int32 SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Like drawableType, the comparison result is cast to Int32 before it goes back to native
    // code.
    return (Int32) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  public delegate void SwigDelegateDomainmodel_Classification_26(IntPtr otherInstance);
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped as OdDAI_ApplicationInstance before the override copies from
      // it.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  public delegate bool SwigDelegateDomainmodel_Classification_27(IntPtr otherInstance);
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly, with no exception translation.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  public delegate IntPtr SwigDelegateDomainmodel_Classification_28();
  /// <summary>
  /// Returns a pointer, so each catch also executes throw e after raising the native error, in the
  /// same way as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Index n belongs to delegate n and to the
  /// matching check in SwigDirectorConnect. Each list must equal the managed overload's parameter
  /// types exactly, or GetMethod will not match that overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, which is how isA is told apart from any
  /// overload that takes arguments.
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
  /// <summary>
  /// The last slot, for getDynamicAttributesKeyData. Adding a method would need a new array,
  /// delegate field, check and connect argument, all with the same index.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
