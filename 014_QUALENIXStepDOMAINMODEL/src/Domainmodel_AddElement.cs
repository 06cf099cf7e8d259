/*
 * Wraps a native Domainmodel_AddElement object in a managed class and lets managed subclasses
 * override its virtual methods so that native code calls back into them. Public methods forward to
 * entry points in DOMAINMODEL_GlobalsPINVOKE using the stored handle, then rethrow any exception
 * the native call left pending. Overridable methods first ask SwigDerivedClassHasMethod whether a
 * subclass overrides them, and if so they use a non-virtual native entry. The parameterless
 * constructor creates an owned native object and runs SwigDirectorConnect, which builds delegates
 * only for overridden methods and registers them with native code. Native code then reaches the
 * private SwigDirectorMethod callbacks, which turn raw pointers into wrappers and forward to the
 * virtual members.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;



/// <summary>
/// Derives from Domainmodel_DeltaChangeActivity. The base class receives an upcast pointer while
/// this class keeps its own, so each level holds the address that matches its own type for the same
/// native object.
/// </summary>
public class Domainmodel_AddElement : Domainmodel_DeltaChangeActivity {
  /// <summary>
  /// Native pointer as seen through this class, paired with this wrapper so the wrapper stays
  /// reachable while a native call uses the handle. It is reset to a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base gets the pointer from the upcast entry point, which can differ from cPtr when
  /// the native type has several bases. No director callbacks are connected here, so overrides on a
  /// wrapper built this way are not registered.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AddElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native entry points receive a null pointer
  /// instead of the managed call failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AddElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at the same time cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed. A second call skips this block and
      // only reaches base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later pass through this method
          // finds nothing to free and the native object is deleted at most once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AddElement(swigCPtr);
        }
        // After the reset, forwarding calls on this wrapper pass a zero handle rather than the
        // address of the deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs under the same lock on every call, including calls where this level had
      // nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor for this native type as an
  /// OdRxClass wrapper.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_desc(), false, true);
    // The native call records an error instead of throwing across the boundary. This check
    // rethrows that pending exception in managed code, and every forwarding method below repeats
    // it right after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its base.isA() call arrives here, and the explicit native entry
  /// runs the native class's own implementation. The virtual entry would route back through the
  /// director to the override and recurse. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_isASwigExplicitDomainmodel_AddElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed by swigMethodTypes0, so only an
  /// override that takes one OdRxClass counts. protocolClass reaches the native side as its raw
  /// handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_queryXSwigExplicitDomainmodel_AddElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It hands the given entity definition to the native side for this class, and no
  /// instance is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance for the given model and wraps the returned pointer. The
  /// parameterless createObject further down reaches a different native entry.
  /// </summary>
  public static Domainmodel_AddElement createObject(OdDAI_Model model) {
    Domainmodel_AddElement ret = Helpers.GetRXObject<Domainmodel_AddElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast entry and wraps the pointer
  /// that comes back.
  /// </summary>
  public static Domainmodel_AddElement cast(OdRxObject pObj) {
    Domainmodel_AddElement ret = Helpers.GetRXObject<Domainmodel_AddElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's array as a raw handle and returns nothing, so any result lands in the
  /// array that the caller supplied.
  /// </summary>
  public void getCurrentDesignObject(OdArray_OdDAI_Select_OdObjectsAllocator CurrentDesignObject) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getCurrentDesignObject(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(CurrentDesignObject).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new OdDAI_SetOfSelect on every call, with false as the
  /// constructor's second argument.
  /// </summary>
  public OdDAI_SetOfSelect currentDesignObject() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_currentDesignObject(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director callbacks. This
  /// is the only constructor that registers overrides with native code.
  /// </summary>
  public Domainmodel_AddElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AddElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only after creation has succeeded, because a pending error throws first. The connect
    // call passes the fresh swigCPtr.
    SwigDirectorConnect();

    // Called after SwigDirectorConnect, once the swigDelegate fields have been assigned.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AddElement>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-virtual pattern, checked against swigMethodTypes17 (one string). The
  /// returned native value is wrapped in a new OdRxValue with false as the second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getAttrSwigExplicitDomainmodel_AddElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit entry is chosen only when a subclass overrides the parameterless getInstanceType,
  /// matched by the empty swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getInstanceTypeSwigExplicitDomainmodel_AddElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses by swigMethodTypes22, so only an override taking (string, OdRxValue) counts. The
  /// overload taking an OdDAI_ExplicitAttribute is detected separately with swigMethodTypes23 in
  /// SwigDirectorConnect.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_putAttrSwigExplicitDomainmodel_AddElement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks only the string overload (swigMethodTypes18). The OdDAI_Attribute overload pairs with
  /// swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_testAttrSwigExplicitDomainmodel_AddElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a void method, so the choice is an if/else rather than a conditional expression, and
  /// the pending check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_unsetAttrSwigExplicitDomainmodel_AddElement(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so a caller can ask for the native class name with
  /// only an address.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. Its result is wrapped the same way as in createObject(model).
  /// </summary>
  public static Domainmodel_AddElement createObject() {
    Domainmodel_AddElement ret = Helpers.GetRXObject<Domainmodel_AddElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the native callback slots, numbered to match swigDelegateN,
  /// swigMethodTypesN and the argument order of director_connect. Objects cross as IntPtr, names as
  /// string, and enum or flag results as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_1();
  public delegate void SwigDelegateDomainmodel_AddElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AddElement_3();
  public delegate bool SwigDelegateDomainmodel_AddElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_5();
  public delegate void SwigDelegateDomainmodel_AddElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_7();
  public delegate void SwigDelegateDomainmodel_AddElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AddElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AddElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_11();
  public delegate bool SwigDelegateDomainmodel_AddElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AddElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AddElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AddElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AddElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AddElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AddElement_20();
  public delegate void SwigDelegateDomainmodel_AddElement_21();
  public delegate bool SwigDelegateDomainmodel_AddElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AddElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AddElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AddElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AddElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AddElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AddElement_28();

  /// <summary>
  /// Each field keeps its delegate reachable for as long as this wrapper lives, because native code
  /// holds only a function pointer to it. A slot stays null when the runtime type does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_AddElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_AddElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_AddElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_AddElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_AddElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_AddElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_AddElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_AddElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_AddElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_AddElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_AddElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_AddElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_AddElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_AddElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_AddElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_AddElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_AddElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_AddElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_AddElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_AddElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_AddElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_AddElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_AddElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_AddElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_AddElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_AddElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_AddElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_AddElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_AddElement_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate for each virtual method that the runtime type overrides and passes all 29
  /// slots, null ones included, to native code in one call. For example, a subclass that overrides
  /// only getAttr(string) gets swigDelegate17 set and 28 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its exact parameter array, so an override with a
    // different signature does not count.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AddElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AddElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AddElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AddElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AddElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AddElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AddElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AddElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AddElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AddElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AddElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AddElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. The separate arrays swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity) let each one be detected and connected on its own, and
    // isKindOf below follows the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AddElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AddElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AddElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AddElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AddElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AddElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AddElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AddElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AddElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AddElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AddElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AddElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AddElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AddElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AddElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AddElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AddElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the native callback order, because each position binds one
    // delegate to one native virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AddElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most derived declaration with exactly these parameter types, public or not, and
  /// reports whether its declaring type is a strict subclass of Domainmodel_AddElement. For a plain
  /// Domainmodel_AddElement, isA is declared on this class, and IsSubclassOf on the class itself is
  /// false. For a subclass that overrides isA, the declaring type is that subclass, so the result
  /// is true. A method declared only in an ancestor also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_AddElement));
  }

  /// <summary>
  /// Called from native code. It wraps the raw pointer, calls the virtual queryX so the override
  /// runs, and returns the result's raw handle. The cast to OdRxObject does not change virtual
  /// dispatch.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(((OdRxObject)this).queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(((OdRxObject)this).isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here so that none unwinds into the native caller. Exceptions of the
  /// three Od error types go to throw_native_OdError whole, and any other exception goes to
  /// throw_native_exception_string as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result is cast to int to fit the native slot's signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The try/catch sits inside a Func lambda that is invoked at once. Each catch ends in throw e
    // because a lambda that returns a value must return or throw on every path.
    return new Func<IntPtr>( () => { try { return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } )();
  }

  /// <summary>
  /// Uses the same exception mapping as copyFrom, with the cache pointer wrapped before setGsNode
  /// is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped and forwarded, and exceptions are handed to the
  /// native-error helpers as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged as uint. Like the other value-returning callbacks
  /// without a lambda, it has no catch blocks.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, obtained through the OdDAI_OdDAIObjectSDAI view of this
  /// object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Second isInstanceOf overload. The entity definition pointer is wrapped before the call, while
  /// the string overload above passes the name straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda form as id, for getAttr. The attribute name arrives
  /// as a managed string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>( () => { try { return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as the first flag to GetRXObject, as does
  /// putAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exceptions from setInverseCounterParts are mapped to the native-error helpers in the same
  /// order as in copyFrom. resetInverseCounterParts below does the same.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls this.putAttr, which dispatches to the override. The value pointer is wrapped in a new
  /// OdRxValue with false as the second argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an explicit attribute definition. It pairs with swigMethodTypes23 and
  /// swigDelegate23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the virtual unsetAttr and maps exceptions as in copyFrom, since the callback
  /// returns nothing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards to copyFromLateImpl, with exceptions mapped as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda form as id, returning the raw handle of the key collection from
  /// getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>( () => { try { return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } )();
  }

  /// <summary>
  /// Parameter lists used to look up overrides, where index N belongs with swigDelegateN. An empty
  /// array matches only the parameterless overload.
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
  /// <summary>
  /// This array has two types, so only putAttr(string, OdRxValue) matches it. putAttr with an
  /// OdDAI_ExplicitAttribute uses index 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
