/*
 * Wraps a native object as a managed class. Static factories, type queries and SDAI attribute
 * operations all run through P/Invoke calls in DOMAINMODEL_GlobalsPINVOKE, and a managed subclass
 * can override members that native code then calls back. Each wrapper call passes the stored
 * handle and converts returned pointers to managed objects with Helpers.GetRXObject. It then
 * rethrows any error the native side left in SWIGPendingException. The public parameterless
 * constructor creates the native object, uses reflection to find which of 29 members the runtime
 * type overrides, and registers one delegate per override; those delegates turn raw pointers into
 * wrappers, call the override and pass errors back to native code. Dispose deletes the native
 * object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer after the native upcast, while this class keeps the pointer
/// it was given. Each level therefore holds the pointer form its own native calls expect.
/// </summary>
public class Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Handle used for every native call on this instance. HandleRef keeps this wrapper reachable
  /// while a P/Invoke call that receives it is running. Dispose sets it to IntPtr.Zero, and that
  /// zero value is how Dispose recognises an already released wrapper.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field for each callback slot from 0 to 28. SwigDirectorConnect sets a
  /// field only when the runtime type overrides the matching member; otherwise the field stays
  /// null. Keeping the delegates in fields keeps them reachable as long as this wrapper is, because
  /// native code holds only a function pointer, which the garbage collector does not track.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. cPtr is upcast natively for the base constructor, and
  /// cMemoryOwn goes to the base, where Dispose later reads it as swigCMemOwn to decide whether to
  /// delete. This path never calls SwigDirectorConnect, so a wrapper built from a pointer registers
  /// no callbacks; only the parameterless constructor does.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set after the base constructor has finished, so the base holds the upcast pointer and this
    // field holds cPtr unchanged.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper yields a HandleRef over IntPtr.Zero
  /// instead of throwing, so callers can pass null straight through; for example,
  /// getCPtr(null).Handle equals IntPtr.Zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this so that two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed; a repeated call skips straight to
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the native object only forgets the pointer and never deletes
        // it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if delete throws, a later Dispose
          // finds swigCMemOwn false and cannot delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed whether or not a delete happened, so any later call on this wrapper
        // passes IntPtr.Zero to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including repeated calls, so the base class's own release logic always
      // gets its turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: fetches the class descriptor from native code without any instance. It passes false as
  /// GetRXObject's second argument, whereas the createObject and cast factories below pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_desc(), false, true);
    // Native errors are not thrown across the P/Invoke boundary. The native side records them in
    // SWIGPendingException, and this check turns a recorded error into a managed throw after the
    // call returns. The same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this calls the SwigExplicit entry point, which runs this
  /// class's native implementation directly; otherwise it calls the ordinary entry point. The split
  /// matters when a subclass override calls base.isA(). The ordinary entry would dispatch back
  /// through the registered callback into that same override, and the two would call each other
  /// endlessly.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_isASwigExplicitDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice of entry point as isA, keyed on swigMethodTypes0. Only an override taking
  /// exactly one OdRxClass parameter counts as overriding. protocolClass is passed through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the entity's handle to native code and returns nothing. The only error path is
  /// the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that creates the native object for the given model and wraps the returned
  /// pointer through GetRXObject with true as its second argument. Unlike the public constructor,
  /// this method registers no callbacks.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type and wraps the returned pointer with
  /// true as GetRXObject's second argument. pObj goes through OdRxObject.getCPtr.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and ordinary entry points like isA does, keyed on
  /// swigMethodTypes16, the empty parameter list. This keeps base.getInstanceType() inside a
  /// subclass override from dispatching back into that override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected: takes a raw pointer rather than a wrapper and returns the class name
  /// string that native code reports. The new modifier hides the inherited getRealClassName.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. Like the model overload, it wraps the native result with true as
  /// GetRXObject's second argument and registers no callbacks.
  /// </summary>
  public static Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation createObject() {
    Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with a freshly created native object and ownership set to
  /// true, so Dispose will delete it. By the time this body runs, the chained constructor has set
  /// swigCPtr, which SwigDirectorConnect needs because it hands swigCPtr to native code.
  /// </summary>
  public Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation(), true) {
    // This check comes before the connect step, so a failed native construction throws before any
    // callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registration happens only here, so only instances built through this constructor get their
    // overrides called from native code.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so every delegate field that will be filled already is when
    // this wrapper is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 slots, reflection checks whether the runtime type overrides the member
  /// named here with exactly the parameter list in swigMethodTypesN. Only when it does is the
  /// matching SwigDirectorMethod wrapped in delegate N. All 29 fields, null or not, are then passed
  /// in index order, so slot N on the native side must line up with delegate N here. For an
  /// instance of exactly this class, every check is false and all 29 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the parameter arrays tell them apart. swigMethodTypes12
    // ({string}) selects isInstanceOf(string), and swigMethodTypes13 ({OdDAI_Entity}) selects the
    // entity overload, each with its own delegate and callback. isKindOf uses 14 and 15, testAttr
    // 18 and 19, and putAttr 22 and 23 in the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands the native object all 29 delegates at once; the argument order is the slot order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with this exact signature on the runtime type.
  /// For an overridden method, reflection reports the most derived declaration. The result is true
  /// only when that declaration is in a class derived from this one. For example, if class MyRep
  /// derives from this class and overrides isA(), DeclaringType is MyRep and the result is true.
  /// For an instance of this class itself, DeclaringType is this class or a base, and IsSubclassOf
  /// returns false, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the raw protocolClass pointer as OdRxClass (false, false), calls
  /// queryX so the subclass override runs, and returns the result to native code as a raw handle
  /// through getCPtr(...).Handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 1. It calls isA, which reaches the override, and returns the descriptor as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for slot 2. Void callbacks catch exceptions instead of letting them unwind through
  /// the native caller. Exceptions of the Od types go to throw_native_OdError; anything else goes
  /// to throw_native_exception_string, which receives only e.ToString(), so the exception type does
  /// not cross on that path.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 3. It calls drawableType through OdGiDrawable and casts the result to int,
  /// the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for slot 4. It returns isPersistent, called through OdGiDrawable, as a plain bool.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a Func lambda. Each catch block passes the
  /// error to native code and then throws e again, so every path ends in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
      try {
        // The id called through OdGiDrawable comes back as an OdDbStub, and native code receives
        // its raw handle.
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    }))();
  }

  /// <summary>
  /// Callback for slot 6. It wraps pGsNode as OdGsCache (false, false) and passes it to setGsNode
  /// through OdGiDrawable, with the same error hand-off as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 7. It returns the OdGsCache from gsNode, called through OdGiDrawable, as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for slot 8. It wraps arg0 as OdGiViewportDraw and calls subViewportDraw on this
  /// instance, so the override runs.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 9. It wraps vd the same way as slot 8 and returns the uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Callback for slot 10. It returns the uint from subRegenSupportFlags, called through
  /// OdGiDrawable, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for slot 11. It returns the OdDAI_Model from owningModel, called through
  /// OdDAI_OdDAIObjectSDAI, as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for slot 12. The entity name reaches this method already marshalled as a managed
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for slot 13. The raw entityDef pointer is wrapped as OdDAI_Entity (false, false)
  /// before the type test.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for slot 14. It is the name-based isKindOf and mirrors slot 12.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Callback for slot 15. It is the entity-based isKindOf and mirrors slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for slot 16. It calls getInstanceType through OdDAI_OdDAIObjectSDAI and returns the
  /// entity as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for slot 17. It returns the OdRxValue from getAttr as a raw handle and uses the same
  /// lambda-and-rethrow error path as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    }))();
  }

  /// <summary>
  /// Callback for slot 18. It tests an attribute given by name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for slot 19. Unlike most callbacks here, it passes true as GetRXObject's second
  /// argument when wrapping the OdDAI_Attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for slot 20. It calls setInverseCounterParts on this instance, so the override runs,
  /// and hands any error to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 21. It has the same shape as slot 20, for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 22. It wraps val directly with the OdRxValue constructor, passing false,
  /// rather than through GetRXObject, and returns putAttr's bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for slot 23. The attribute pointer goes through GetRXObject with true as its second
  /// argument, and val is wrapped the same way as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for slot 24. It unsets the attribute given by name and hands any error to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 25. It wraps otherInstance as OdDAI_ApplicationInstance and casts
  /// comparedToLateImpl's result to int for delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for slot 26. It wraps otherInstance like slot 25 and calls copyFromLateImpl, with the
  /// void-callback error hand-off.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 27. It wraps otherInstance like slot 25 and returns copyFromEarlyImpl's
  /// bool.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for slot 28. It returns the OdDAI_AttributeKeyCollection from
  /// getDynamicAttributesKeyData as a raw handle, using the lambda-and-rethrow error path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    }))();
  }

  /// <summary>
  /// Parameter lists for the reflection lookups. Array N goes with delegate N and the method named
  /// in the matching check in SwigDirectorConnect. Static initializers finish before any instance
  /// constructor runs, so these arrays are ready when SwigDirectorConnect, isA, queryX or
  /// getInstanceType read them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; GetMethod throws ArgumentNullException for
  /// a null types array, so an empty array and null are not interchangeable.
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
  /// <summary>
  /// Both parameter types must match exactly. An override of putAttr(string, OdRxValue) with any
  /// other second parameter type is not detected, and slot 22 stays null.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Signatures of the native callbacks: wrapped objects travel as IntPtr, names as string, enum
  /// results as int and flags as uint. The declarations are not in numeric order; only the number
  /// in each name ties a delegate type to its slot and field.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_1();
  public delegate int SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_5();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_7();
  public delegate uint SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_28();
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_6(IntPtr pGsNode);
  public delegate void SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation_9(IntPtr vd);

  private object locker = new object();

}

}
