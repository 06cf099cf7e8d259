/*
 * Wraps a native activity object that carries actual start and end dates as strings, and exposes
 * it to .NET as a subclass of Domainmodel_Activity. Each public member forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point with the stored native handle, then throws any exception
 * the native side left pending. The parameterless constructor creates and owns a native object,
 * then connects director callbacks: for each virtual method that a further-derived .NET class
 * overrides, a delegate is handed to native code so that native calls reach the override. The
 * SwigDirectorMethod* callbacks wrap incoming native pointers, call the virtual method, and turn
 * results and exceptions back into native form. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own handle in swigCPtr apart from the base class, because the base is built from an
/// upcast pointer; every native call declared in this class passes swigCPtr.
/// </summary>
public class Domainmodel_ActualActivity : Domainmodel_Activity {
  /// <summary>
  /// Wrapping constructor: the base gets the pointer converted by
  /// Domainmodel_ActualActivity_SWIGUpcast, while this class stores cPtr unchanged, so base-class
  /// calls and calls here may use different addresses for the same object. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ActualActivity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it works on null: a null wrapper becomes a HandleRef holding IntPtr.Zero, so a
  /// native entry point receives a zero pointer instead of the call throwing in .NET.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ActualActivity obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both delete the native object. The
  /// owner flag is cleared before delete_Domainmodel_ActualActivity is called, and the handle is
  /// then reset to zero, so a repeated call finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only forgets its handle here; the native object is
        // left alive for its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ActualActivity(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so the base class releases its own state on
      // every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class's static desc with one returning this type's class descriptor; being
  /// static, it is chosen by the compile-time type, not by the instance.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_desc(), false, true);
    // The native call reports failure by leaving an exception pending; this check throws it so the
    // caller never receives ret from a failed call. The same check follows every native call in
    // this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a further-derived class overrides isA, the SwigExplicit entry runs this type's own native
  /// implementation instead of dispatching back through the director to the override, which would
  /// recurse when the override calls base.isA().
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_isASwigExplicitDomainmodel_ActualActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, using swigMethodTypes0 so that only an override taking exactly one
  /// OdRxClass counts.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_queryXSwigExplicitDomainmodel_ActualActivity(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it works on an entity definition rather than on an instance, so no swigCPtr is
  /// involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Unlike desc, isA and queryX, the wrapper is
  /// fetched with GetRXObject's second argument set to true, as in cast and in the parameterless
  /// createObject.
  /// </summary>
  public static Domainmodel_ActualActivity createObject(OdDAI_Model model) {
    Domainmodel_ActualActivity ret = (Domainmodel_ActualActivity)Helpers.GetRXObject<Domainmodel_ActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base cast: passes pObj's pointer to the native cast and wraps the result as this
  /// type, with the same GetRXObject flags as createObject.
  /// </summary>
  public static new Domainmodel_ActualActivity cast(OdRxObject pObj) {
    Domainmodel_ActualActivity ret = (Domainmodel_ActualActivity)Helpers.GetRXObject<Domainmodel_ActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dates travel as plain strings in both directions; this wrapper does no parsing or format check
  /// and returns the text the native side holds.
  /// </summary>
  public string getActualEndDate() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getActualEndDate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes straight to native code; a rejection shows up only as the pending exception
  /// thrown by the check that follows.
  /// </summary>
  public void setActualEndDate(string ActualEndDate) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_setActualEndDate(swigCPtr, ActualEndDate);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getActualEndDate for the start date; the two values are stored separately, and nothing
  /// here compares them.
  /// </summary>
  public string getActualStartDate() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getActualStartDate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pass-through as setActualEndDate, for the start date.
  /// </summary>
  public void setActualStartDate(string ActualStartDate) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_setActualStartDate(swigCPtr, ActualStartDate);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The order matters: the chained constructor
  /// sets swigCPtr first, the pending check stops before callbacks are wired to a failed object,
  /// and only then does SwigDirectorConnect hand delegates to the native object.
  /// DelegateHolder.OnHoldSwigDirectorDelegates then receives this instance, and the current
  /// transaction is fetched from MemoryManager with its result discarded.
  /// </summary>
  public Domainmodel_ActualActivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ActualActivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The override test uses swigMethodTypes17, the single-string signature, so a subclass getAttr
  /// with other parameters does not switch to the explicit entry.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // As in the other overrides, a pending native exception is thrown instead of returning the
    // value. The value is wrapped with memory ownership false, so disposing it does not free
    // the native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getAttrSwigExplicitDomainmodel_ActualActivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, using the explicit entry
  /// when a subclass overrides the parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = (OdDAI_Entity)Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getInstanceTypeSwigExplicitDomainmodel_ActualActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the name-based putAttr (swigMethodTypes22) is wrapped here; a subclass override of the
  /// OdDAI_ExplicitAttribute overload is still reached from native code through director slot 23.
  /// The bool result comes straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_putAttrSwigExplicitDomainmodel_ActualActivity(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set, as native code answers it; the override test uses
  /// the string-only signature in swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_testAttrSwigExplicitDomainmodel_ActualActivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the method is void, the override test selects which native call to make rather than
  /// which result to keep; the pending check after the if/else covers both branches.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_unsetAttrSwigExplicitDomainmodel_ActualActivity(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: asks native code for the class name behind any raw pointer, without
  /// wrapping the pointer first.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model, mapped to the second native createObject variant; the overload that
  /// takes a model maps to the first.
  /// </summary>
  public static Domainmodel_ActualActivity createObject() {
    Domainmodel_ActualActivity ret = (Domainmodel_ActualActivity)Helpers.GetRXObject<Domainmodel_ActualActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native handle as this class sees it; set by the wrapping constructor and reset to zero only by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
	private object locker = new object();
	/*
	 * avoid destroying delegates until the destructor is called
	 */
#pragma warning disable 169
	private SwigDelegateDomainmodel_ActualActivity_0 swigDelegate0;
	/// <summary>
	/// swigDelegateN pairs with swigMethodTypesN and SwigDelegateDomainmodel_ActualActivity_N. Each
	/// slot stays null unless SwigDirectorConnect finds an override, and a non-null one must stay
	/// referenced from this object while native code may call it, because the garbage collector
	/// does not see native references.
	/// </summary>
	private SwigDelegateDomainmodel_ActualActivity_1 swigDelegate1;
	private SwigDelegateDomainmodel_ActualActivity_2 swigDelegate2;
	private SwigDelegateDomainmodel_ActualActivity_3 swigDelegate3;
	private SwigDelegateDomainmodel_ActualActivity_4 swigDelegate4;
	private SwigDelegateDomainmodel_ActualActivity_5 swigDelegate5;
	private SwigDelegateDomainmodel_ActualActivity_6 swigDelegate6;
	private SwigDelegateDomainmodel_ActualActivity_7 swigDelegate7;
	private SwigDelegateDomainmodel_ActualActivity_8 swigDelegate8;
	private SwigDelegateDomainmodel_ActualActivity_9 swigDelegate9;
	private SwigDelegateDomainmodel_ActualActivity_10 swigDelegate10;
	private SwigDelegateDomainmodel_ActualActivity_11 swigDelegate11;
	private SwigDelegateDomainmodel_ActualActivity_12 swigDelegate12;
	private SwigDelegateDomainmodel_ActualActivity_13 swigDelegate13;
	private SwigDelegateDomainmodel_ActualActivity_14 swigDelegate14;
	private SwigDelegateDomainmodel_ActualActivity_15 swigDelegate15;
	private SwigDelegateDomainmodel_ActualActivity_16 swigDelegate16;
	private SwigDelegateDomainmodel_ActualActivity_17 swigDelegate17;
	private SwigDelegateDomainmodel_ActualActivity_18 swigDelegate18;
	private SwigDelegateDomainmodel_ActualActivity_19 swigDelegate19;
	private SwigDelegateDomainmodel_ActualActivity_20 swigDelegate20;
	private SwigDelegateDomainmodel_ActualActivity_21 swigDelegate21;
	private SwigDelegateDomainmodel_ActualActivity_22 swigDelegate22;
	private SwigDelegateDomainmodel_ActualActivity_23 swigDelegate23;
	private SwigDelegateDomainmodel_ActualActivity_24 swigDelegate24;
	private SwigDelegateDomainmodel_ActualActivity_25 swigDelegate25;
	private SwigDelegateDomainmodel_ActualActivity_26 swigDelegate26;
	private SwigDelegateDomainmodel_ActualActivity_27 swigDelegate27;
	private SwigDelegateDomainmodel_ActualActivity_28 swigDelegate28;
#pragma warning restore 169
  /// <summary>
  /// Runs the override test 29 times, once per virtual slot, and creates a delegate only where a
  /// further-derived class declares the method. For a plain Domainmodel_ActualActivity every test
  /// fails, so all 29 arguments to director_connect are null. Four method names get two checks
  /// each, told apart by their parameter arrays: isInstanceOf (12, 13), isKindOf (14, 15), testAttr
  /// (18, 19) and putAttr (22, 23).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ActualActivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ActualActivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ActualActivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ActualActivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ActualActivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ActualActivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ActualActivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ActualActivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ActualActivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ActualActivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ActualActivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ActualActivity_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ActualActivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ActualActivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ActualActivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ActualActivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ActualActivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ActualActivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ActualActivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ActualActivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ActualActivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ActualActivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ActualActivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ActualActivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ActualActivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ActualActivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ActualActivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ActualActivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ActualActivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so slot N here must stay the callback for native slot
    // N; reordering the arguments would connect callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActualActivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, and
  /// returns whether its declaring type is a strict subclass of Domainmodel_ActualActivity.
  /// Example: for Foo : Domainmodel_ActualActivity overriding isA(), GetMethod returns Foo.isA, and
  /// Foo.IsSubclassOf(Domainmodel_ActualActivity) is true. Without the override, DeclaringType is
  /// Domainmodel_ActualActivity itself, and IsSubclassOf returns false for a type compared with
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ActualActivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX: the incoming pointer is wrapped with GetRXObject flags
  /// false, false, the virtual queryX runs so that the override is reached, and the raw handle of
  /// the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Same shape as the queryX callback with no arguments: runs the override of isA and returns the
  /// descriptor's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch whatever the override throws and hand it to DOMAINMODEL_Globals instead
  /// of letting a managed exception unwind into native frames. The clauses are tried top to bottom;
  /// any exception not matched by the first three reaches the last one and is passed only as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not bypass virtual dispatch, so the subclass override still
  /// runs; the enum result is sent as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func because a value must be returned: each catch clause
  /// hands the exception to DOMAINMODEL_Globals and then rethrows, and that throw lets every path
  /// of the lambda end without a return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return (new System.Func<System.IntPtr>(() => { 
try {
        HandleRef ret = OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).id());
        return ret.Handle;

} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}


      }))();
  }

  /// <summary>
  /// Same catch chain as copyFrom; pGsNode is wrapped with flags false, false before the override
  /// sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Runs the override through the OdGiDrawable cast and returns the cache's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).gsNode()).Handle;
  }

  /// <summary>
  /// Same catch chain as copyFrom, around a call to the override with the wrapped viewport-draw
  /// object.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The flags are passed back as a raw uint; this wrapper does not interpret them.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless counterpart of the callback above, also returning raw uint flags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the SDAI-side method, and dispatch still reaches any
  /// override; the model's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf comes in two overloads: by entity name string (slot 12) and by OdDAI_Entity
  /// definition pointer (slot 13), which is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same two-overload split as isInstanceOf, in slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback; native code receives the handle of the
  /// OdRxValue returned by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new System.Func<System.IntPtr>(() => { 
try {
        HandleRef ret = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
        return ret.Handle;

} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}


      }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one wraps the OdDAI_Attribute with GetRXObject's second flag set
  /// to true, as putAttr__SWIG_1 does for the explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method directly on this object, inside the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
      setInverseCounterParts();
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the identical catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
try {
      resetInverseCounterParts();
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as the second argument,
  /// matching how getAttr wraps its result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr so that the override runs; its exceptions pass through the same
  /// catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
try {
      unsetAttr(explicitAttrName);
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The other instance is wrapped with flags false, false, and the comparison result is cast to
  /// int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch chain as copyFrom around the late-bound copy from the wrapped other instance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the override's bool unchanged after wrapping the other instance with flags false,
  /// false.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback; returns the raw handle of the key collection
  /// produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new System.Func<System.IntPtr>(() => { 
try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;

} catch (OdEdEmptyInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdEdOtherInput ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (OdError ex) {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
} catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}


      }))();
  }

  /// <summary>
  /// Parameter type lists for the override test, indexed like the delegate slots; an empty array
  /// matches only a parameterless overload. GetMethod needs the exact types, so each array must
  /// match the signature of its method.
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
  /// Callback signatures used by native code: managed objects cross as IntPtr and are wrapped or
  /// unwrapped by the SwigDirectorMethod* bodies, while strings and scalars cross directly.
  /// SwigDirectorConnect builds slot N only from the callback it pairs with swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_1();
  public delegate void SwigDelegateDomainmodel_ActualActivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ActualActivity_3();
  public delegate bool SwigDelegateDomainmodel_ActualActivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_5();
  public delegate void SwigDelegateDomainmodel_ActualActivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_7();
  public delegate void SwigDelegateDomainmodel_ActualActivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ActualActivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ActualActivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_11();
  public delegate bool SwigDelegateDomainmodel_ActualActivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ActualActivity_20();
  public delegate void SwigDelegateDomainmodel_ActualActivity_21();
  public delegate bool SwigDelegateDomainmodel_ActualActivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ActualActivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ActualActivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ActualActivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ActualActivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ActualActivity_28();
}

}
