/*
 * Wraps a native angular-size entity in a managed class. Each public method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point through the stored native handle, then rethrows any
 * exception the native side left pending. A wrapper either adopts an existing native pointer or,
 * through the parameterless constructor, creates a native object and connects director delegates
 * so native code can call back into managed overrides. SwigDerivedClassHasMethod uses reflection
 * to find which virtual methods a subclass overrides, and SwigDirectorConnect hands native code
 * delegates for just those. The SwigDirectorMethod handlers turn native pointers into wrappers and
 * managed exceptions into native errors. Dispose releases the native object once, under a lock,
 * when this wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using QUALENIX.Sdai;
using System;
namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Adds the angle selection and Full flag to Domainmodel_DimensionalSize, plus the director
    /// plumbing. The base receives the upcast pointer, while this class keeps the pointer for the
    /// derived type.
    /// </summary>
    public class Domainmodel_AngularSize : Domainmodel_DimensionalSize {
        /// <summary>
        /// Native pointer used by every call declared in this class. It need not equal the upcast
        /// pointer held by the base. HandleRef keeps this wrapper reachable for the duration of
        /// each P/Invoke call.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// These fields hold the delegates passed to native code in SwigDirectorConnect, which
        /// keeps them reachable for the garbage collector while native code holds their function
        /// pointers. A field stays null when the matching method is not overridden.
        /// </summary>
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_0 swigDelegate0;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_1 swigDelegate1;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_2 swigDelegate2;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_3 swigDelegate3;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_4 swigDelegate4;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_5 swigDelegate5;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_6 swigDelegate6;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_7 swigDelegate7;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_8 swigDelegate8;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_9 swigDelegate9;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_10 swigDelegate10;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_11 swigDelegate11;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_12 swigDelegate12;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_13 swigDelegate13;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_14 swigDelegate14;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_15 swigDelegate15;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_16 swigDelegate16;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_17 swigDelegate17;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_18 swigDelegate18;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_19 swigDelegate19;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_20 swigDelegate20;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_21 swigDelegate21;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_22 swigDelegate22;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_23 swigDelegate23;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_24 swigDelegate24;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_25 swigDelegate25;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_26 swigDelegate26;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_27 swigDelegate27;
        private Domainmodel_AngularSize.SwigDelegateDomainmodel_AngularSize_28 swigDelegate28;
        private object locker = new object();
        /// <summary>
        /// Adopts an existing native pointer: the base gets the upcast pointer and the same
        /// ownership flag, and this class stores the original. When cMemoryOwn is true, Dispose
        /// deletes the native object. This path connects no director delegates.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_AngularSize(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Gives the handle to pass obj to native calls. A null obj yields a zero handle, so native
        /// code receives a null pointer and no NullReferenceException is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AngularSize obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Runs under a lock on this, so two concurrent calls cannot both delete. The ownership
        /// flag is cleared before delete_Domainmodel_AngularSize and the handle is zeroed
        /// afterwards. A second Dispose therefore skips the native delete but still reaches
        /// base.Dispose. A non-owning wrapper only drops its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
lock(this) {
            if(swigCPtr.Handle != System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AngularSize(swigCPtr);
              }
              // After this, any later call through this wrapper passes a zero handle to native
              // code.
              swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            base.Dispose(disposing);
}
        }
  /// <summary>
  /// Static, so it needs no instance. The descriptor is returned only after the pending-exception
  /// check has passed.
  /// </summary>
  public static OdRxClass desc() {
    // This check follows every native call in the class. A native error is recorded on the native
    // side, and Retrieve raises it here as a managed exception.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry runs the native implementation
  /// directly. The plain virtual entry would dispatch back through the director delegate to that
  /// same override and recurse without end. For a plain instance the test is false and the virtual
  /// entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_isASwigExplicitDomainmodel_AngularSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as isA, keyed by swigMethodTypes0, the single
  /// OdRxClass parameter of queryX.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_queryXSwigExplicitDomainmodel_AngularSize(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the given entity definition to the native initialisation for this type without
  /// touching any instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model and wraps it, passing true as the second
  /// GetRXObject argument. It does not call SwigDirectorConnect itself.
  /// </summary>
  public static Domainmodel_AngularSize createObject(OdDAI_Model model) {
    Domainmodel_AngularSize ret = Helpers.GetRXObject<Domainmodel_AngularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion happens on the native side, so the result for an object of another type is
  /// decided there. The result is wrapped in the same way as in createObject.
  /// </summary>
  public static Domainmodel_AngularSize cast(OdRxObject pObj) {
    Domainmodel_AngularSize ret = Helpers.GetRXObject<Domainmodel_AngularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to Domainmodel_AngleRelatorEnum. C# does not check that
  /// the value names a defined member.
  /// </summary>
  public Domainmodel_AngleRelatorEnum getAngleSelection() {
    Domainmodel_AngleRelatorEnum ret = (Domainmodel_AngleRelatorEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getAngleSelection(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, the inverse of the cast in getAngleSelection.
  /// </summary>
  public void setAngleSelection(Domainmodel_AngleRelatorEnum AngleSelection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_setAngleSelection(swigCPtr, (int)AngleSelection);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new OdDAI_Boolean constructed with ownership true, so each caller gets a
  /// separate wrapper that owns its native value.
  /// </summary>
  public OdDAI_Boolean getFull() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getFull(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFull(OdDAI_Boolean Full) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_setFull(swigCPtr, OdDAI_Boolean.getCPtr(Full));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending check comes first, so a failed
  /// creation throws before any delegates are connected. The delegates are then passed to
  /// DelegateHolder, and the current memory-manager transaction is fetched; its result is not kept.
  /// </summary>
  public Domainmodel_AngularSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AngularSize(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr, which the chained constructor has already set. GetType() already reports the
    // most-derived type, so a subclass's overrides are detected even though the subclass
    // constructor body has not run yet.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AngularSize>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Makes the explicit-or-virtual choice by the same override test as isA, keyed by
  /// swigMethodTypes17 (one string). attrName is marshalled as a string.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // A pending native exception is rethrown after this call, as in the other accessors. The native value
    // is wrapped without taking ownership.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getAttrSwigExplicitDomainmodel_AngularSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes16 is empty, so the override test looks for the parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getInstanceTypeSwigExplicitDomainmodel_AngularSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged, and val travels by handle. Keying the test by
  /// swigMethodTypes22 (string, OdRxValue) keeps it apart from the OdDAI_ExplicitAttribute
  /// overload, which has slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_putAttrSwigExplicitDomainmodel_AngularSize(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed by swigMethodTypes18, the string overload. The OdDAI_Attribute overload of testAttr has
  /// its own slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_testAttrSwigExplicitDomainmodel_AngularSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as if/else because the method returns nothing. The pending check after it covers
  /// whichever branch ran.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_unsetAttrSwigExplicitDomainmodel_AngularSize(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report the native object's class name before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model), but calls the native overload that takes no model.
  /// </summary>
  public static Domainmodel_AngularSize createObject() {
    Domainmodel_AngularSize ret = Helpers.GetRXObject<Domainmodel_AngularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass overrides and leaves the other fields null.
  /// For example, a subclass overriding only isA sets swigDelegate1, and null goes in the other 28
  /// slots. Native code receives all 29 slots in order 0 to 28, and the position, not the handler
  /// name, links each slot to its native virtual.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AngularSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AngularSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AngularSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AngularSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AngularSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AngularSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AngularSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AngularSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AngularSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AngularSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AngularSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AngularSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and 13
    // (OdDAI_Entity). Each gets its own slot and handler; isKindOf, testAttr and putAttr split the
    // same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AngularSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AngularSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AngularSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AngularSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AngularSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AngularSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AngularSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AngularSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AngularSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AngularSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AngularSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AngularSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AngularSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AngularSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AngularSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AngularSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AngularSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments follow the parameter order of the native connect function. Swapping two of
    // them would send callbacks for one native virtual to another method's handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AngularSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName with exactly these parameter types on the runtime type, public or
  /// non-public, instance members only. The result is true only when the found method is declared
  /// strictly below Domainmodel_AngularSize, because IsSubclassOf is false for the class itself.
  /// Example: for a subclass MySize overriding isA, GetMethod returns MySize.isA and the result is
  /// true; for a plain instance it returns this class's isA and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AngularSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native calls to queryX. The protocol class pointer is wrapped, the managed
  /// override runs, and the handle of its result goes back to native code. Unlike copyFrom, this
  /// handler does not translate exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not let back into native code as they are. The catch clauses are tried
  /// in order, so OdEdEmptyInput and OdEdOtherInput match before the general OdError and are passed
  /// to throw_native_OdError. Any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The cast selects the OdGiDrawable member for the call. The enum result is returned to native
  /// code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// An immediately invoked Func lets a value-returning handler use the same catch chain as
  /// copyFrom. Each clause throws the caught exception again after reporting it, so the lambda
  /// never finishes without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }

  /// <summary>
  /// The native node pointer is wrapped as OdGsCache before setGsNode runs. Errors are translated
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the managed gsNode result, with no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw for the managed subViewportDraw.
  /// Errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the managed flags as a uint, unchanged. Neither
  /// this handler nor subRegenSupportFlags translates exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Turns the managed model result back into its native handle through OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for an entity definition: the pointer is wrapped as OdDAI_Entity. The cast after
  /// GetRXObject names the same type again and changes nothing. isKindOf below follows the same
  /// pattern.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf((OdDAI_Entity) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf((OdDAI_Entity) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func pattern as id. The managed OdRxValue result is returned as its native
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try { return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// When wrapping the attribute pointer, this handler passes true as the second GetRXObject
  /// argument, as putAttr__SWIG_1 does. The entity-definition handlers pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr((OdDAI_Attribute) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Called from native code with no arguments. It runs the OdDAI_ApplicationInstance method and
  /// translates errors as in copyFrom; resetInverseCounterParts below does the same.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with ownership false, as getAttr does. The
  /// managed bool goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as putAttr, but the attribute is given as an explicit-attribute pointer rather than a
  /// name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr((OdDAI_ExplicitAttribute) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Errors are translated as in copyFrom, so a failing managed unsetAttr is reported to the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance, and the comparison result is cast
  /// to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception exc) {QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool. Unlike copyFromLateImpl, this handler does not translate exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func pattern as id and returns the handle of the attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try { return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception ex) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
  }
  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod. Index n belongs to
  /// swigDelegate n and to slot n of the connect call. An empty array selects the parameterless
  /// overload; it does not match every overload.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures as native code sees them: objects travel as IntPtr, names as string, and
  /// results as IntPtr, bool, int or uint. They are listed in the text order of their suffix (0, 1,
  /// 10, 11, ...), so the number, not the position, pairs each delegate with its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_1();
  public delegate uint SwigDelegateDomainmodel_AngularSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_11();
  public delegate bool SwigDelegateDomainmodel_AngularSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AngularSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AngularSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AngularSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AngularSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AngularSize_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_AngularSize_20();
  public delegate void SwigDelegateDomainmodel_AngularSize_21();
  public delegate bool SwigDelegateDomainmodel_AngularSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AngularSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AngularSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AngularSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AngularSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AngularSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_28();
  public delegate int SwigDelegateDomainmodel_AngularSize_3();
  public delegate bool SwigDelegateDomainmodel_AngularSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_5();
  public delegate void SwigDelegateDomainmodel_AngularSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AngularSize_7();
  public delegate void SwigDelegateDomainmodel_AngularSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AngularSize_9(IntPtr vd);
}
}
