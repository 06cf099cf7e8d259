/*
 * Wraps a native Domainmodel_OccurrenceShapeElement object in a managed class. Each instance holds
 * a pointer to the native object and forwards calls to entry points in DOMAINMODEL_GlobalsPINVOKE.
 * Right after each call it turns any error the native side left pending into a managed exception.
 * Calls also run the other way: the default constructor registers managed callbacks with the
 * native object, so native code that invokes an overridable member reaches a C# override in a
 * subclass. One reflection check per member decides whether a subclass overrides it, and that
 * check picks both the native entry a managed call uses and which callbacks get registered. Native
 * memory is released in Dispose only while the wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer to the native object besides the upcast one handed to the base class, so
/// calls specific to this type receive the pointer exactly as it was passed to the constructor.
/// </summary>
public class Domainmodel_OccurrenceShapeElement : Domainmodel_ShapeElement {
  /// <summary>
  /// Becomes a zero handle after Dispose. Because it is a HandleRef, this wrapper stays reachable
  /// until any P/Invoke call that receives the handle has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback field n stays null unless a subclass overrides the member matching swigMethodTypes n.
  /// A field that is set keeps its delegate alive for as long as this object lives. This matters
  /// because native code holds only a function pointer to the delegate, and the garbage collector
  /// would otherwise be free to reclaim it.
  /// </summary>
  private SwigDelegateDomainmodel_OccurrenceShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_OccurrenceShapeElement_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer, and cMemoryOwn says whether this wrapper is responsible for
  /// deleting it. The base receives the pointer converted by the upcast entry, while swigCPtr keeps
  /// the pointer as passed. The attribute hides the constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing. Instance members of this class read swigCPtr directly rather than going
  /// through here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both reach the
  /// native delete. The ownership flag is cleared before the delete, and the handle is zeroed
  /// afterwards whether or not it was owned. A second call therefore skips the native part and only
  /// repeats base.Dispose. A non-owning wrapper never deletes the native object; it only forgets
  /// the pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no instance is needed to get the OdRxClass for this type. Like every native call in
  /// this class, it checks the pending-exception slot right after the native return and throws what
  /// was stored there. A native failure therefore surfaces as a managed exception at this call
  /// site, not later.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries: the SwigExplicit entry if a subclass overrides isA,
  /// otherwise the plain one. A subclass override that calls base.isA() lands here with the
  /// override present, so it takes the explicit entry. The same choice, keyed on the matching
  /// swigMethodTypes array, repeats in queryX, getAttr, getInstanceType, putAttr, testAttr and
  /// unsetAttr.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_isASwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass may be null; OdRxClass.getCPtr then sends a zero pointer. The override check
  /// uses swigMethodTypes0, the single OdRxClass parameter.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_queryXSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new and static, so it hides rather than overrides. Which initEntity runs is fixed by
  /// the class named at the call site, not by any object's runtime type.
  /// </summary>
  new public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance through the first native factory overload, for the given model. Unlike
  /// desc, isA and queryX, it passes true as the second argument to GetRXObject.
  /// </summary>
  public static Domainmodel_OccurrenceShapeElement createObject(OdDAI_Model model) {
    Domainmodel_OccurrenceShapeElement ret = Helpers.GetRXObject<Domainmodel_OccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pObj's pointer (zero when pObj is null) to the native cast entry and wraps whatever
  /// pointer comes back, with the same flags as createObject.
  /// </summary>
  new public static Domainmodel_OccurrenceShapeElement cast(OdRxObject pObj) {
    Domainmodel_OccurrenceShapeElement ret = Helpers.GetRXObject<Domainmodel_OccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the pointer returned by native code, passing true
  /// as its second constructor argument. Nothing is cached, so two calls give two distinct wrapper
  /// objects.
  /// </summary>
  public Domainmodel_OccurrenceShapeElementDefinitionSelect Definition() {
    Domainmodel_OccurrenceShapeElementDefinitionSelect ret = new Domainmodel_OccurrenceShapeElementDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Definition: a fresh select wrapper per call, with nothing stored on this
  /// object.
  /// </summary>
  public Domainmodel_OccurrenceShapeElementElementOfSelect ElementOf() {
    Domainmodel_OccurrenceShapeElementElementOfSelect ret = new Domainmodel_OccurrenceShapeElementElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with true, so the new native object belongs to this wrapper
  /// and Dispose deletes it. The order matters in two ways. First, the pending-exception check runs
  /// first, so a failed native construction throws before any callback is registered. Second,
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set. The value
  /// returned by GetCurrentTransaction is not kept.
  /// </summary>
  public Domainmodel_OccurrenceShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // For an instance of this exact class no override exists, so every delegate stays null and
    // native code receives nulls in all 29 slots.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native value is wrapped in a new OdRxValue with false as its second argument, the same as
  /// SwigDirectorMethodputAttr uses for values arriving from native code.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue prop = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_getAttrSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return prop;
  }

  /// <summary>
  /// Same override check as isA, keyed on swigMethodTypes16, the parameterless signature.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_getInstanceTypeSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check uses swigMethodTypes22, the (string, OdRxValue) signature. An override of only the
  /// OdDAI_ExplicitAttribute overload therefore does not switch this call to the explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_putAttrSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string signature, swigMethodTypes18; an override taking OdDAI_Attribute leaves
  /// this choice unchanged.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_testAttrSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same choice: exactly one of the two native entries runs, then the pending
  /// check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_unsetAttrSwigExplicitDomainmodel_OccurrenceShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so no wrapper is needed to call it. Being protected, it is
  /// reachable only from this class and its subclasses.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
	String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload mapped to the second native factory, __SWIG_1. It hides a base member
  /// with the same signature.
  /// </summary>
  new public static Domainmodel_OccurrenceShapeElement createObject() {
    Domainmodel_OccurrenceShapeElement ret = Helpers.GetRXObject<Domainmodel_OccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each overridable member a subclass overrides, leaves the rest null, then
  /// hands all 29 slots to native code in one call. Index n of the delegate field, delegate type
  /// and swigMethodTypes array always refers to the same member. Example: a subclass that overrides
  /// only isKindOf(string) gets swigDelegate14 set and swigDelegate15 null, so only the string
  /// overload has a callback.
  /// </summary>
  private void SwigDirectorConnect() {
	if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
	  swigDelegate0 = new SwigDelegateDomainmodel_OccurrenceShapeElement_0(SwigDirectorMethodqueryX);
	if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
	  swigDelegate1 = new SwigDelegateDomainmodel_OccurrenceShapeElement_1(SwigDirectorMethodisA);
	if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
	  swigDelegate2 = new SwigDelegateDomainmodel_OccurrenceShapeElement_2(SwigDirectorMethodcopyFrom);
	if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
	  swigDelegate3 = new SwigDelegateDomainmodel_OccurrenceShapeElement_3(SwigDirectorMethoddrawableType);
	if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
	  swigDelegate4 = new SwigDelegateDomainmodel_OccurrenceShapeElement_4(SwigDirectorMethodisPersistent);
	if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
	  swigDelegate5 = new SwigDelegateDomainmodel_OccurrenceShapeElement_5(SwigDirectorMethodid);
	if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
	  swigDelegate6 = new SwigDelegateDomainmodel_OccurrenceShapeElement_6(SwigDirectorMethodsetGsNode);
	if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
	  swigDelegate7 = new SwigDelegateDomainmodel_OccurrenceShapeElement_7(SwigDirectorMethodgsNode);
	if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
	  swigDelegate8 = new SwigDelegateDomainmodel_OccurrenceShapeElement_8(SwigDirectorMethodsubViewportDraw);
	if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
	  swigDelegate9 = new SwigDelegateDomainmodel_OccurrenceShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
	if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
	  swigDelegate10 = new SwigDelegateDomainmodel_OccurrenceShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
	if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
	  swigDelegate11 = new SwigDelegateDomainmodel_OccurrenceShapeElement_11(SwigDirectorMethodowningModel);
	// isInstanceOf, isKindOf, testAttr and putAttr each occupy two slots. The type arrays tell the
	// overloads apart, so each overload is detected and connected on its own.
	if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
	  swigDelegate12 = new SwigDelegateDomainmodel_OccurrenceShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
	if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
	  swigDelegate13 = new SwigDelegateDomainmodel_OccurrenceShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
	if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
	  swigDelegate14 = new SwigDelegateDomainmodel_OccurrenceShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
	if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
	  swigDelegate15 = new SwigDelegateDomainmodel_OccurrenceShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
	if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
	  swigDelegate16 = new SwigDelegateDomainmodel_OccurrenceShapeElement_16(SwigDirectorMethodgetInstanceType);
	if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
	  swigDelegate17 = new SwigDelegateDomainmodel_OccurrenceShapeElement_17(SwigDirectorMethodgetAttr);
	if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
	  swigDelegate18 = new SwigDelegateDomainmodel_OccurrenceShapeElement_18(SwigDirectorMethodtestAttr);
	if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
	  swigDelegate19 = new SwigDelegateDomainmodel_OccurrenceShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
	if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
	  swigDelegate20 = new SwigDelegateDomainmodel_OccurrenceShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
	if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
	  swigDelegate21 = new SwigDelegateDomainmodel_OccurrenceShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
	if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
	  swigDelegate22 = new SwigDelegateDomainmodel_OccurrenceShapeElement_22(SwigDirectorMethodputAttr);
	if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
	  swigDelegate23 = new SwigDelegateDomainmodel_OccurrenceShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
	if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
	  swigDelegate24 = new SwigDelegateDomainmodel_OccurrenceShapeElement_24(SwigDirectorMethodunsetAttr);
	if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
	  swigDelegate25 =
	    new SwigDelegateDomainmodel_OccurrenceShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
	if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
	  swigDelegate26 =
	    new SwigDelegateDomainmodel_OccurrenceShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
	if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
	  swigDelegate27 =
	    new SwigDelegateDomainmodel_OccurrenceShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
	if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
	  swigDelegate28 =
	    new SwigDelegateDomainmodel_OccurrenceShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so their order must match the native connect entry.
    // Reordering the arguments would route one member's callback into another member's slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member on the runtime type by name and exact parameter types, public or not, and
  /// reports whether it is declared in a strict subclass of this class. IsSubclassOf is false for
  /// the type itself, so for a plain instance every check returns false. For a class Sub deriving
  /// from this one that overrides isA, GetMethod returns Sub.isA and the result is true. The name
  /// and type list must match a method the type has, because the result is used directly. The
  /// lookup runs on every forwarding call, not just at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrenceShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer and calls the overridable queryX, so
  /// the subclass override runs, then returns the raw handle of the result; a null result gives a
  /// zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that the override produces; a null result becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch exceptions and hand them to the throw_native helpers
  /// instead of letting them leave through the native frame. The three Od error types go to
  /// throw_native_OdError; anything else is passed as its ToString text. The System.Exception catch
  /// must stay last, because C# rejects a catch placed after one for its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	try {
	  this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The enum result is cast to int to match the int return of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast picks the member as declared on OdGiDrawable; the drawable callbacks around it use
  /// the same cast.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func&lt;IntPtr&gt;. After forwarding the error,
  /// each catch still rethrows, because every path of the lambda must either return a value or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
          try {
          HandleRef _ret_converted = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return _ret_converted.Handle;
          } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom, around the OdGiDrawable setter.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
	try {
	  ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// A null cache from the override maps to a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this.subViewportDraw directly, not through the OdGiDrawable cast that the neighbouring
  /// callbacks use.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
	try {
	  this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The uint flags from the override go back to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view of this object; a null model becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload in slot 12; the entity-based overload below is slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Name-based overload in slot 14; the entity-based one below takes slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Native calls into this slot run the override. If that override then calls the base
  /// getInstanceType, the forwarding method above sees the override and uses the explicit native
  /// entry.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as the id callback: the override's OdRxValue is reduced to its handle, and
  /// failures are forwarded and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
          try {
          HandleRef _ret_converted = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return _ret_converted.Handle;
          } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as GetRXObject's second argument, where most callbacks pass false; putAttr__SWIG_1
  /// does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Takes no arguments and returns no result; only the exception forwarding is added around the
  /// call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
	try {
	  setInverseCounterParts();
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Mirror of the callback above, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
	try {
	  resetInverseCounterParts();
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Calls the overridable putAttr with a new OdRxValue around the native value, using false as its
  /// second argument. It returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr slot: the attribute pointer is wrapped as OdDAI_ExplicitAttribute before the
  /// same call is made.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same forwarding as the other void callbacks, so a failing override reaches the throw_native
  /// helpers instead of the native caller's frame.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
	try {
	  unsetAttr(explicitAttrName);
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The comparison result is cast to int to fit the return type of delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer as OdDAI_ApplicationInstance and forwards failures like the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
	try {
	  copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
	}
	catch (OdEdEmptyInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdEdOtherInput e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (OdError e) {
	  DOMAINMODEL_Globals.throw_native_OdError(e);
	}
	catch (System.Exception e) {
	  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Returns the override's bool with no try/catch around it, unlike copyFromLateImpl above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Same lambda pattern as id; a null collection becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
          try {
          HandleRef _ret_converted = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return _ret_converted.Handle;
          } catch (OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }))();
  }
  /// <summary>
  /// Each delegate type mirrors one native callback: object pointers travel as IntPtr, strings are
  /// marshalled by the runtime, and enums return as int. Type n matches field swigDelegate n and
  /// array swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_1();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OccurrenceShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_5();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_7();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrenceShapeElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OccurrenceShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_20();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrenceShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeElement_28();

  /// <summary>
  /// Parameter type lists for the reflection lookup. An empty array selects the parameterless
  /// overload, and arrays 22 and 23 separate the two putAttr overloads by their first parameter.
  /// They are static, so all instances share one set.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
