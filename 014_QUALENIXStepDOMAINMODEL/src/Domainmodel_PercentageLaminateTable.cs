/*
 * Wraps a native laminate-table object so managed code can use it, and lets managed subclasses
 * override its virtual behaviour. Each public member passes swigCPtr to a native entry point in
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native side left pending.
 * Overridable members choose between an ordinary native call and an explicit base-implementation
 * call, depending on whether a subclass of this type overrides them. The parameterless constructor
 * creates and owns a native object. SwigDirectorConnect then gives the native side one delegate
 * per overridden virtual, so native calls come back through the private SwigDirectorMethod
 * adapters, which turn raw pointers into wrappers and back. Dispose deletes the native object only
 * while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QualenixModule = QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Derives from Domainmodel_ZoneStructuralMakeup. The base holds the upcast pointer, while this
/// class keeps its own pointer for the calls that belong to this type.
/// </summary>
public class Domainmodel_PercentageLaminateTable : Domainmodel_ZoneStructuralMakeup {
  /// <summary>
  /// Native pointer for this exact type. getCPtr hands it out, and Dispose resets it to
  /// IntPtr.Zero, after which members pass a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast entry
  /// point, because under multiple inheritance a native derived-class address may differ from its
  /// base-class address. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PercentageLaminateTable(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of any P/Invoke call that receives
    // the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a HandleRef holding IntPtr.Zero, so callers can pass a missing object to
  /// native code without checking first. Otherwise the stored handle is returned as it is, which is
  /// the zeroed handle once Dispose has run.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PercentageLaminateTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at the same moment cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose sees false
        // and skips the delete. Wrappers built with cMemoryOwn false never delete at all.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PercentageLaminateTable(swigCPtr);
        }
        // Zeroing the handle makes the outer test fail on every later call, so only the first
        // Dispose does this work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs even when the handle was already zero, so the base still releases its
      // own state on a second call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static; returns the native class descriptor for this type and needs no instance. Every native
  /// call in this class is followed by a check of the pending-exception slot, which the native side
  /// fills on failure. This makes an error surface as a managed exception instead of a meaningless
  /// return value.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point runs this class's native
  /// implementation without virtual dispatch. The plain entry point would dispatch back through the
  /// director to the override, and an override that calls base.isA would then recurse without end.
  /// Example: Sub overrides isA and calls base.isA(). SwigDerivedClassHasMethod finds Sub as the
  /// declaring type and returns true, so the explicit call is made.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_isASwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0, so that only an override taking
  /// exactly one OdRxClass switches this call to the explicit entry point.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_queryXSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; hands the given entity definition to the native initializer for this type. No instance
  /// is involved.
  /// </summary>
  public static void initEntity(QualenixModule.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_initEntity(QualenixModule.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance within the given model and wraps it. The model is passed through its
  /// getCPtr handle, and any native failure is rethrown before the wrapper is returned.
  /// </summary>
  public static Domainmodel_PercentageLaminateTable createObject(QualenixModule.OdDAI_Model model) {
    Domainmodel_PercentageLaminateTable ret = Helpers.GetRXObject<Domainmodel_PercentageLaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_createObject__SWIG_0(QualenixModule.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary object to this type and wraps what comes back.
  /// The native entry point decides the result for an object of another type.
  /// </summary>
  public static Domainmodel_PercentageLaminateTable cast(OdRxObject pObj) {
    Domainmodel_PercentageLaminateTable ret = Helpers.GetRXObject<Domainmodel_PercentageLaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied OdDAIObjectIds collection instead of returning a new one, so the
  /// caller creates and keeps that collection. Only its raw handle is passed.
  /// </summary>
  public void getTableComponents(QualenixModule.OdDAIObjectIds TableComponents) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getTableComponents(swigCPtr, QualenixModule.OdDAIObjectIds.getCPtr(TableComponents).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper around the native set built with ownership false, so disposing this wrapper
  /// never deletes the set.
  /// </summary>
  public QualenixModule.OdDAI_SetOfOdDAIObjectId tableComponents() {
    QualenixModule.OdDAI_SetOfOdDAIObjectId ret = new QualenixModule.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_tableComponents(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The total thickness is returned as an object id, a reference to another instance rather than a
  /// plain number. The id wrapper is built without ownership of the native id.
  /// </summary>
  public QualenixModule.OdDAIObjectId getTotalThickness() {
    QualenixModule.OdDAIObjectId ret = new QualenixModule.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getTotalThickness(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the total thickness by passing its handle to native code. Pending
  /// native errors are rethrown after the call.
  /// </summary>
  public void setTotalThickness(QualenixModule.OdDAIObjectId TotalThickness) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_setTotalThickness(swigCPtr, QualenixModule.OdDAIObjectId.getCPtr(TotalThickness));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name. When a subclass overrides getAttr(string), the explicit entry
  /// point is used, for the same recursion reason as isA. The returned value wrapper does not own
  /// the native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getAttrSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the parameterless getInstanceType overload held
  /// in swigMethodTypes16.
  /// </summary>
  public override QualenixModule.OdDAI_Entity getInstanceType() {
    QualenixModule.OdDAI_Entity ret = Helpers.GetRXObject<QualenixModule.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getInstanceTypeSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test uses swigMethodTypes22, the (string, OdRxValue) signature. A subclass that overrides
  /// only the OdDAI_ExplicitAttribute overload therefore leaves this call on the plain entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_putAttrSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test uses swigMethodTypes18 (string), so overriding only the OdDAI_Attribute overload of
  /// testAttr does not change which entry point this by-name call takes.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_testAttrSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void member has no result to assign, so the override test chooses between the two calls with
  /// if/else instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_unsetAttrSwigExplicitDomainmodel_PercentageLaminateTable(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it reports the native class name of an object that has no wrapper
  /// yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model argument. It creates a native instance and wraps it by the same path
  /// as createObject(model).
  /// </summary>
  public static Domainmodel_PercentageLaminateTable createObject() {
    Domainmodel_PercentageLaminateTable ret = Helpers.GetRXObject<Domainmodel_PercentageLaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it. The this(...) chain runs first, so swigCPtr is set
  /// before SwigDirectorConnect passes it to native code. The pending-exception check comes before
  /// connecting, so a failed creation throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_PercentageLaminateTable() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PercentageLaminateTable(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Receives the instance after its delegate fields have been filled by SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Called only for its effect, because the returned transaction is discarded.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Registers managed callbacks for all 29 virtual slots in one native call. A delegate is created
  /// only when a subclass overrides the matching overload, and every other slot is passed as null.
  /// Example: a subclass that overrides only getAttr(string) yields a non-null swigDelegate17 and
  /// 28 null slots. For a plain instance of this class every test is false, because IsSubclassOf is
  /// false for the class itself.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PercentageLaminateTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PercentageLaminateTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PercentageLaminateTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PercentageLaminateTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PercentageLaminateTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PercentageLaminateTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PercentageLaminateTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PercentageLaminateTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PercentageLaminateTable_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PercentageLaminateTable_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PercentageLaminateTable_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PercentageLaminateTable_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads with one name, so separate type arrays (string versus
    // OdDAI_Entity) keep slots 12 and 13 apart. isKindOf, testAttr and putAttr below are split the
    // same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PercentageLaminateTable_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PercentageLaminateTable_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PercentageLaminateTable_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PercentageLaminateTable_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PercentageLaminateTable_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PercentageLaminateTable_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PercentageLaminateTable_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PercentageLaminateTable_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PercentageLaminateTable_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PercentageLaminateTable_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PercentageLaminateTable_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PercentageLaminateTable_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PercentageLaminateTable_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PercentageLaminateTable_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PercentageLaminateTable_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PercentageLaminateTable_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PercentageLaminateTable_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed by position, so their order in this call decides which native slot
    // each one fills.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PercentageLaminateTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method on the runtime type, public or not, whose parameters match
  /// methodTypes exactly, and reports whether its declaring class derives from this one. Because
  /// GetType returns the actual runtime subclass, an override in any further subclass is found,
  /// while members declared here or in a base class give false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PercentageLaminateTable));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native calls into an overridden queryX. It wraps the raw class pointer, calls
  /// the managed method so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor that the managed isA produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and pass it to the native side through
  /// DOMAINMODEL_Globals, because a managed exception must not unwind through native frames.
  /// Exceptions of the OdError family are forwarded as errors, and any other exception is reduced
  /// to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource));
  } catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The drawable type is an enum, converted to int because the callback signature carries a plain
  /// integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable) this).drawableType();
  }

  /// <summary>
  /// Returns the managed persistence flag unchanged as the callback's bool result.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value put the same catch chain inside a lambda. Each catch forwards
  /// the error to native code and then rethrows, because every path of a lambda returning IntPtr
  /// must either return or throw. On success the lambda yields the raw OdDbStub handle of the id.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr swigUnswigExceptionApplied = new System.Func<IntPtr>(() => 
{
    try {
      var swigUnswigReturnObject = ((OdGiDrawable) this).id();
      var swigUnswigTmpResult = OdDbStub.getCPtr(swigUnswigReturnObject);
      return swigUnswigTmpResult.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}).Invoke();

    return swigUnswigExceptionApplied;
  }

  /// <summary>
  /// Wraps the native cache pointer before handing it to the managed setter, inside the
  /// void-callback catch chain.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    ((OdGiDrawable) this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode));
  } catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Returns the raw handle of the cache that the managed gsNode getter reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable) this).gsNode()).Handle;
  }

  /// <summary>
  /// Uses the void-callback pattern, so an exception thrown by a drawing override is reported to
  /// native code instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0));
  } catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Wraps the viewport-draw pointer; the uint flags from the managed method pass back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable) this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd));
  }

  /// <summary>
  /// Returns the managed regeneration flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QualenixModule.OdDAI_Model.getCPtr(((QualenixModule.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  /// <summary>
  /// Entity-name overload; the native slot 12 delegate arrives here.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload for slot 13; the raw pointer is wrapped as an OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(Helpers.GetRXObject<QualenixModule.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Entity-name overload of isKindOf, registered as slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf for slot 15; the pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).isKindOf(Helpers.GetRXObject<QualenixModule.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the managed getInstanceType produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QualenixModule.OdDAI_Entity.getCPtr(((QualenixModule.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id, returning the raw handle of the managed
  /// OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr swigUnswigExceptionApplied = new System.Func<IntPtr>(() => 
{
    try {
      var swigUnswigReturnObject = ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName);
      var swigUnswigTmpResult = OdRxValue.getCPtr(swigUnswigReturnObject);
      return swigUnswigTmpResult.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}).Invoke();

    return swigUnswigExceptionApplied;
  }

  /// <summary>
  /// By-name testAttr callback for slot 18; the string arrives already marshaled and the bool goes
  /// back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-definition overload for slot 19. Here and in putAttr__SWIG_1, GetRXObject receives
  /// an extra true argument that the other adapters do not pass.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QualenixModule.OdDAI_OdDAIObjectSDAI) this).testAttr(Helpers.GetRXObject<QualenixModule.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Native callback for an overridden setInverseCounterParts, wrapped in the void-callback catch
  /// chain.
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
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Native callback for an overridden resetInverseCounterParts, using the same catch chain as
  /// setInverseCounterParts.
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
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The native value is wrapped with ownership false, so the managed wrapper never deletes memory
  /// the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload for slot 23. It wraps both pointers and calls the managed putAttr
  /// taking OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QualenixModule.OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for slot 24, reporting any exception from the override to native code.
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
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The comparison result is converted to int to fit the callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QualenixModule.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Wraps the other instance pointer and runs the managed late copy inside the void-callback catch
  /// chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    copyFromLateImpl(Helpers.GetRXObject<QualenixModule.OdDAI_ApplicationInstance>(otherInstance));
  } catch (OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
  } catch (System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Early-copy callback; the managed bool result is returned to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QualenixModule.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Uses the lambda-and-rethrow pattern and returns the raw handle of the attribute key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr swigUnswigExceptionApplied = new System.Func<IntPtr>(() => 
{
    try {
      var swigUnswigReturnObject = getDynamicAttributesKeyData();
      var swigUnswigTmpResult = QualenixModule.OdDAI_AttributeKeyCollection.getCPtr(swigUnswigReturnObject);
      return swigUnswigTmpResult.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}).Invoke();

    return swigUnswigExceptionApplied;
  }

  // Derived Director Method Invocations
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Parameter-type signatures given to SwigDerivedClassHasMethod, where each array index matches
  /// its delegate slot. An empty array such as this one selects the parameterless overload.
  /// </summary>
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QualenixModule.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QualenixModule.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QualenixModule.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QualenixModule.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QualenixModule.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QualenixModule.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QualenixModule.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them. Wrapper objects cross the boundary as IntPtr,
  /// while strings and value types keep their own types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_1();
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PercentageLaminateTable_3();
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_4();
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_5();
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_7();
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PercentageLaminateTable_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PercentageLaminateTable_10();
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_11();
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_16();
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_20();
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_21();
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PercentageLaminateTable_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PercentageLaminateTable_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PercentageLaminateTable_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PercentageLaminateTable_28();

  /// <summary>
  /// These fields keep each created delegate referenced for as long as this wrapper lives. Native
  /// callbacks need this, because the garbage collector could otherwise reclaim a delegate whose
  /// function pointer native code still holds.
  /// </summary>
  private SwigDelegateDomainmodel_PercentageLaminateTable_0 swigDelegate0;
  private SwigDelegateDomainmodel_PercentageLaminateTable_1 swigDelegate1;
  private SwigDelegateDomainmodel_PercentageLaminateTable_2 swigDelegate2;
  private SwigDelegateDomainmodel_PercentageLaminateTable_3 swigDelegate3;
  private SwigDelegateDomainmodel_PercentageLaminateTable_4 swigDelegate4;
  private SwigDelegateDomainmodel_PercentageLaminateTable_5 swigDelegate5;
  private SwigDelegateDomainmodel_PercentageLaminateTable_6 swigDelegate6;
  private SwigDelegateDomainmodel_PercentageLaminateTable_7 swigDelegate7;
  private SwigDelegateDomainmodel_PercentageLaminateTable_8 swigDelegate8;
  private SwigDelegateDomainmodel_PercentageLaminateTable_9 swigDelegate9;
  private SwigDelegateDomainmodel_PercentageLaminateTable_10 swigDelegate10;
  private SwigDelegateDomainmodel_PercentageLaminateTable_11 swigDelegate11;
  private SwigDelegateDomainmodel_PercentageLaminateTable_12 swigDelegate12;
  private SwigDelegateDomainmodel_PercentageLaminateTable_13 swigDelegate13;
  private SwigDelegateDomainmodel_PercentageLaminateTable_14 swigDelegate14;
  private SwigDelegateDomainmodel_PercentageLaminateTable_15 swigDelegate15;
  private SwigDelegateDomainmodel_PercentageLaminateTable_16 swigDelegate16;
  private SwigDelegateDomainmodel_PercentageLaminateTable_17 swigDelegate17;
  private SwigDelegateDomainmodel_PercentageLaminateTable_18 swigDelegate18;
  private SwigDelegateDomainmodel_PercentageLaminateTable_19 swigDelegate19;
  private SwigDelegateDomainmodel_PercentageLaminateTable_20 swigDelegate20;
  private SwigDelegateDomainmodel_PercentageLaminateTable_21 swigDelegate21;
  private SwigDelegateDomainmodel_PercentageLaminateTable_22 swigDelegate22;
  private SwigDelegateDomainmodel_PercentageLaminateTable_23 swigDelegate23;
  private SwigDelegateDomainmodel_PercentageLaminateTable_24 swigDelegate24;
  private SwigDelegateDomainmodel_PercentageLaminateTable_25 swigDelegate25;
  private SwigDelegateDomainmodel_PercentageLaminateTable_26 swigDelegate26;
  private SwigDelegateDomainmodel_PercentageLaminateTable_27 swigDelegate27;
  private SwigDelegateDomainmodel_PercentageLaminateTable_28 swigDelegate28;
}

}
