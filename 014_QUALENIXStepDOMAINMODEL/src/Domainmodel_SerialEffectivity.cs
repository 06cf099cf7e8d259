/*
 * Wraps a native serial effectivity object for managed code: each public method forwards to an
 * entry point in DOMAINMODEL_GlobalsPINVOKE through the stored handle, then rethrows any exception
 * left pending by that call. Virtual methods choose between an ordinary and an explicitly
 * qualified native entry, depending on whether the runtime type overrides them. The parameterless
 * constructor creates and owns a native object and then connects callback delegates, so native
 * calls to overridden virtuals come back through the SwigDirectorMethod handlers into managed
 * overrides. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance keeps its own handle next to the one its base class receives in the constructor;
/// both refer to the same native object, the base one after conversion by the upcast entry point.
/// </summary>
public class Domainmodel_SerialEffectivity : Domainmodel_Effectivity {
  /// <summary>
  /// Handle for this class's view of the native object; it becomes IntPtr.Zero after Dispose, so
  /// later calls pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = new System.Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SerialEffectivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that concurrent Dispose calls do not both see a live
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never bound; a second Dispose
      // therefore skips deletion and only reaches base.Dispose again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the ownership flag before the delete means no later path through this method
          // can issue a second delete for the same native object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SerialEffectivity(swigCPtr);
        }
        // Non-owning wrappers also reach this line: they drop the handle without deleting, leaving
        // the native object to whoever owns it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed inside the same lock, after this class's handle is cleared, so
      // it releases its own state last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor wrapped through Helpers.GetRXObject. Because it
  /// hides the base desc rather than overriding it, which descriptor you get depends on the static
  /// type named at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_desc(), false, true);
    // Any exception left pending by the native call is rethrown here before ret reaches the
    // caller; the same check follows every native call in this class and must stay directly after
    // it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a managed subclass that overrides isA, this body is reached only
  /// through base.isA(), so the explicitly qualified entry is used to run this class's native isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: Foo overrides isA and calls base.isA(); SwigDerivedClassHasMethod returns true, so
    // the explicit entry runs. The ordinary virtual entry could be routed back through the
    // connected delegate into Foo.isA and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_isASwigExplicitDomainmodel_SerialEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-ordinary choice as isA, keyed on the queryX(OdRxClass) overload;
  /// protocolClass goes to native code as its handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_queryXSwigExplicitDomainmodel_SerialEffectivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition's handle to the native initEntity entry; it uses
  /// no instance state, so a failure surfaces only as the rethrown pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes the model's handle to the __SWIG_0 entry; the parameterless overload
  /// below uses __SWIG_1. Both wrap the result with flags true, true, whereas desc and isA pass
  /// false, true.
  /// </summary>
  public static Domainmodel_SerialEffectivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SerialEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SerialEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type by passing its handle to the native cast entry
  /// and wrapping the returned pointer; the managed type of pObj is not checked here.
  /// </summary>
  public static Domainmodel_SerialEffectivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SerialEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SerialEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Domainmodel_IdentifierSelect around the native result on every call, so two calls
  /// give two distinct managed objects. StartId below works the same way.
  /// </summary>
  public Domainmodel_IdentifierSelect EndId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_EndId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect StartId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_StartId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Binds an existing native pointer. The base constructor receives the pointer converted by the
/// upcast entry, while swigCPtr keeps the original; cMemoryOwn decides whether Dispose later
/// deletes it. This constructor does not call SwigDirectorConnect itself.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SerialEffectivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable for the
    // duration of any P/Invoke call that receives swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (ownership true), then wires up the
  /// callbacks. Order matters: the chained constructor has already set swigCPtr, which
  /// SwigDirectorConnect passes to native code, and the pending-exception check runs first so a
  /// failed creation never reaches the connect step.
  /// </summary>
  public Domainmodel_SerialEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SerialEffectivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var isManagedTheDerivedClass = typeof(Domainmodel_SerialEffectivity) != this.GetType();
    // GetType() returns the runtime type even inside this constructor, so the overrides of a
    // managed subclass are detected here and their delegates connected.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Dispatch follows the isA pattern for the getAttr(string) overload; the attribute name is
  /// passed to native code as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is wrapped with ownership false, so this wrapper never frees the native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_getAttrSwigExplicitDomainmodel_SerialEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdDAI_Entity wrapper for this instance, choosing the explicit or ordinary native
  /// entry as isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_getInstanceTypeSwigExplicitDomainmodel_SerialEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class wraps only the string-named overload; the OdDAI_ExplicitAttribute overload called
  /// from SwigDirectorMethodputAttr__SWIG_1 is inherited. The native boolean result is returned
  /// unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_putAttrSwigExplicitDomainmodel_SerialEffectivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for the named attribute, with the same explicit-or-ordinary choice
  /// as isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_testAttrSwigExplicitDomainmodel_SerialEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void variant of the same dispatch: with no return value, errors surface only through the
  /// pending-exception check after the call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_unsetAttrSwigExplicitDomainmodel_SerialEffectivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer; it is static and takes
  /// an IntPtr rather than a wrapper, so it can run before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload using the __SWIG_1 entry; no model handle is passed.
  /// </summary>
  public static Domainmodel_SerialEffectivity createObject() {
    Domainmodel_SerialEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SerialEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per overridable callback, indexed 0 to 28 in step with swigMethodTypesN and the
  /// delegate types of the same number. Holding the delegates in fields keeps them reachable for as
  /// long as this wrapper is; native code keeps only function pointers made from them, which the
  /// garbage collector cannot see.
  /// </summary>
  private SwigDelegateDomainmodel_SerialEffectivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_SerialEffectivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_SerialEffectivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_SerialEffectivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_SerialEffectivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_SerialEffectivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_SerialEffectivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_SerialEffectivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_SerialEffectivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_SerialEffectivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_SerialEffectivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_SerialEffectivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_SerialEffectivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_SerialEffectivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_SerialEffectivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_SerialEffectivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_SerialEffectivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_SerialEffectivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_SerialEffectivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_SerialEffectivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_SerialEffectivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_SerialEffectivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_SerialEffectivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_SerialEffectivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_SerialEffectivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_SerialEffectivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_SerialEffectivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_SerialEffectivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_SerialEffectivity_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for each virtual that the runtime type overrides and leaves the other
  /// fields null, then passes all 29 fields, nulls included, in one call. For a plain
  /// Domainmodel_SerialEffectivity no method is declared by a subclass, so the checks return false
  /// and every slot is null; a subclass overriding only isA fills swigDelegate1 alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SerialEffectivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SerialEffectivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SerialEffectivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SerialEffectivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SerialEffectivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SerialEffectivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SerialEffectivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SerialEffectivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SerialEffectivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SerialEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SerialEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SerialEffectivity_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their separate type
    // arrays (12 and 13, 14 and 15, and so on) make GetMethod pick the exact overload, so
    // overriding one does not connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SerialEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SerialEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SerialEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SerialEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SerialEffectivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SerialEffectivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SerialEffectivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SerialEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SerialEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SerialEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SerialEffectivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SerialEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SerialEffectivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SerialEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SerialEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SerialEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SerialEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional: swigDelegateN must sit in slot N, the one native code uses for
    // that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SerialEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the overload named by methodName and methodTypes is declared in a
  /// managed class that derives from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance members are searched with exact parameter types, so only the
    // overload named by methodTypes matches; GetMethod on a type also finds inherited members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared in
    // Domainmodel_SerialEffectivity or any of its ancestors gives false. Example: Foo :
    // Domainmodel_SerialEffectivity overriding isA has DeclaringType Foo and gives true; if Foo
    // does not override it, DeclaringType is Domainmodel_SerialEffectivity and the result is
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SerialEffectivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry from native code: wraps the incoming pointer, calls the virtual queryX so the
  /// managed override runs, and returns the handle of its result. Callbacks without a try block
  /// have no handler of their own.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch chain sends OdError-family exceptions to throw_native_OdError and anything else to
  /// throw_native_exception_string with ex.ToString(), which carries the type, message and stack
  /// trace. The System.Exception handler comes last because C# rejects a catch for a type already
  /// covered by an earlier one.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// The enum result is cast to int to fit the delegate signature, so native code sees its numeric
  /// value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Plain pass-through of the managed boolean, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callback: the result is turned into a handle, and errors go through the same
  /// helpers as in copyFrom before the handler is left.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
    IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    return ret;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
  }

  /// <summary>
  /// Wraps the incoming cache pointer before calling the managed setGsNode; exceptions are routed
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// Returns the handle of the managed result, which native code receives as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is the native viewport-draw pointer, wrapped for the managed call; exceptions are routed
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// The flags result is cast to uint, the return type of delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same uint conversion as subViewportDrawLogicalFlags, for a call that takes no arguments.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model reported by the managed owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the entity-definition overload below receives a pointer and wraps it
  /// first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf mirrors isInstanceOf: one callback for a name, one for a wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// If the managed override calls base.getInstanceType(), the base body uses the explicit entry
  /// because SwigDerivedClassHasMethod is true, which is why that base body avoids the ordinary
  /// entry.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed getAttr result; errors are reported as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  try {
    IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    return ret;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
  }

  /// <summary>
  /// Name-based testAttr callback with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, the attribute pointer is wrapped with the first flag true, as is the
  /// explicit attribute in SwigDirectorMethodputAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; the catch chain is the only path by which a failure is reported.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
    this.setInverseCounterParts();
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// Counterpart of SwigDirectorMethodsetInverseCounterParts, with the same exception routing.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    this.resetInverseCounterParts();
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// val is wrapped without ownership, the same way getAttr wraps its result, before the managed
  /// putAttr runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call: the explicit attribute through GetRXObject and the
  /// value as a non-owning OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for unsetAttr; exceptions are routed as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
    this.unsetAttr(explicitAttrName);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// The comparison result is cast to int for the delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the managed copyFromLateImpl; exceptions are routed as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
  }

  /// <summary>
  /// Returns the managed boolean directly, with no exception handling, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the managed override; errors are reported as in
  /// id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  try {
    IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    return ret;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
  {   DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (System.Exception ex)
  {   DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
  }

  /// <summary>
  /// Callback signatures: native objects travel as IntPtr, names as string and enums as int or
  /// uint. Delegate N matches the SwigDirectorMethod stored in swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_1();
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SerialEffectivity_3();
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_5();
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_7();
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SerialEffectivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SerialEffectivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_11();
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_20();
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_21();
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SerialEffectivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SerialEffectivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SerialEffectivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SerialEffectivity_28();

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod; an empty array matches the parameterless
  /// overload. Each list must give the exact parameter types of the managed method, or GetMethod
  /// finds no match.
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
  /// <summary>
  /// 19 differs from 18 only in its parameter type, which is what separates the two testAttr
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// 23 differs from 22 only in its first parameter type, which separates the two putAttr
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// 25 to 27 hold the same list but are paired with different method names, so each still matches
  /// a single method.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
 
}
