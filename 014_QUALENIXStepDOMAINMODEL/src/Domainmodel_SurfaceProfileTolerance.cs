/*
 * Wraps a native surface-profile tolerance object in a managed class, so managed code can create,
 * cast, query, change and dispose it, and so native code can call back into members a managed
 * subclass overrides. Each public override asks reflection whether the runtime type declares its
 * own version, then calls either the explicit-base native entry point or the ordinary one. After
 * every native call, any pending native error is rethrown as a managed exception. The
 * parameterless constructor creates and owns a native object and then connects one callback
 * delegate per overridden method. The callbacks turn raw pointers into wrappers, call the managed
 * member and hand raw handles back. The swigCPtr handle is used by every instance member and is
 * zeroed by Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
public class Domainmodel_SurfaceProfileTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Native address of the wrapped object, typed as this class. Every instance call passes it to
  /// the native entry points. Dispose replaces it with a zero handle, which makes a second Dispose
  /// skip deletion.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native method; swigDelegate0 to swigDelegate28 line up
  /// with swigMethodTypes0 to swigMethodTypes28 by index. Each stays null unless the runtime type
  /// overrides the matching method. Holding them in instance fields keeps every delegate reachable
  /// for as long as this wrapper is.
  /// </summary>
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_SurfaceProfileTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the upcast entry point
  /// has converted it to the base type's address, while this class keeps the original. cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so a wrapper built this way has no callbacks connected.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SurfaceProfileTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null wrapper a zero handle instead of dereferencing it, so callers can pass null
  /// straight into native calls; otherwise the stored handle is returned. For example,
  /// OdRxClass.getCPtr(null) in queryX yields IntPtr.Zero as the protocol class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SurfaceProfileTolerance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Deletion is skipped when the handle is already zero, which is the state a previous Dispose
      // leaves behind.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so even if this block ran again
        // it would not delete the same object twice. A wrapper built with cMemoryOwn false never
        // deletes the native object here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SurfaceProfileTolerance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call uses
        // a deleted or foreign address through this wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper is always given the chance to release its own state, still inside the
      // lock and after this class's handle is cleared.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Returns the class descriptor for this entity type from a static native call that needs no
/// instance. The pointer is wrapped through Helpers.GetRXObject with the flags false, true, the
/// same pair isA uses.
/// </summary>
public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_desc(), false, true);
    // If the native call left an error pending, it is retrieved and thrown here, after the result
    // has already been wrapped. Every native call in this class is followed by this same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own isA, the explicit entry point is called; otherwise the
  /// ordinary one is. A subclass override that calls base.isA() therefore reaches the native
  /// class's own implementation instead of being routed back through the connected callback.
  /// Reflection makes this choice again on every call.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_isASwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-ordinary dispatch as isA, keyed on swigMethodTypes0, which holds the
  /// single OdRxClass parameter. A null protocolClass reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_queryXSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Static, and marked new, so it hides the base class's initEntity instead of overriding it. The
/// call resolves by the declared type used at the call site.
/// </summary>
public static  new void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Creates a new instance inside the given model. Unlike desc and isA, it passes true as the first
/// GetRXObject flag, as cast and the parameterless createObject do. A null model is sent as a zero
/// handle.
/// </summary>
public static Domainmodel_SurfaceProfileTolerance createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Static and hiding the base cast. It converts any OdRxObject handle to this wrapper type through
/// the native cast entry point.
/// </summary>
public static new Domainmodel_SurfaceProfileTolerance cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is no reflection check. The returned pointer is wrapped with false for
  /// memory ownership; this class's own constructor uses that flag to decide whether Dispose
  /// deletes the native object.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the datum-system reference on the native object. A null id is passed as a zero handle
  /// through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setDatumSystem(global::QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_setDatumSystem(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name. The raw pointer is wrapped as an OdRxValue with ownership false
  /// before the pending-error check runs, so a wrapper is built even when the check then throws.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getAttrSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getAttr(swigCPtr, attrName));
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the same
  /// explicit-or-ordinary dispatch keyed on swigMethodTypes16.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getInstanceTypeSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name and returns the native result flag. Dispatch is keyed on
  /// swigMethodTypes22, whose string and OdRxValue entries tell this overload apart from the one
  /// taking OdDAI_ExplicitAttribute in swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_putAttrSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute is set. Only the string overload
  /// (swigMethodTypes18) is considered for dispatch; the OdDAI_Attribute overload is reached only
  /// through its callback.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_testAttrSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the two-way dispatch is written as an if/else statement instead of a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_unsetAttrSwigExplicitDomainmodel_SurfaceProfileTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working on a raw pointer rather than a wrapper, so it can name the native class of
  /// an address before any managed object exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// A second factory, with no model, mapped to a different native overload. Its result is wrapped
/// with the same flags as the model-based createObject.
/// </summary>
public static Domainmodel_SurfaceProfileTolerance createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_SurfaceProfileTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// this(...) runs first, creating a native object this wrapper owns and setting swigCPtr. The
  /// rest of the body depends on that handle, and a pending creation error is thrown before any
  /// callback is connected.
  /// </summary>
  public Domainmodel_SurfaceProfileTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SurfaceProfileTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool swigDerivedClassHasMethod = this.GetType() != typeof(Domainmodel_SurfaceProfileTolerance);
    // Must come after the handle exists, because SwigDirectorConnect passes swigCPtr to the native
    // connect call.
    SwigDirectorConnect();
    // Hands the wrapper to DelegateHolder only after every delegate field has been filled by
    // SwigDirectorConnect.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a callback delegate only for methods the runtime type declares with exactly the listed
  /// parameter types; every other delegate stays null. For example, a subclass that overrides only
  /// getAttr(string) ends up with just swigDelegate17 set, and only that native method calls back
  /// into managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. Separate type arrays (string versus
    // OdDAI_Entity) let reflection check each overload on its own, so overriding one leaves the
    // other unconnected.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_18(SwigDirectorMethodtestAttr);
    // swigMethodTypes18 and swigMethodTypes19 separate testAttr by name (string) from testAttr by
    // OdDAI_Attribute definition.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_22(SwigDirectorMethodputAttr);
    // The putAttr overload that takes an OdDAI_ExplicitAttribute and a value has its own delegate,
    // apart from the name-based overload above.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SurfaceProfileTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, nulls included, are passed positionally, so their order here must match
    // the native connect signature index for index.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SurfaceProfileTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, and
  /// reports whether the declaring type is a strict subclass of this class. For an instance of
  /// exactly this class the declaring type is this class or a base, and IsSubclassOf returns false;
  /// an override in a class derived from it returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SurfaceProfileTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. The incoming pointer is wrapped with flags false, false, the
  /// virtual queryX runs, and the result goes back as a raw handle, zero when the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA; it returns the raw handle of whatever class descriptor the managed
  /// override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none crosses into native code unhandled. Library
  /// errors go to throw_native_OdError; any other exception is passed as its ToString text. The
  /// more specific catch clauses come first because C# uses the first clause that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// Calls drawableType through an OdGiDrawable view of this object and casts the result to int to
  /// match delegate 3's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run inside an immediately invoked Func. Each catch reports the error
  /// to native code and then rethrows, so that every path either returns a handle or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }}) ();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without taking ownership (flags false, false) before passing
  /// it to setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// Returns the raw handle of the current cache node, or zero when gsNode returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Passes the native viewport-draw context, wrapped with flags false, false, to the managed
  /// subViewportDraw and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the managed override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen-support flags from the OdGiDrawable view of this object; no conversion is
  /// needed because the delegate returns uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, taken through the OdDAI_OdDAIObjectSDAI view of
  /// this object.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel());
    return ret.Handle;
  }

  /// <summary>
  /// Name-based type test for native callers; the entity name string is passed through as given.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based type test; the entity pointer is wrapped with flags false, false before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test, the counterpart of isInstanceOf__SWIG_0 for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based kind test; the entity pointer is wrapped with flags false, false.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the managed getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as SwigDirectorMethodid. The returned OdRxValue is reduced to its
  /// raw handle for native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }}) ();
  }

  /// <summary>
  /// Callback for the name-based testAttr overload (delegate 18).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the attribute pointer with true as the first
  /// GetRXObject flag, as putAttr__SWIG_1 does for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and turns any exception into a native error report.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same exception reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with ownership false, so the managed call
  /// works on native memory this wrapper does not own.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer with flags true, false and the value without ownership
  /// before the managed putAttr call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr for the named attribute and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// The comparison result is cast to int to fit delegate 25's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with flags false, false and reports any failure of copyFromLateImpl
  /// to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}  }

  /// <summary>
  /// Returns the managed copyFromEarlyImpl result directly. Unlike the void copy callback above, it
  /// has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape. The attribute key collection goes back as a raw handle, which is
  /// zero when the managed method returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }}) ();
  }

  /// <summary>
  /// Delegate signatures that native code calls through. Wrapped types appear as IntPtr, and each
  /// index matches a field, a swigMethodTypes array and a SwigDirectorMethod callback.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_1();
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SurfaceProfileTolerance_3();
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_5();
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_7();
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SurfaceProfileTolerance_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SurfaceProfileTolerance_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_11();
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_20();
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_21();
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SurfaceProfileTolerance_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SurfaceProfileTolerance_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SurfaceProfileTolerance_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SurfaceProfileTolerance_28();

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find an exact overload by
  /// reflection. Empty arrays match parameterless methods, and overloads sharing a name differ only
  /// here; for example, 12 holds string and 13 holds OdDAI_Entity.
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
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
