/*
 * Wraps a native composite sheet representation object so managed code can create, cast, query and
 * edit it, and lets managed subclasses override its virtual behaviour. Each wrapper method passes
 * the stored native handle to an interop entry point and then rethrows any error that the native
 * side left pending. When a subclass overrides a virtual method, the public constructor connects
 * delegates to the native object so that native code calls back into that override. The overriding
 * wrappers then pick an explicit native entry that does not route back through the callback.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
 public class Domainmodel_CompositeSheetRepresentation : Domainmodel_ConstituentShapeRepresentation {
  /// <summary>
  /// Handle to the native object as seen by this exact class. The base wrapper receives the upcast
  /// pointer instead. HandleRef ties the pointer to this wrapper, so the wrapper cannot be
  /// collected while a native call is using it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds one delegate per native virtual slot, numbered to match swigMethodTypesN and the
  /// delegate types. A field stays null unless a subclass overrides that method. Storing the
  /// delegates in instance fields keeps them reachable while this wrapper lives. Native code holds
  /// only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeSheetRepresentation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base wrapper is built from the pointer converted by the upcast entry, while
  /// swigCPtr keeps the pointer as given. Both layers therefore refer to the same native object,
  /// each through its own class's view.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompositeSheetRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CompositeSheetRepresentation obj) {
    // Returns a zero handle for null, so a null wrapper passed to a native entry becomes a null
    // pointer instead of throwing here. After Dispose the stored handle is also zero.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once, then detaches this wrapper from it and lets the base
  /// class release its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock on the instance stops two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // When this wrapper does not own the native object, the handle is only cleared and the
        // object is left for its owner.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose sees
          // no ownership and cannot delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeSheetRepresentation(swigCPtr);
        }
        // Zeroing the handle makes later calls through this wrapper pass a null pointer rather
        // than a pointer to freed memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and declared new because it
  /// hides the base class's desc rather than overriding it.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_desc(), false, true);
    // Native errors do not cross the interop boundary as exceptions. They are stored as pending
    // and rethrown here after the call, so any value already fetched is discarded. The same check
    // follows the native call in the other wrapper methods below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry by whether a managed subclass overrides isA. If it does, the explicit
  /// entry runs the native implementation directly, so a base.isA() call from that override reaches
  /// native code instead of being routed back to the override. Otherwise the ordinary entry is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The override check runs reflection on every call, keyed on the parameterless signature in
    // swigMethodTypes1.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_isASwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent dispatch as isA, keyed on the queryX(OdRxClass) signature in
  /// swigMethodTypes0, and wraps the returned native object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_queryXSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the entity's native handle to this class's static native initEntity entry. No instance
  /// is needed and no instance state is touched.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the entry that takes a model, then wraps it. The
  /// parameterless createObject below uses a separate native entry with no model.
  /// </summary>
  public static Domainmodel_CompositeSheetRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CompositeSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for pObj's handle. The decision about whether
  /// pObj is of this type is made entirely on the native side.
  /// </summary>
  public static Domainmodel_CompositeSheetRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CompositeSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ThreeDGeometry attribute as a new OdDAIObjectId built around the native result.
  /// setThreeDGeometry writes it back by passing the id's handle.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getThreeDGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getThreeDGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThreeDGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId ThreeDGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_setThreeDGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ThreeDGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute by name and returns a new OdRxValue around the native result. The choice
  /// of native entry depends on an override of getAttr(string), checked through swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getAttrSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. It is dispatched like isA, checked through
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getInstanceTypeSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload is wrapped here, and its override check uses swigMethodTypes22
  /// alone. A subclass that overrides only the OdDAI_ExplicitAttribute overload (swigMethodTypes23)
  /// therefore does not switch this method to the explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_putAttrSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the string-named overload through swigMethodTypes18. The OdDAI_Attribute overload has
  /// its own callback slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_testAttrSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: the native entry is picked by the swigMethodTypes24 check, and
  /// a pending native error is rethrown afterwards.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_unsetAttrSwigExplicitDomainmodel_CompositeSheetRepresentation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at a raw pointer without building a
  /// wrapper. It is static and new, hiding the base version.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the parameterless entry and wraps it with GetRXObject.
  /// Unlike the public constructor, this path does not call SwigDirectorConnect here.
  /// </summary>
  public static Domainmodel_CompositeSheetRepresentation createObject() {
    Domainmodel_CompositeSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, through the two-argument constructor with
  /// cMemoryOwn true.
  /// </summary>
  public Domainmodel_CompositeSheetRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeSheetRepresentation(), true) {
    // This check runs before SwigDirectorConnect, so a failed native construction throws before
    // any callback is wired.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the this(...) call, because connecting needs swigCPtr and that constructor is
    // what sets it.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when this wrapper
    // is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each virtual method that a managed subclass overrides, leaves the rest
  /// null, and registers all 29 slots with the native object in one call. For an instance of
  /// exactly this class, any method found is declared on this class or a base, so every check is
  /// false and all slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so slots 12 and 13 look it up with different parameter
    // lists. For example, a subclass that overrides only isInstanceOf(string) gets delegate 12,
    // while delegate 13 stays null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeSheetRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates positionally, null ones included. Adding or moving a slot means
    // changing the field, the type array, the delegate type and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeSheetRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type has its own override of a method. GetMethod with exact
  /// parameter types picks one overload among public and non-public instance methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here counts as not
    // overridden. For a class Sub derived from this one that overrides isA, the found isA is
    // declared on Sub and the result is true. Without that override, the found isA is declared
    // here and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeSheetRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer, calls the virtual queryX so that
  /// the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor produced by the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom inside try/catch and hands any exception to DOMAINMODEL_Globals
  /// instead of letting it leave the callback. The catches are tried in order: the two input
  /// exception types and OdError go through throw_native_OdError, and any other exception is passed
  /// as its ToString() text. Nothing is rethrown on the managed side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType as declared on OdGiDrawable and converts the result to int for the native
  /// side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the stub that id produces, as declared on OdGiDrawable.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    // The body runs in an immediately invoked lambda. On success it returns the stub's handle. On
    // an exception it reports the error to the native side as the void callbacks do, then
    // rethrows, so the exception also leaves the callback.
    return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tempRef3775043 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return  tempRef3775043.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) { DOMAINMODEL_Globals.throw_native_OdError(emptyInput); throw emptyInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) { DOMAINMODEL_Globals.throw_native_OdError(otherInput); throw otherInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) { DOMAINMODEL_Globals.throw_native_OdError(innerExc); throw innerExc; } catch (System.Exception innerExc) { DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString()); throw innerExc; } }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode as declared on OdGiDrawable,
  /// with the same catch-and-report handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache obtained from gsNode as declared on OdGiDrawable.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw, reporting any exception to the
  /// native side without rethrowing it.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the subViewportDrawLogicalFlags result unchanged
  /// as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, calling owningModel as declared on
  /// OdDAI_OdDAIObjectSDAI.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// First of two isInstanceOf callbacks: this one forwards the entity name string, and the next
  /// wraps an entity-definition pointer. The isKindOf callbacks below follow the same split.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the lambda form, like id. It returns the handle of the OdRxValue from getAttr, and
  /// reports and rethrows any exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tempRef3775082 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return  tempRef3775082.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) { DOMAINMODEL_Globals.throw_native_OdError(emptyInput); throw emptyInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) { DOMAINMODEL_Globals.throw_native_OdError(otherInput); throw otherInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) { DOMAINMODEL_Globals.throw_native_OdError(innerExc); throw innerExc; } catch (System.Exception innerExc) { DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString()); throw innerExc; } }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Native overload that takes an attribute definition. It wraps the pointer and calls the
  /// OdDAI_Attribute testAttr overload rather than the string form above.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments cross the boundary. Errors from the managed override are reported to the native
  /// side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts for the reset call, with the same catch-and-report handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue, calls the string-named putAttr, and returns
  /// its result to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr callback, for the explicit-attribute overload in slot 23. It wraps both
  /// pointers and calls that overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, which runs the subclass override because this delegate exists
  /// only when one is present. Any exception is reported, not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, runs comparedToLateImpl and converts its result to int for native
  /// code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl, reporting any exception to the native side
  /// without rethrowing it.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) {
      DOMAINMODEL_Globals.throw_native_OdError(innerExc);
    } catch (System.Exception innerExc) {
      DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the lambda form: it returns the handle of the key collection, and reports and rethrows
  /// any exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tempRef3775625 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return  tempRef3775625.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInput) { DOMAINMODEL_Globals.throw_native_OdError(emptyInput); throw emptyInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInput) { DOMAINMODEL_Globals.throw_native_OdError(otherInput); throw otherInput; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError innerExc) { DOMAINMODEL_Globals.throw_native_OdError(innerExc); throw innerExc; } catch (System.Exception innerExc) { DOMAINMODEL_Globals.throw_native_exception_string(innerExc.ToString()); throw innerExc; } }).Invoke();
  }

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod, one per slot; array N selects the overload
  /// whose override fills swigDelegateN. They are static, so every instance shares them. An empty
  /// array matches only the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 22 and 23 differ only in the first parameter type, which is what lets reflection tell
  /// the two putAttr overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Signatures of the native callbacks, declared in text order (0, 1, 10, 11 and so on) but
  /// numbered to match the fields and type arrays. Object arguments and results travel as IntPtr,
  /// names as string, and enum or flag results as int or uint.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_1();
  public delegate uint SwigDelegateDomainmodel_CompositeSheetRepresentation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_20();
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeSheetRepresentation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_28();
  public delegate int SwigDelegateDomainmodel_CompositeSheetRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_CompositeSheetRepresentation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_5();
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CompositeSheetRepresentation_7();
  public delegate void SwigDelegateDomainmodel_CompositeSheetRepresentation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeSheetRepresentation_9(global::System.IntPtr vd);
}
}
