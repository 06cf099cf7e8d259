/*
 * Wraps a native precision-qualifier instance, held as swigCPtr, so managed code can create, cast,
 * read and write it, and lets a managed subclass override its native virtual methods. Each call
 * passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the
 * native side left in SWIGPendingException. Overridable wrappers pick a SwigExplicit entry point
 * when SwigDerivedClassHasMethod finds an override in a subclass. The parameterless constructor
 * calls SwigDirectorConnect, which hands native code one delegate per overridden method. The
 * SwigDirectorMethod callbacks turn native pointers into wrappers, call the virtual method, and
 * return handles or report exceptions natively.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PrecisionQualifier : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class's own type; the base class is given the upcast
  /// pointer separately. Dispose sets it to a zero handle, after which every instance method here
  /// passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures for the native virtual methods a subclass may override. Index N lines up
  /// with field swigDelegateN, array swigMethodTypesN and one SwigDirectorMethod callback. Native
  /// objects cross as IntPtr, enums as int and flags as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_1();
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PrecisionQualifier_3();
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_4();
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_5();
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_7();
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PrecisionQualifier_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PrecisionQualifier_10();
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_11();
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_16();
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_20();
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_21();
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PrecisionQualifier_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PrecisionQualifier_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PrecisionQualifier_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PrecisionQualifier_28();
  /// <summary>
  /// Each stays null unless SwigDirectorConnect finds a subclass override with the matching
  /// signature; null entries are still passed to native code, so only overridden methods get a
  /// managed callback.
  /// </summary>
  SwigDelegateDomainmodel_PrecisionQualifier_0 swigDelegate0 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_1 swigDelegate1 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_2 swigDelegate2 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_3 swigDelegate3 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_4 swigDelegate4 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_5 swigDelegate5 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_6 swigDelegate6 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_7 swigDelegate7 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_8 swigDelegate8 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_9 swigDelegate9 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_10 swigDelegate10 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_11 swigDelegate11 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_12 swigDelegate12 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_13 swigDelegate13 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_14 swigDelegate14 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_15 swigDelegate15 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_16 swigDelegate16 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_17 swigDelegate17 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_18 swigDelegate18 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_19 swigDelegate19 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_20 swigDelegate20 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_21 swigDelegate21 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_22 swigDelegate22 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_23 swigDelegate23 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_24 swigDelegate24 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_25 swigDelegate25 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_26 swigDelegate26 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_27 swigDelegate27 = null;
  SwigDelegateDomainmodel_PrecisionQualifier_28 swigDelegate28 = null;

  private object locker = new object();

  /// <summary>
  /// The base class is built on the pointer after Domainmodel_PrecisionQualifier_SWIGUpcast
  /// converts it to the base native type, while swigCPtr keeps the original cPtr; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PrecisionQualifier(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native entry point yields a null
  /// native pointer instead of a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PrecisionQualifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads cannot both see a nonzero handle and delete the same
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; swigCMemOwn is cleared before the delete call, so a
        // repeated Dispose cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PrecisionQualifier(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, still inside the same lock, so the base class gets its
      // own disposal step only after this handle is cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor; it needs no instance or pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_desc(), false, true);
    // Native code records any failure during the call in SWIGPendingException; this check,
    // repeated after every native call in the class, turns it into a managed exception, and the
    // already-computed ret is dropped.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod picks the entry point: the SwigExplicit call when a subclass
  /// declares isA with no parameters, otherwise the plain isA call. The same choice, keyed by the
  /// matching swigMethodTypes array, recurs in queryX, getAttr, getInstanceType, putAttr, testAttr
  /// and unsetAttr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_isASwigExplicitDomainmodel_PrecisionQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes0, so only a subclass queryX taking exactly one
  /// OdRxClass switches to the explicit entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_queryXSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards only the entity's handle with no instance pointer, so it can be called
  /// without any Domainmodel_PrecisionQualifier existing.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the native createObject__SWIG_0 overload, which takes the model handle; the parameterless
  /// createObject below calls __SWIG_1. Both pass true as the first GetRXObject flag, as cast does,
  /// whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_PrecisionQualifier createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PrecisionQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PrecisionQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion from any OdRxObject wrapper through the native cast entry point; only the
  /// incoming wrapper's handle is passed.
  /// </summary>
  public static Domainmodel_PrecisionQualifier cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PrecisionQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PrecisionQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh OdDAIObjectId wrapper on every call, with the ownership flag false, following
  /// the same convention the getAttr comment describes for OdRxValue.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getSameAs() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getSameAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of SameAs crosses to native code; the managed wrapper passed in is not kept by
  /// this object.
  /// </summary>
  public void setSameAs(QUALENIX.Sdai.sdai.OdDAIObjectId SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_setSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(SameAs));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int goes through unchanged; neither this getter nor setSignificantDigits checks the range
  /// on the managed side.
  /// </summary>
  public int getSignificantDigits() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getSignificantDigits(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSignificantDigits(int SignificantDigits) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_setSignificantDigits(swigCPtr, SignificantDigits);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, checks for a pending native error before
  /// any callbacks are wired, then connects the director delegates and registers this instance with
  /// DelegateHolder.
  /// </summary>
  public Domainmodel_PrecisionQualifier() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PrecisionQualifier(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the chained constructor, because SwigDirectorConnect passes swigCPtr, which
    // that constructor sets, to native code.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect so the swigDelegate fields are already filled when the
    // instance is handed over.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgmr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtr = mgmr.GetCurrentTransaction();
  }

  /// <summary>
  /// Looks the attribute up by name; the override check uses swigMethodTypes17, a single string
  /// parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without taking ownership, because the second argument is
    // false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getAttrSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity type wrapper; a subclass getInstanceType with no parameters switches this
  /// call to the explicit entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getInstanceTypeSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only overrides with the (string, OdRxValue) signature in swigMethodTypes22 affect this path;
  /// an override of the OdDAI_ExplicitAttribute overload is connected separately as swigDelegate23.
  /// The bool comes straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_putAttrSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes18, so only a string overload of testAttr in a subclass
  /// changes which entry point is called.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_testAttrSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName)
  {
      // Same explicit-versus-plain choice as the returning wrappers, written as if/else because
      // there is no result to assign; the pending check after it covers both branches.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_unsetAttrSwigExplicitDomainmodel_PrecisionQualifier(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_unsetAttr(swigCPtr, explicitAttrName);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can ask for the native object's runtime class
  /// name before any managed wrapper is built for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload mapped to createObject__SWIG_1; no model handle is passed.
  /// </summary>
  public static Domainmodel_PrecisionQualifier createObject() {
    Domainmodel_PrecisionQualifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PrecisionQualifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods that a subclass overrides, then registers all 29 slots with
  /// native code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PrecisionQualifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PrecisionQualifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PrecisionQualifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PrecisionQualifier_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PrecisionQualifier_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PrecisionQualifier_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PrecisionQualifier_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PrecisionQualifier_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PrecisionQualifier_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PrecisionQualifier_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PrecisionQualifier_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PrecisionQualifier_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different
    // swigMethodTypes arrays, so overriding only the string overload fills only the first of the
    // two slots.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PrecisionQualifier_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PrecisionQualifier_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PrecisionQualifier_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PrecisionQualifier_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PrecisionQualifier_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PrecisionQualifier_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PrecisionQualifier_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PrecisionQualifier_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PrecisionQualifier_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PrecisionQualifier_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PrecisionQualifier_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PrecisionQualifier_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PrecisionQualifier_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PrecisionQualifier_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PrecisionQualifier_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PrecisionQualifier_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PrecisionQualifier_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are matched by position: swigDelegate0 through swigDelegate28 must stay in this
    // order; a null argument means no managed callback is supplied for that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PrecisionQualifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Resolves the method on the runtime type by exact parameter types, public or not, and reports
  /// whether its declaring type is a proper subclass of this class. Example: for class Sub :
  /// Domainmodel_PrecisionQualifier overriding isA, GetMethod returns Sub.isA, DeclaringType is Sub
  /// and the result is true; on a plain instance DeclaringType is Domainmodel_PrecisionQualifier,
  /// and IsSubclassOf of a type with itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The methodTypes array selects one overload by exact parameter types, which is why each
    // overloaded name has its own array.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared only in a base class of this type also yields false, because a base class
    // is not a subclass of Domainmodel_PrecisionQualifier.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PrecisionQualifier));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed path for queryX: the raw pointer becomes an OdRxClass wrapper with both
  /// flags false, the virtual queryX call reaches the subclass override, and the handle of its
  /// result goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = this.isA();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything and report it natively. OdEdEmptyInput and OdEdOtherInput are
  /// tried before the general OdError, each sent through throw_native_OdError, and any other
  /// exception is sent as its ToString text through throw_native_exception_string. Nothing is
  /// rethrown on the managed side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate carries it as int; this callback has no
  /// try/catch, unlike the void callbacks.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Uses the same catch mapping as copyFrom, inside an immediately invoked Func&lt;IntPtr&gt;.
  /// Each catch ends in a throw after the native report, because a value-returning lambda must
  /// return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid()
  {
  return new System.Func<IntPtr>(() =>
    {
      try 
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = this.id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch(System.Exception ex)
       {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }) ();
  }

  /// <summary>
  /// Wraps the native cache pointer with both flags false, as the other argument-taking callbacks
  /// do, then applies the void-callback catch mapping.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever gsNode yields; there is no catch block, so exceptions from the
  /// override are not mapped here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = this.gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Flags pass through as uint unchanged; the viewport pointer is wrapped with both flags false
  /// before the call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    QUALENIX.Sdai.sdai.OdDAI_Model ret = this.owningModel();
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Both isInstanceOf callbacks call the same virtual name; C# overload resolution picks the
  /// string or OdDAI_Entity form from the argument type, and isKindOf below works the same way.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = this.getInstanceType();
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as SwigDirectorMethodid; this.getAttr resolves to the subclass
  /// override, because the delegate exists only when one was found.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName)
  {
  return new System.Func<IntPtr>(() =>
    {
      try 
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = this.getAttr(attrName);
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch(System.Exception ex)
       {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }) ();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, the attribute pointer is wrapped with true as the first GetRXObject
  /// flag, as in SwigDirectorMethodputAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments; their errors follow the
  /// void-callback mapping.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the managed OdRxValue does not take
  /// over the native value passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is an enum, cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Both copy callbacks wrap the other instance with both flags false; the late one reports errors
  /// natively, while copyFromEarlyImpl below returns its bool with no catch.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) {
      DOMAINMODEL_Globals.throw_native_OdError(odException);
    } catch(System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern; returns the handle of the key collection that
  /// getDynamicAttributesKeyData produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
  {
  return new System.Func<IntPtr>(() =>
    {
      try 
      {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = this.getDynamicAttributesKeyData();
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odException)
       {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odException) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(odException);
        throw odException;
      }
      catch(System.Exception ex)
       {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }) ();
  }

  // Fields for holding method arrays to map to director methods
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload. Array N feeds the
  /// override check for delegate N, and for the wrapper method of the same name where one exists.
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
  /// Arrays 12 and 13, 14 and 15, 18 and 19, and 22 and 23 tell apart overloads of one name by
  /// parameter type.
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
}

}
