/*
 * Wraps a native interpolated configuration sequence entity so that managed code can create it,
 * query its class, read its segment list and get, put, test or unset attributes by name. Each
 * public call forwards the native pointer held in swigCPtr to a matching
 * DOMAINMODEL_GlobalsPINVOKE function, then rethrows any exception the native side left pending.
 * The parameterless constructor creates an owned native object and then registers managed
 * callbacks, one per overridable method that a subclass actually overrides, so that native code
 * can dispatch into those overrides. Dispose frees the native object once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Instances are either created here, and then own their native object, or wrap a pointer handed
/// over by the native side, whose ownership the caller states through cMemoryOwn.
/// </summary>
public class Domainmodel_InterpolatedConfigurationSequence : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the upcast pointer held by the base class;
  /// it becomes a zero handle once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates registered with native code in SwigDirectorConnect; a slot stays null
  /// unless a subclass overrides the matching method, and holding the rest in fields keeps them
  /// reachable for as long as this wrapper lives.
  /// </summary>
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_0 swigDelegate0;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_1 swigDelegate1;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_2 swigDelegate2;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_3 swigDelegate3;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_4 swigDelegate4;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_5 swigDelegate5;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_6 swigDelegate6;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_7 swigDelegate7;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_8 swigDelegate8;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_9 swigDelegate9;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_10 swigDelegate10;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_11 swigDelegate11;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_12 swigDelegate12;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_13 swigDelegate13;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_14 swigDelegate14;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_15 swigDelegate15;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_16 swigDelegate16;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_17 swigDelegate17;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_18 swigDelegate18;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_19 swigDelegate19;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_20 swigDelegate20;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_21 swigDelegate21;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_22 swigDelegate22;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_23 swigDelegate23;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_24 swigDelegate24;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_25 swigDelegate25;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_26 swigDelegate26;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_27 swigDelegate27;
  private Domainmodel_InterpolatedConfigurationSequence.SwigDelegateDomainmodel_InterpolatedConfigurationSequence_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers normally get instances from createObject, cast
  /// or the parameterless constructor rather than from a raw pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterpolatedConfigurationSequence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for obj, or a handle with a zero pointer when obj is null, so a null
  /// argument reaches native functions as a null pointer instead of causing a
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_InterpolatedConfigurationSequence obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads disposing together cannot both reach
  /// the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, so only the base-class step runs
      // again.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose call
          // cannot free the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterpolatedConfigurationSequence(swigCPtr);
        }
        // Resetting to a zero handle marks the wrapper as released even when it never owned the
        // native object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base disposal runs on every path, including when this wrapper was already released or
      // never owned its native object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances of this entity type; new hides the
  /// base-class version so the descriptor matches this type.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_desc(), false, true);
    // Native errors are recorded as pending rather than thrown across the native boundary, so
    // every wrapper checks the flag right after the native call and throws the stored exception in
    // managed code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is called, so a base call made
  /// from that override reaches the native implementation instead of being dispatched back into the
  /// override; otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_isASwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice of explicit or virtual entry point as isA; a null protocolClass is passed to
  /// native code as a null pointer by getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_queryXSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an entity definition to native initialisation for this type; it is static and touches
  /// no instance state.
  /// </summary>
  public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model; the lookup is told true for its first
  /// flag here, where desc and isA pass false.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through a native cast and wraps whatever pointer that
  /// cast returns.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection with the segment object ids rather than returning a new one; a
  /// null Segments reaches native code as a zero pointer.
  /// </summary>
  public new void getSegments(global::QUALENIX.Sdai.sdai.OdDAIObjectIds Segments) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getSegments(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Segments).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native segment list with the ownership flag set to false, so disposing the returned
  /// list does not free the list held by this object.
  /// </summary>
  public new global::QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId segments() {
    global::QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_segments(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name; the returned value wrapper is built with the ownership flag set to
  /// false, like the list from segments.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getAttrSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance, using the explicit native entry point
  /// when a subclass overrides getInstanceType.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getInstanceTypeSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the named explicit attribute and returns the native result; the explicit
  /// entry point is used when a subclass overrides putAttr(string, OdRxValue), which
  /// swigMethodTypes22 identifies.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_putAttrSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the named attribute; swigMethodTypes18 selects the string overload so an override taking
  /// an attribute object does not count here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_testAttrSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute, choosing between the explicit and the virtual native entry point
  /// in the same way as the other overridable calls.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_unsetAttrSwigExplicitDomainmodel_InterpolatedConfigurationSequence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer, so no wrapper has to exist
  /// for that pointer first.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model; unlike the parameterless constructor, this method
  /// does not itself call SwigDirectorConnect.
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationSequence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object through the pointer constructor; the pending-exception check
  /// comes before SwigDirectorConnect, so a failed creation throws before any callback is
  /// registered.
  /// </summary>
  public Domainmodel_InterpolatedConfigurationSequence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterpolatedConfigurationSequence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder.OnHoldSwigDirectorDelegates together with its type,
    // right after the callbacks are connected.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_InterpolatedConfigurationSequence>(this);
    // The current transaction is requested from the memory manager and the result is discarded.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only when a subclass of this
  /// class declares that method, so an instance of this exact class registers null in every slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, told apart by their
    // type arrays, so each overload gets its own slot and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterpolatedConfigurationSequence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed in index order 0 to 28; that order must stay in step with the native
    // connect function's parameters, or callbacks would reach the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSequence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most derived instance method with this exact name and parameter types, public or
  /// not, and reports whether the class declaring it derives from this one. For a subclass that
  /// overrides isA, GetType() is that subclass, the found method is declared there and the result
  /// is true; for a plain instance the declaring type is this class itself, and IsSubclassOf
  /// returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(
      methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterpolatedConfigurationSequence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when it dispatches queryX; the raw protocol pointer is wrapped for the
  /// managed override, and its result is turned back into a raw handle, which is zero when the
  /// override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class that the managed isA override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to the native side instead of letting it
  /// cross the native frames; the catches run from the most specific types down to
  /// System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      // Exceptions outside the OdError family reach the native side only as their ToString text.
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// The enum from drawableType is passed to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed isPersistent result straight to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callback wrapped in an immediately invoked lambda; each catch first hands the
  /// error to the native side and then rethrows, because a method that returns a value needs every
  /// path to return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>( () => {
      try {
        // The object id from the override is converted to its raw handle, which is zero for a null
        // id.
        global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return tmp.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e4) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e4);
        throw e4;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e5) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e5);
        throw e5;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e6) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e6);
        throw e6;
      } catch (global::System.Exception e7) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e7.ToString());
        throw e7;
      }
    }
    )();
  }

  /// <summary>
  /// Wraps the raw cache pointer for the managed setGsNode override and reports any exception to
  /// the native side, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache that the override reports, or zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Passes the viewport draw context to the managed override; exceptions go to the native side
  /// through the same chain of catches as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// Wraps the draw context and returns the override's flags unchanged as an unsigned integer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration flags from the override as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance according to the override, or zero
  /// for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf, registered through slot 12 with swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, registered through slot 13; the raw entity pointer is wrapped
  /// before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15, wrapping the raw entity pointer in the same way as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same immediately invoked lambda and rethrow pattern as the id callback, converting the
  /// returned attribute value to a raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>( () => {
      try {
        global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return tmp.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e4) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e4);
        throw e4;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e5) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e5);
        throw e5;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e6) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e6);
        throw e6;
      } catch (global::System.Exception e7) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e7.ToString());
        throw e7;
      }
    }
    )();
  }

  /// <summary>
  /// Name-based testAttr callback, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, slot 19; here the lookup is told true for its first flag, unlike
  /// the false used for most other wrapped arguments in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts override and hands any exception to the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// Runs the managed resetInverseCounterParts override with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with the ownership flag set to false, so the managed
  /// wrapper does not take ownership of a value that native code supplied.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit attribute object (slot 23, swigMethodTypes23); the attribute is
  /// wrapped with a true first flag and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr override; exceptions go to the native side through the usual chain
  /// of catches.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override reaches native code as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the managed late copy, reporting failures through the usual
  /// chain of catches.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch (global::System.Exception e3) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e3.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean result for the early copy; this callback has no catch blocks,
  /// unlike the void ones.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda and rethrow pattern as getAttr, returning the raw handle of the key collection or
  /// zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<global::System.IntPtr>( () => {
      try {
        global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e4) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e4);
        throw e4;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e5) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e5);
        throw e5;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e6) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e6);
        throw e6;
      } catch (global::System.Exception e7) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e7.ToString());
        throw e7;
      }
    }
    )();
  }

  /// <summary>
  /// Exact parameter type lists used by SwigDerivedClassHasMethod; array N belongs to delegate slot
  /// N, and an empty array matches only the parameterless overload of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 13, like 14 and 15, share a method name and differ only in parameter type, which
  /// is how the reflection lookup tells the two overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 22 and 23 separate putAttr by name from putAttr by attribute object; both take the
  /// value as an OdRxValue.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Delegate signatures as native code calls them, using raw pointers where the managed methods
  /// take wrapper objects; delegate type N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_1();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationSequence_3();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_5();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_7();
  /// <summary>
  /// Slot 8 carries the viewport draw pointer under the parameter name arg0, while the callback
  /// registered there names it vd.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationSequence_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationSequence_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_11();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_20();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_21();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_24(string explicitAttrName);
  /// <summary>
  /// The comparison callback returns an int, so native code receives the integer value of the
  /// result from comparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationSequence_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSequence_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSequence_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28, returns the raw handle of the dynamic attribute key collection and closes
  /// the list passed to the native connect call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSequence_28();
}
}
