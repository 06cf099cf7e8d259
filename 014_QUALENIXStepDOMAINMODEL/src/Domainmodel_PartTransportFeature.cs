/*
 * Wraps a native part transport feature object so .NET code can create, cast and query it, read
 * and set its domain type, and get, set, test and unset its attributes by name. Each wrapper keeps
 * the native pointer in a HandleRef, forwards each call through DOMAINMODEL_GlobalsPINVOKE, and
 * then rethrows any error the native side left pending. An instance built with the parameterless
 * constructor also registers delegates for the virtual methods a .NET subclass overrides, so
 * native calls to those methods run the managed override. When such an override exists, the public
 * wrappers use the native explicit entry instead, so a base call made from the override does not
 * loop back into it. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PartTransportFeature : Domainmodel_PartFeature {
  /// <summary>
  /// Pointer to the native object at this class's level of the hierarchy. Wrapping it in a
  /// HandleRef keeps this wrapper from being collected while a native call that uses the pointer is
  /// still running. Dispose resets it to a zero handle, and that zero is how later Dispose calls
  /// know nothing is left to free.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartTransportFeature(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartTransportFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on this serializes concurrent Dispose calls, so the check-then-delete sequence
    // below cannot interleave on one instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A later call therefore finds it
        // false and skips the delete, so the native object is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartTransportFeature(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
        // never owned its object also stops pointing at it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including calls where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: it returns the runtime class descriptor for this type without needing an instance,
  /// while isA answers for a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_desc(), false, true);
    // Errors raised during the native call are stored as pending instead of crossing the call
    // boundary, and they are rethrown here. Every wrapper in this class makes this check right
    // after its native call, before the result is used or returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, a call to isA reaches that override first, so this method
    // runs only through base.isA. It must then use the explicit native entry: the plain entry
    // dispatches virtually, reaches the registered delegate and would call the override again
    // without end. Example: a subclass whose isA calls base.isA takes the first branch, while a
    // plain instance takes the second.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_isASwigExplicitDomainmodel_PartTransportFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch as isA, with the protocol class passed as its native handle. The reflection
    // lookup in SwigDerivedClassHasMethod is repeated on every call, because nothing caches its
    // result.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_queryXSwigExplicitDomainmodel_PartTransportFeature(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static forwarder that hands the given entity's handle to native code; it reads or changes no
  /// wrapper state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PartTransportFeature createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Native code creates the instance using the model's handle, and the returned pointer is
    // wrapped through GetRXObject. A pending native error is thrown before any wrapper is
    // returned.
    Domainmodel_PartTransportFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartTransportFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PartTransportFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The type conversion itself happens on the native side. What comes back for an object of
    // another type is decided by native code and by GetRXObject, not here.
    Domainmodel_PartTransportFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartTransportFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_TerminalAndTransportDomainTypeEnum getDomainType() {
    // The native value arrives as an int.
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getDomainType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so a value outside the declared enum members comes back
    // unchanged instead of failing. For example, a native 99 is returned as
    // (Domainmodel_TerminalAndTransportDomainTypeEnum)99.
    return (Domainmodel_TerminalAndTransportDomainTypeEnum)ret;
  }

  public void setDomainType(Domainmodel_TerminalAndTransportDomainTypeEnum DomainType) {
    // The enum is passed as its int value, and this wrapper does no range check, so even an
    // undefined enum value is sent on as-is.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_setDomainType(swigCPtr, (int)DomainType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_PartTransportFeatureElementOfSelect ElementOf() {
    // Each call builds a new select wrapper with its constructor, passing true, rather than going
    // through GetRXObject as the object-returning methods above do.
    Domainmodel_PartTransportFeatureElementOfSelect ret = new Domainmodel_PartTransportFeatureElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The this(...) chain runs first: it creates the native object, wraps it with ownership true and
  /// sets swigCPtr. The pending-error check then runs before any connection is made, so a failed
  /// native creation throws before any delegate is registered.
  /// </summary>
  public Domainmodel_PartTransportFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartTransportFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This call needs swigCPtr, so it must follow native creation. Overrides are found through
    // GetType(), which already reports the most derived type while a base constructor is running,
    // so a subclass's overrides are seen here.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTrans = memoryManager.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same override dispatch as isA. The native result is wrapped in a new OdRxValue built with
    // its constructor, with false as the second argument, instead of through GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getAttrSwigExplicitDomainmodel_PartTransportFeature(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch as isA, so a subclass override that calls base.getInstanceType reaches the
    // native implementation, not its own callback.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getInstanceTypeSwigExplicitDomainmodel_PartTransportFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The reflection check uses swigMethodTypes22, the (string, OdRxValue) overload. Overriding
    // only the putAttr overload that takes an explicit attribute therefore leaves this wrapper on
    // the plain entry. The native bool is returned unchanged.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_putAttrSwigExplicitDomainmodel_PartTransportFeature(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only the testAttr(string) overload is checked, through swigMethodTypes18. Overriding
    // testAttr(OdDAI_Attribute) does not switch this wrapper to the explicit entry.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_testAttrSwigExplicitDomainmodel_PartTransportFeature(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch as isA, written as an if/else because there is no result to wrap; the
    // pending-error check runs after either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_unsetAttrSwigExplicitDomainmodel_PartTransportFeature(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works from a raw pointer, so no wrapper instance is needed; the class name string comes
    // straight from native code.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PartTransportFeature createObject() {
    // Overload without a model; the pointer native code returns is wrapped as in the model
    // overload, and a pending error is thrown first.
    Domainmodel_PartTransportFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartTransportFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Callback signatures for the 29 overridable virtual methods, numbered 0 to 28. Number N matches
  /// swigDelegateN, swigMethodTypesN and the Nth check in SwigDirectorConnect. Objects cross the
  /// boundary as IntPtr and names as string, and the SwigDirectorMethod adapters below convert
  /// between these and managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_1();
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartTransportFeature_3();
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_5();
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_7();
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartTransportFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartTransportFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_11();
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_20();
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_21();
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartTransportFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartTransportFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartTransportFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartTransportFeature_28();

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method. The delegates
  /// must live in fields because native code holds them as function pointers, and a delegate
  /// referenced only by a local could be collected while native code might still call it.
  /// </summary>
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_0 swigDelegate0;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_1 swigDelegate1;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_2 swigDelegate2;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_3 swigDelegate3;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_4 swigDelegate4;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_5 swigDelegate5;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_6 swigDelegate6;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_7 swigDelegate7;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_8 swigDelegate8;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_9 swigDelegate9;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_10 swigDelegate10;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_11 swigDelegate11;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_12 swigDelegate12;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_13 swigDelegate13;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_14 swigDelegate14;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_15 swigDelegate15;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_16 swigDelegate16;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_17 swigDelegate17;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_18 swigDelegate18;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_19 swigDelegate19;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_20 swigDelegate20;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_21 swigDelegate21;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_22 swigDelegate22;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_23 swigDelegate23;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_24 swigDelegate24;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_25 swigDelegate25;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_26 swigDelegate26;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_27 swigDelegate27;
  private Domainmodel_PartTransportFeature.SwigDelegateDomainmodel_PartTransportFeature_28 swigDelegate28;
  
  /// <summary>
  /// Registers, in one native call, a callback for each virtual method the runtime type overrides.
  /// Each check looks up one name with one exact parameter list, so overloads are decided
  /// separately. For example, a subclass overriding only isKindOf(string) gets swigDelegate14,
  /// while swigDelegate15 stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartTransportFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartTransportFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartTransportFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartTransportFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartTransportFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartTransportFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartTransportFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartTransportFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartTransportFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartTransportFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartTransportFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartTransportFeature_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartTransportFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartTransportFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartTransportFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartTransportFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartTransportFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartTransportFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartTransportFeature_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartTransportFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartTransportFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartTransportFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartTransportFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartTransportFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartTransportFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartTransportFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartTransportFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartTransportFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartTransportFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed, null ones included, and a delegate's argument position is what ties
    // it to a method. Adding or moving a delegate here without matching the native parameter order
    // shifts every later callback onto the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartTransportFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type using the exact parameter types, public or not,
    // instance only.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A plain Domainmodel_PartTransportFeature
    // therefore gives false for every name, and so does a subclass that leaves a method alone,
    // because the declaring type is then this class or one of its bases. Example: a subclass
    // overriding getAttr(string) makes the lookup with swigMethodTypes17 find its own method, so
    // the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartTransportFeature));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native-to-managed adapters start here. This one wraps the incoming protocol class pointer,
  /// calls the virtual queryX (which lands in the subclass override) and returns the raw handle of
  /// the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor that the override gives back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void callbacks catch everything, so no managed exception unwinds through the native caller;
    // each error is reported through DOMAINMODEL_Globals instead. The catch clauses are tried top
    // to bottom: the OdError kinds pass their error object, and the final Exception clause passes
    // the ToString text of anything else.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The override's result is cast to int, the form the native callback signature returns.
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning callbacks that catch errors use an immediately invoked Func so each catch
    // can end in a throw. After the error is reported to native code, C# still requires every path
    // of the lambda to return or throw, and throw ex satisfies that.
    return ((Func<IntPtr>) (() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Same catch-and-report pattern as SwigDirectorMethodcopyFrom, with the cache pointer wrapped
    // before the override is called.
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the override's cache object; unlike the id callback, this one has
    // no catch.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // Wraps the viewport pointer and follows the catch-and-report pattern of
    // SwigDirectorMethodcopyFrom.
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport pointer is wrapped, and the override's flags go back unchanged as a uint.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model the override reports.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload: the name is passed to the override exactly as received.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The pointer is wrapped as OdDAI_Entity first, so C# overload resolution calls
    // isInstanceOf(OdDAI_Entity), the overload swigMethodTypes13 looked for.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf; the name is passed through unchanged.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity overload: wrapping the pointer as OdDAI_Entity selects the overload matched by
    // swigMethodTypes15.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity that the override gives back.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same immediately invoked Func as the id callback. The handle of the OdRxValue the override
    // returns goes back to native code.
    return ((Func<IntPtr>) (() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Passes the attribute name to the override and returns its bool unchanged.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute pointer with true as the first flag, where the other pointers wrapped in
    // these callbacks use false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // No arguments and no result. The catch-and-report pattern of SwigDirectorMethodcopyFrom keeps
    // any exception from the override on the managed side.
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Same pattern as SwigDirectorMethodsetInverseCounterParts, applied to
    // resetInverseCounterParts.
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped in a new OdRxValue with false, as getAttr does, and the
    // override's bool goes back unchanged.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit attribute overload: the attribute pointer is wrapped with true, and the value
    // pointer as in the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // Follows the catch-and-report pattern of SwigDirectorMethodcopyFrom for the name-based unset.
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Wraps the other instance and casts the override's comparison result to int for the native
    // callback.
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance and reports errors from the override as SwigDirectorMethodcopyFrom
    // does.
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Wraps the other instance and returns the override's bool unchanged; this callback has no
    // catch.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same immediately invoked Func as the id callback, returning the handle of the key collection
    // the override gives back.
    return ((Func<IntPtr>) (() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one overload by its exact types;
  /// index N belongs to check N in SwigDirectorConnect. The arrays are static, so one set serves
  /// every instance, and an empty array matches only the parameterless overload.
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
  /// <summary>
  /// The same (string) list also appears at indices 14, 17, 18 and 24. The method name passed
  /// alongside it, for example isInstanceOf with 12 and getAttr with 17, is what tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// testAttr is looked up with 18 (string) and with 19 (OdDAI_Attribute), so each overload gets
  /// its own delegate.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// putAttr likewise gets two lists, 22 and 23, that differ only in the first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// getDynamicAttributesKeyData takes no parameters, so only its parameterless form is looked up.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
