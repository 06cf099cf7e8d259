/*
 * Wraps a native object that holds a lower limit, an upper limit and a toleranced value as
 * doubles, alongside the factory, type-query and attribute calls it shares with
 * Domainmodel_ValueWithUnit. Each managed call hands the pointer held in swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending. The public constructor connects callback delegates, so native code can call back into
 * methods that a further-derived C# class overrides; reflection decides for each method whether
 * such an override exists. Dispose deletes the native object only when this wrapper owns it, and
 * clears the pointer so a repeated Dispose deletes nothing.
 */
using System;
using System.ComponentModel;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// All state lives in the native object; this proxy and its base each hold their own view of the
/// same native pointer.
/// </summary>
public class Domainmodel_ValueWithTolerances : Domainmodel_ValueWithUnit {
  /// <summary>
  /// Pointer to this class's view of the native object; the HandleRef keeps this wrapper reachable
  /// for the length of a native call. It becomes a null handle once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn says whether Dispose must delete it. The base
  /// receives the pointer converted by the upcast entry point, while this class keeps the
  /// unconverted one, so the two stored values need not be equal.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ValueWithTolerances(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a null handle for a null argument, so callers can pass a missing object to native code
  /// without dereferencing it; otherwise returns the stored handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ValueWithTolerances obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole teardown runs under a lock on this instance, so two threads disposing at once cannot
  /// both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this object was already disposed, so only the base disposal runs
      // again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose reads
          // false and skips the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueWithTolerances(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the memory, so a non-owning
        // wrapper also stops pointing at the native object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock, after this class's pointer is cleared, so the base class can release
      // its own view.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor taken from native code; because it hides the base version with new,
  /// the static type used at the call site decides which descriptor is returned.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_desc(), false);
    // Native errors come back as a pending exception rather than being thrown across the boundary;
    // this check turns one into a managed throw. The same check follows every native call in this
    // class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicit native entry point is
  /// called; otherwise the ordinary one is. This keeps a base call made from such an override from
  /// being routed back into that override through the connected callback. The reflection lookup is
  /// repeated on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_isASwigExplicitDomainmodel_ValueWithTolerances(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_isA(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, but using swigMethodTypes0, so only an override of
  /// queryX(OdRxClass) counts.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_queryXSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that receives an entity definition; the wrapper only forwards the entity's
  /// pointer.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance inside the given model. The two createObject overloads map to separate
  /// native entry points, one taking a model and one taking no arguments.
  /// </summary>
  public new static Domainmodel_ValueWithTolerances createObject(OdDAI_Model model) {
    Domainmodel_ValueWithTolerances ret = Helpers.GetRXObject<Domainmodel_ValueWithTolerances>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type through native code; the result for an object of
  /// another type is decided there and in Helpers.GetRXObject.
  /// </summary>
  public new static Domainmodel_ValueWithTolerances cast(OdRxObject pObj) {
    Domainmodel_ValueWithTolerances ret = Helpers.GetRXObject<Domainmodel_ValueWithTolerances>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_cast(OdRxObject.getCPtr(pObj)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the lower limit directly from the native object. Nothing is cached on the managed side,
  /// so every call crosses into native code.
  /// </summary>
  public double getLowerLimit() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getLowerLimit(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value unchanged, without comparing it to the other two values; for example, a
  /// lower limit of 5.0 and an upper limit of 3.0 are both passed on as given.
  /// </summary>
  public void setLowerLimit(double LowerLimit) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_setLowerLimit(swigCPtr, LowerLimit);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the toleranced value from the native object, with no caching.
  /// </summary>
  public double getTolerancedValue() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getTolerancedValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the toleranced value unchanged; it is not checked here against either limit.
  /// </summary>
  public void setTolerancedValue(double TolerancedValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_setTolerancedValue(swigCPtr, TolerancedValue);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the upper limit from the native object, with no caching.
  /// </summary>
  public double getUpperLimit() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getUpperLimit(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the upper limit unchanged; it is not compared with the lower limit here.
  /// </summary>
  public void setUpperLimit(double UpperLimit) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_setUpperLimit(swigCPtr, UpperLimit);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the callbacks.
  /// </summary>
  public Domainmodel_ValueWithTolerances() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueWithTolerances(), true) {
    // Checked before connecting, so a failed native construction stops before any delegates are
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor, because it passes swigCPtr to native code, and
    // GetType() already reports the most-derived class.
    SwigDirectorConnect();
// Hands this instance to DelegateHolder only after the delegate fields have been filled.
DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name. The returned pointer is wrapped in a new OdRxValue with false
  /// as its second argument. The override test uses swigMethodTypes17, which matches the string
  /// overload.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getAttrSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, chosen with the same explicit-or-ordinary
  /// override test as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getInstanceTypeSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getInstanceType(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the overload that takes a string name is wrapped here; the overload that takes an
  /// OdDAI_ExplicitAttribute reaches managed code through callback slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_putAttrSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. Only the string overload is tested by reflection
  /// here; the OdDAI_Attribute overload uses slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_testAttrSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// unsetAttr returns nothing, so the override test chooses between the two native calls with an
  /// if/else rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_unsetAttrSwigExplicitDomainmodel_ValueWithTolerances(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw native pointer rather than a wrapper instance, so no proxy object is needed to
  /// ask for the name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory overload with no model; it uses the second native createObject entry point.
  /// </summary>
  public new static Domainmodel_ValueWithTolerances createObject() {
    Domainmodel_ValueWithTolerances ret = Helpers.GetRXObject<Domainmodel_ValueWithTolerances>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_createObject__SWIG_1(), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// One slot per callback; slot indices match the delegate types and the swigMethodTypes arrays.
    /// A slot stays null unless a subclass overrides the matching method. The delegates are kept as
    /// instance fields so they stay reachable for as long as this wrapper does, while native code
    /// holds them.
    /// </summary>
    private SwigDelegateDomainmodel_ValueWithTolerances_0 swigDelegate0;
    private SwigDelegateDomainmodel_ValueWithTolerances_1 swigDelegate1;
    private SwigDelegateDomainmodel_ValueWithTolerances_2 swigDelegate2;
    private SwigDelegateDomainmodel_ValueWithTolerances_3 swigDelegate3;
    private SwigDelegateDomainmodel_ValueWithTolerances_4 swigDelegate4;
    private SwigDelegateDomainmodel_ValueWithTolerances_5 swigDelegate5;
    private SwigDelegateDomainmodel_ValueWithTolerances_6 swigDelegate6;
    private SwigDelegateDomainmodel_ValueWithTolerances_7 swigDelegate7;
    private SwigDelegateDomainmodel_ValueWithTolerances_8 swigDelegate8;
    private SwigDelegateDomainmodel_ValueWithTolerances_9 swigDelegate9;
    private SwigDelegateDomainmodel_ValueWithTolerances_10 swigDelegate10;
    private SwigDelegateDomainmodel_ValueWithTolerances_11 swigDelegate11;
    private SwigDelegateDomainmodel_ValueWithTolerances_12 swigDelegate12;
    private SwigDelegateDomainmodel_ValueWithTolerances_13 swigDelegate13;
    private SwigDelegateDomainmodel_ValueWithTolerances_14 swigDelegate14;
    private SwigDelegateDomainmodel_ValueWithTolerances_15 swigDelegate15;
    private SwigDelegateDomainmodel_ValueWithTolerances_16 swigDelegate16;
    private SwigDelegateDomainmodel_ValueWithTolerances_17 swigDelegate17;
    private SwigDelegateDomainmodel_ValueWithTolerances_18 swigDelegate18;
    private SwigDelegateDomainmodel_ValueWithTolerances_19 swigDelegate19;
    private SwigDelegateDomainmodel_ValueWithTolerances_20 swigDelegate20;
    private SwigDelegateDomainmodel_ValueWithTolerances_21 swigDelegate21;
    private SwigDelegateDomainmodel_ValueWithTolerances_22 swigDelegate22;
    private SwigDelegateDomainmodel_ValueWithTolerances_23 swigDelegate23;
    private SwigDelegateDomainmodel_ValueWithTolerances_24 swigDelegate24;
    private SwigDelegateDomainmodel_ValueWithTolerances_25 swigDelegate25;
    private SwigDelegateDomainmodel_ValueWithTolerances_26 swigDelegate26;
    private SwigDelegateDomainmodel_ValueWithTolerances_27 swigDelegate27;
    private SwigDelegateDomainmodel_ValueWithTolerances_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Fills each slot whose method is overridden below this class, then passes all 29 slots, nulls
  /// included, to native code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ValueWithTolerances_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ValueWithTolerances_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ValueWithTolerances_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ValueWithTolerances_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ValueWithTolerances_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ValueWithTolerances_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ValueWithTolerances_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ValueWithTolerances_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ValueWithTolerances_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ValueWithTolerances_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ValueWithTolerances_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ValueWithTolerances_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Separate type arrays
    // tell the overloads apart, so overriding one overload connects only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ValueWithTolerances_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ValueWithTolerances_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ValueWithTolerances_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ValueWithTolerances_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ValueWithTolerances_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ValueWithTolerances_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ValueWithTolerances_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ValueWithTolerances_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ValueWithTolerances_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ValueWithTolerances_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ValueWithTolerances_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ValueWithTolerances_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ValueWithTolerances_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ValueWithTolerances_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ValueWithTolerances_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ValueWithTolerances_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ValueWithTolerances_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must follow the slot numbering 0 to 28, because native code receives the
    // delegates by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueWithTolerances_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method on the runtime type by exact parameter list, public or non-public. The result
  /// is true only when the method's declaring type is a proper subclass of this class. For a plain
  /// instance, or a subclass without that override, the declaring type is this class or an
  /// ancestor, so the result is false. Example: a subclass that overrides getAttr(string) makes the
  /// check with swigMethodTypes17 return true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueWithTolerances)));
  }

  /// <summary>
  /// Signatures as native code sees them: objects travel as raw IntPtr, names as string, and
  /// enum-like results as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_1();
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ValueWithTolerances_3();
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_4();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_5();
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_7();
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ValueWithTolerances_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ValueWithTolerances_10();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_11();
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_16();
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_20();
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_21();
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ValueWithTolerances_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ValueWithTolerances_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ValueWithTolerances_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ValueWithTolerances_28();

  /// <summary>
  /// Entry point from native code. It wraps the incoming pointer, calls queryX virtually so that
  /// the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor produced by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to DOMAINMODEL_Globals. The Od error types go
  /// to throw_native_OdError, and any other exception is passed as its ToString text. The specific
  /// catches come first because C# uses the first clause that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// Calls drawableType through the OdGiDrawable type and converts the result to int to fit
  /// delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the OdGiDrawable isPersistent result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in a lambda that is invoked at once. After reporting
  /// the error to native code, each catch rethrows; this also meets the compiler's rule that every
  /// path must return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch(OdEdEmptyInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdEdOtherInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdError __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(Exception __systemException) {
                    DOMAINMODEL_Globals.throw_native_exception_string(__systemException.ToString());
        throw __systemException;
      } }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer as an OdGsCache before calling setGsNode through the
  /// OdGiDrawable type.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the current cache object.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw virtually, using the same exception
  /// forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
  /// Wraps the viewport-draw pointer and returns the flags as uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen support flags as uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the raw handle of the
  /// model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based isInstanceOf overload, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based isInstanceOf overload, slot 13; it wraps the entity pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf overload, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf overload, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition produced by the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as id, so errors from an overriding getAttr reach
  /// native code before the managed rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch(OdEdEmptyInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdEdOtherInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdError __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(Exception __systemException) {
                    DOMAINMODEL_Globals.throw_native_exception_string(__systemException.ToString());
        throw __systemException;
      } }).Invoke();
  }

  /// <summary>
  /// Name-based testAttr overload, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject argument, where most callbacks here pass false;
  /// putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts and forwards any exception to native code.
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
    } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Calls the virtual resetInverseCounterParts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// Wraps val with false as the second argument, as getAttr does, then calls putAttr virtually.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the attribute and the value pointers before calling the explicit-attribute putAttr
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr and forwards any exception to native code.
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
    } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Converts the comparison result to int to fit delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl virtually, with exception forwarding.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from the overriding copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the same lambda-and-rethrow shape as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch(OdEdEmptyInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdEdOtherInput __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(OdError __systemException) {
                    DOMAINMODEL_Globals.throw_native_OdError(__systemException);
        throw __systemException;
      } catch(Exception __systemException) {
                    DOMAINMODEL_Globals.throw_native_exception_string(__systemException.ToString());
        throw __systemException;
      } }).Invoke();
  }

  /// <summary>
  /// Parameter lists for the reflection lookup; entry k pairs with delegate k and slot k. An empty
  /// array matches only the parameterless overload.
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
