/*
 * Wraps a native limits-and-fits domain-model object in a managed class that holds its native
 * pointer and forwards every call through DOMAINMODEL_GlobalsPINVOKE. Each forwarding method calls
 * the native entry point, then checks SWIGPendingException.Pending and rethrows any exception the
 * native side recorded before returning. For virtual methods, the constructor registers callbacks
 * only for those a managed subclass overrides, so native code can reach the override. The wrappers
 * then call the SwigExplicit entry point for overridden methods and the plain one otherwise.
 * Instances made by the public parameterless constructor own their native object, which Dispose
 * deletes once before clearing the pointer.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{
/// <summary>
/// The base class receives the pointer returned by the upcast call, while this class keeps the
/// pointer exactly as passed in. The two can differ when the native type has several bases, so each
/// level must use its own field.
/// </summary>
public class Domainmodel_LimitsAndFits : Domainmodel_ValueWithUnit {
  /// <summary>
  /// Native pointer for this level of the object, wrapped in HandleRef so the wrapper stays
  /// reachable for the garbage collector while a native call that uses it is running. It becomes
  /// IntPtr.Zero after Dispose, and every instance method passes it unchecked.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field holds one callback handed to the native object in SwigDirectorConnect, and
  /// stays null unless a subclass overrides the matching method. They are fields rather than locals
  /// so the delegates stay reachable as long as this wrapper does, since the native side keeps only
  /// raw function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_LimitsAndFits_0 swigDelegate0;
  private SwigDelegateDomainmodel_LimitsAndFits_1 swigDelegate1;
  private SwigDelegateDomainmodel_LimitsAndFits_2 swigDelegate2;
  private SwigDelegateDomainmodel_LimitsAndFits_3 swigDelegate3;
  private SwigDelegateDomainmodel_LimitsAndFits_4 swigDelegate4;
  private SwigDelegateDomainmodel_LimitsAndFits_5 swigDelegate5;
  private SwigDelegateDomainmodel_LimitsAndFits_6 swigDelegate6;
  private SwigDelegateDomainmodel_LimitsAndFits_7 swigDelegate7;
  private SwigDelegateDomainmodel_LimitsAndFits_8 swigDelegate8;
  private SwigDelegateDomainmodel_LimitsAndFits_9 swigDelegate9;
  private SwigDelegateDomainmodel_LimitsAndFits_10 swigDelegate10;
  private SwigDelegateDomainmodel_LimitsAndFits_11 swigDelegate11;
  private SwigDelegateDomainmodel_LimitsAndFits_12 swigDelegate12;
  private SwigDelegateDomainmodel_LimitsAndFits_13 swigDelegate13;
  private SwigDelegateDomainmodel_LimitsAndFits_14 swigDelegate14;
  private SwigDelegateDomainmodel_LimitsAndFits_15 swigDelegate15;
  private SwigDelegateDomainmodel_LimitsAndFits_16 swigDelegate16;
  private SwigDelegateDomainmodel_LimitsAndFits_17 swigDelegate17;
  private SwigDelegateDomainmodel_LimitsAndFits_18 swigDelegate18;
  private SwigDelegateDomainmodel_LimitsAndFits_19 swigDelegate19;
  private SwigDelegateDomainmodel_LimitsAndFits_20 swigDelegate20;
  private SwigDelegateDomainmodel_LimitsAndFits_21 swigDelegate21;
  private SwigDelegateDomainmodel_LimitsAndFits_22 swigDelegate22;
  private SwigDelegateDomainmodel_LimitsAndFits_23 swigDelegate23;
  private SwigDelegateDomainmodel_LimitsAndFits_24 swigDelegate24;
  private SwigDelegateDomainmodel_LimitsAndFits_25 swigDelegate25;
  private SwigDelegateDomainmodel_LimitsAndFits_26 swigDelegate26;
  private SwigDelegateDomainmodel_LimitsAndFits_27 swigDelegate27;
  private SwigDelegateDomainmodel_LimitsAndFits_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object;
  /// when false, the wrapper only borrows it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LimitsAndFits(System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so callers can pass a missing object
  /// into a native call without a NullReferenceException on the managed side.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LimitsAndFits obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The body runs under a lock on this instance, so two threads disposing at once cannot both
  /// reach the native delete. A second call finds the handle already zero and skips straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it before the delete also tells base.Dispose,
        // which runs on the same object, that the native memory is already gone.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LimitsAndFits(swigCPtr);
        }
        // The pointer is cleared whether or not this wrapper owned the object, so later calls
        // through a borrowed wrapper pass a zero pointer instead of one that may be freed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs after this level has released its pointer, so the base level tears down last. It runs
      // even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. The
  /// pending-exception check after the native call is the pattern every wrapper here follows, so
  /// native errors surface as managed exceptions at the call site.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection check uses swigMethodTypes1, the empty parameter list. If a subclass overrides
  /// isA, the explicit entry point runs the native base implementation, so a base call from the
  /// override does not loop back into the override through its registered callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_isASwigExplicitDomainmodel_LimitsAndFits(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes protocolClass as its native pointer; a null class becomes a zero pointer through
  /// getCPtr. The override check uses swigMethodTypes0, which matches the single OdRxClass
  /// parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_queryXSwigExplicitDomainmodel_LimitsAndFits(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static pass-through that hands an entity definition to native initialisation; no instance or
  /// native pointer of this class is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model and wraps the pointer it returns. Any native
  /// failure is rethrown before the wrapper reaches the caller.
  /// </summary>
  public static Domainmodel_LimitsAndFits createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LimitsAndFits ret = Helpers.GetRXObject<Domainmodel_LimitsAndFits>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands pObj's native pointer to the native cast routine and wraps whatever pointer comes back
  /// as a Domainmodel_LimitsAndFits.
  /// </summary>
  public static Domainmodel_LimitsAndFits cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LimitsAndFits ret = Helpers.GetRXObject<Domainmodel_LimitsAndFits>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getters and setters below keep no managed copy. Each get reads the current native value,
  /// and each set writes straight through with no range or null checks on this side.
  /// </summary>
  public string getDeviation() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getDeviation(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeviation(string Deviation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_setDeviation(swigCPtr, Deviation);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFittingType() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getFittingType(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFittingType(string FittingType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_setFittingType(swigCPtr, FittingType);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getGrade() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getGrade(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGrade(string Grade) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_setGrade(swigCPtr, Grade);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the three string properties, this value crosses the boundary as a plain double.
  /// </summary>
  public double getLimitedValue() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getLimitedValue(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLimitedValue(double LimitedValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_setLimitedValue(swigCPtr, LimitedValue);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed native construction throws before any callbacks are
  /// registered on it.
  /// </summary>
  public Domainmodel_LimitsAndFits() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LimitsAndFits(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call. The reflection it relies on sees the runtime type, so a subclass's overrides are
    // already visible here.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so it receives this
    // instance with its callbacks already created.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The OdRxValue wraps the returned pointer with ownership false, so disposing the wrapper does
    // not free native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getAttrSwigExplicitDomainmodel_LimitsAndFits(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes16, an empty parameter list, so only a parameterless
  /// getInstanceType in a subclass counts as an override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getInstanceTypeSwigExplicitDomainmodel_LimitsAndFits(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only val's native pointer is passed, so the native side reads the value in place. The returned
  /// bool comes straight from the chosen native entry point. The check uses swigMethodTypes22,
  /// string then OdRxValue, which keeps the OdDAI_ExplicitAttribute overload from matching.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_putAttrSwigExplicitDomainmodel_LimitsAndFits(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes18 with a string parameter, so an override of the OdDAI_Attribute overload
  /// of testAttr does not switch this call to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_testAttrSwigExplicitDomainmodel_LimitsAndFits(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same explicit-or-plain choice as the other virtual wrappers, written as if/else because
  /// there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_unsetAttrSwigExplicitDomainmodel_LimitsAndFits(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, so it can ask the native side for a
  /// class name before any managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument, forwarded to a separate native creation entry point.
  /// </summary>
  public static Domainmodel_LimitsAndFits createObject() {
    Domainmodel_LimitsAndFits ret = Helpers.GetRXObject<Domainmodel_LimitsAndFits>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 virtual methods, indexes 0 to 28, and builds a delegate only where a
  /// subclass overrides it. Index n ties together swigMethodTypesn, the delegate type ending in _n
  /// and swigDelegaten. For example, a subclass that overrides only getAttr(string) sets
  /// swigDelegate17 and leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LimitsAndFits_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LimitsAndFits_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LimitsAndFits_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LimitsAndFits_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LimitsAndFits_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LimitsAndFits_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LimitsAndFits_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LimitsAndFits_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LimitsAndFits_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LimitsAndFits_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LimitsAndFits_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LimitsAndFits_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their parameter arrays: index 12 takes a
    // string and index 13 takes an OdDAI_Entity. Each gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LimitsAndFits_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LimitsAndFits_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LimitsAndFits_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LimitsAndFits_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LimitsAndFits_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LimitsAndFits_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LimitsAndFits_18(SwigDirectorMethodtestAttr);
    // The two testAttr overloads are likewise split by parameter type, with 18 taking a string and
    // 19 an OdDAI_Attribute. The same applies to putAttr at 22 and 23.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LimitsAndFits_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LimitsAndFits_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LimitsAndFits_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LimitsAndFits_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LimitsAndFits_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LimitsAndFits_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LimitsAndFits_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LimitsAndFits_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LimitsAndFits_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LimitsAndFits_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go across in fixed positional order, null ones included, so the native side
    // can tell which methods have a managed override. Reordering these arguments would attach
    // callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LimitsAndFits_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not. It
  /// reports true only when the declaring type is a strict subclass, since IsSubclassOf is false
  /// for the type itself. For a plain Domainmodel_LimitsAndFits, isA is declared here, so the
  /// result is false. For class X : Domainmodel_LimitsAndFits overriding isA, the result is true.
  /// Methods declared only in ancestor classes, such as copyFrom, also give false unless a subclass
  /// below this one overrides them.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LimitsAndFits));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer without taking ownership, dispatches
  /// through the virtual queryX so the subclass override runs, and returns the raw native pointer
  /// of the result.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass0) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass0, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are converted before returning to native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError, and anything else is passed as its
  /// ToString text. After conversion the method returns normally, because it has no value to
  /// produce.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch rethrows after recording the native error. A method that
  /// must return a pointer cannot fall out of a catch block without either returning or throwing.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
		try {
			System.Runtime.InteropServices.HandleRef m = OdDbStub.getCPtr(this.id());
			return m.Handle;
		} catch (OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (System.Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
  }

  /// <summary>
  /// Same conversion as the copyFrom callback. The incoming cache pointer is wrapped without
  /// ownership, so the managed wrapper never frees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of whatever cache the override reports, with no exception handling.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag callbacks pass the uint result back unchanged. Exceptions thrown here are not caught.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native pointer of the model the override reports.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped without taking ownership before the override receives
  /// it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the entity the override reports as this instance's type.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same rethrow pattern as the id callback. The override's OdRxValue is returned by its native
  /// pointer, so the native side reads the value the managed wrapper holds.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
		try {
			System.Runtime.InteropServices.HandleRef m = OdRxValue.getCPtr(this.getAttr(attrName));
			return m.Handle;
		} catch (OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (System.Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The inverse-reference callbacks take no arguments and use the same exception conversion as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, matching getAttr, so the temporary
  /// OdRxValue never frees memory that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before dispatch; the attribute with true and the value without
  /// ownership, as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Converts exceptions before control returns to native code, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for native code. Exceptions from the override are not
  /// caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and converts any exception, like the copyFrom
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool as is. Exceptions are not caught, unlike the late-copy callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same rethrow pattern as the other pointer-returning callbacks; the result goes back as the key
  /// collection's native pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		try {
			System.Runtime.InteropServices.HandleRef m = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
			return m.Handle;
		} catch (OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (System.Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
  }


  /// <summary>
  /// Each static array is the exact parameter list that SwigDerivedClassHasMethod passes to
  /// GetMethod for the matching index. An empty array matches only a parameterless overload, and
  /// one wrong type makes the lookup miss the override.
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
    /// Callback signatures as native code sees them: objects become IntPtr, the drawable type an
    /// int and flags a uint. They are listed in string order of their suffix, but only the number
    /// links each one to its field, method-types array and connect argument.
    /// </summary>
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_1();
    public delegate uint SwigDelegateDomainmodel_LimitsAndFits_10();
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_11();
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_13(System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_15(System.IntPtr entityDef);
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_16();
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_19(System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_2(System.IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_20();
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_21();
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_22(string explicitAttrName, System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_23(System.IntPtr explicitAttr, System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_LimitsAndFits_25(System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_26(System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_27(System.IntPtr otherInstance);
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_28();
    public delegate int SwigDelegateDomainmodel_LimitsAndFits_3();
    public delegate bool SwigDelegateDomainmodel_LimitsAndFits_4();
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_5();
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_6(System.IntPtr pGsNode);
    public delegate System.IntPtr SwigDelegateDomainmodel_LimitsAndFits_7();
    public delegate void SwigDelegateDomainmodel_LimitsAndFits_8(System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_LimitsAndFits_9(System.IntPtr vd);
}

}
