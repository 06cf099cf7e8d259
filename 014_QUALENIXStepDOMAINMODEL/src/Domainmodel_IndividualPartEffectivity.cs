/*
 * Wraps a native individual-part-effectivity object in a managed class that forwards each call
 * through DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native side left pending.
 * Before calling native code, overridable methods use reflection to check whether a managed
 * subclass overrides them; if one does, they call the native entry point suffixed SwigExplicit,
 * and otherwise the ordinary one. The parameterless constructor creates and owns a new native
 * object, then connects director callbacks: for each method a subclass overrides, it stores a
 * delegate to a private callback in a field and hands that delegate to native code. The callbacks
 * wrap incoming native pointers, call the virtual method, return raw handles and report managed
 * exceptions back to native code. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Derives from Domainmodel_Effectivity, which receives its own converted pointer to the same
  /// native object from the constructor below and supplies the swigCMemOwn ownership flag that
  /// Dispose reads and clears.
  /// </summary>
  public class Domainmodel_IndividualPartEffectivity : Domainmodel_Effectivity {
    /// <summary>
    /// Native pointer to this object as the derived type, used for every native call in this class.
    /// Dispose resets it to a zero handle, and that zero handle is how a second Dispose call knows
    /// there is nothing left to delete.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Delegates 0 to 28 match swigMethodTypes0..28 by index and appear in the same order in the
    /// director_connect argument list. Each stays null unless SwigDirectorConnect finds a subclass
    /// override. Storing them in fields keeps them reachable by the garbage collector for as long
    /// as this wrapper lives, while native code holds their function pointers.
    /// </summary>
    private SwigDelegateDomainmodel_IndividualPartEffectivity_0 swigDelegate0;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_1 swigDelegate1;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_2 swigDelegate2;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_3 swigDelegate3;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_4 swigDelegate4;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_5 swigDelegate5;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_6 swigDelegate6;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_7 swigDelegate7;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_8 swigDelegate8;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_9 swigDelegate9;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_10 swigDelegate10;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_11 swigDelegate11;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_12 swigDelegate12;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_13 swigDelegate13;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_14 swigDelegate14;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_15 swigDelegate15;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_16 swigDelegate16;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_17 swigDelegate17;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_18 swigDelegate18;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_19 swigDelegate19;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_20 swigDelegate20;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_21 swigDelegate21;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_22 swigDelegate22;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_23 swigDelegate23;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_24 swigDelegate24;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_25 swigDelegate25;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_26 swigDelegate26;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_27 swigDelegate27;
    private SwigDelegateDomainmodel_IndividualPartEffectivity_28 swigDelegate28;
    private System.Object locker = new System.Object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_IndividualPartEffectivity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_IndividualPartEffectivity obj) {
      // A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      // of the caller hitting a NullReferenceException; for example, queryX(null) passes
      // IntPtr.Zero as protocolClass.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking on the instance keeps two Dispose calls on the same wrapper from both reaching the
      // delete at once.
      lock(this) {
  		// The block runs at most once per native object: after the first pass the handle is zero
  		// and the block is skipped, though base.Dispose still runs on every call.
  		if(swigCPtr.Handle != global::System.IntPtr.Zero){
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later path through this method can
          // delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPartEffectivity(swigCPtr);
        }
        // The handle is reset for non-owning wrappers too, so a disposed wrapper never keeps
        // pointing at native memory it did not own.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  		}
      // Called inside the lock and whatever the handle state, so the base class's own Dispose
      // logic runs on every call.
      base.Dispose(disposing);
      }
    }

    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Static and declared with new to hide the base version, so it returns this type's class
      // descriptor without needing an instance.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_desc(), false, true);
      // Native failures are recorded as a pending exception instead of being thrown across the
      // boundary. This check, repeated after nearly every native call in the class, rethrows that
      // exception on the managed side.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA, this body only runs as the subclass's base call, so the
      // SwigExplicit entry runs the native implementation directly. Going through native virtual
      // dispatch instead would route back into the override and recurse. Without an override, the
      // plain entry is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_isASwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same dispatch choice as isA, keyed on the single OdRxClass parameter in swigMethodTypes0.
      // protocolClass is converted with OdRxClass.getCPtr, so null becomes a zero handle.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_queryXSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      // Static, so no instance is needed; the entity wrapper is passed as its handle, with null
      // giving a zero pointer.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Domainmodel_IndividualPartEffectivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      // Creates the object natively inside the given model through overload __SWIG_0; the
      // parameterless static createObject uses __SWIG_1. This path does not call
      // SwigDirectorConnect itself.
      Domainmodel_IndividualPartEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Domainmodel_IndividualPartEffectivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Converts any wrapped OdRxObject to this type through the native cast function, with a null
      // pObj passed as a zero handle; the result for an object of another type is decided
      // natively.
      Domainmodel_IndividualPartEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void getItems(QUALENIX.Sdai.sdai.OdDAIObjectIds Items) {
      // Fills the caller-supplied Items collection in place instead of returning a new one; only
      // the collection's raw pointer is passed.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items() {
      // Wraps the native set with false as the ownership argument, matching the non-owning value
      // wrapper used in getAttr.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_items(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Dispatch works as in isA, keyed on the getAttr(string) signature in swigMethodTypes17.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The value wrapper is non-owning.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getAttrSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // Dispatch works as in isA, with an empty parameter list in swigMethodTypes16. The entity
      // wrapper comes from GetRXObject with the same flags that desc and isA use.
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getInstanceTypeSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // Returns the native result unchanged, and a null val is passed as a zero handle. The
      // override check uses swigMethodTypes22, the (string, OdRxValue) form, so a subclass that
      // overrides only the (OdDAI_ExplicitAttribute, OdRxValue) form leaves this call on the plain
      // entry.
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_putAttrSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      // Only an override of testAttr(string), matched through swigMethodTypes18, switches this
      // call to the SwigExplicit entry; overriding testAttr(OdDAI_Attribute) alone does not.
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_testAttrSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // With no return value, the dispatch is written as if/else instead of a conditional
      // expression; a native failure still surfaces through the pending-exception check.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_unsetAttrSwigExplicitDomainmodel_IndividualPartEffectivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    protected static global::System.String getRealClassName(global::System.IntPtr ptr) {
      // Works from a raw pointer, with no wrapper instance involved; the name string comes from
      // the native side.
      global::System.String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Domainmodel_IndividualPartEffectivity createObject() {
      // Declared with new, so calling createObject on this type creates this type; it maps to
      // overload __SWIG_1, which takes no model.
      Domainmodel_IndividualPartEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPartEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object and takes ownership of it (true) through the pointer
    /// constructor, which sets both this class's handle and the base's converted handle.
    /// </summary>
    public Domainmodel_IndividualPartEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPartEffectivity(), true) {
      // This check runs before the director is connected, so a failed native construction throws
      // before any callbacks are registered.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Runs after this(...) has set swigCPtr, which director_connect needs. GetType() already
      // reports the subclass at this point, so overrides are found even though the subclass
      // constructor body has not run yet.
      SwigDirectorConnect();
      // The instance is handed to DelegateHolder directly after its delegate fields have been
      // filled.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Each check pairs a method name with the exact parameter list in the matching swigMethodTypes
  /// array, so the two overloads of isInstanceOf, isKindOf, testAttr and putAttr are tested
  /// separately. For example, a subclass that overrides only isKindOf(string) gets swigDelegate14
  /// set and leaves swigDelegate15 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualPartEffectivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualPartEffectivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualPartEffectivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualPartEffectivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualPartEffectivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualPartEffectivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualPartEffectivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualPartEffectivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualPartEffectivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualPartEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualPartEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualPartEffectivity_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualPartEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualPartEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualPartEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualPartEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualPartEffectivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualPartEffectivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualPartEffectivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualPartEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualPartEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualPartEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualPartEffectivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualPartEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualPartEffectivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualPartEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualPartEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualPartEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualPartEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in index order whether or not they were set; the null ones stand
    // for methods the subclass does not override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived public or non-public instance method with exactly this name and these
  /// parameter types, then asks whether the class declaring it is a strict subclass of this one. On
  /// a plain Domainmodel_IndividualPartEffectivity instance every check is false, because
  /// IsSubclassOf excludes the type itself. A method still declared only in a base class, such as
  /// Domainmodel_Effectivity, also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPartEffectivity));
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Native-to-managed path: wraps the incoming pointer, calls the virtual queryX so the override
    // runs, and returns the raw pointer of its result. A null result becomes IntPtr.Zero through
    // getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the handle of whatever class descriptor the override reports, with null becoming
    // IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Void callbacks catch whatever the override throws and hand it to native code instead of
    // letting it escape into the native caller. The catch clauses run from the most specific
    // exception types down to System.Exception.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
// Exceptions from the OdError family go to throw_native_OdError, with each clause passing e under
// its own static type.
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
// Any other exception reaches native code only as text: its ToString(), which carries the type,
// message and stack trace.
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the int return type of delegate 3.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // On success, a null id becomes IntPtr.Zero. On failure, the catch clauses first report the
    // exception to native code and then rethrow it, so no value is returned.
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());return ret.Handle; } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}  
    catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
        }).Invoke();}

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      // Wraps the native cache pointer as OdGsCache before calling the override; exceptions are
      // handled as in the copyFrom callback.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer as OdGiViewportDraw before calling the override;
      // exceptions are handled as in the copyFrom callback.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the override's flags unchanged as uint.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // A subclass that returns a null model gives IntPtr.Zero to the native caller.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload, paired with swigMethodTypes12 and delegate 12; the entity-definition
    // overload below is delegate 13.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // Wrapping the pointer as OdDAI_Entity makes C# pick the entity overload of isInstanceOf, not
    // the string one.
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Wrapping the pointer as OdDAI_Entity makes C# pick the entity overload of isKindOf, matching
    // swigMethodTypes15.
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Returns the raw pointer of the value the override produces. Exceptions are reported and then
    // rethrown, as in the id callback.
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));return ret.Handle; } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}  
    catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
        }).Invoke();}

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Unlike most callbacks, this one wraps the attribute pointer with true as GetRXObject's
    // second argument; the explicit-attribute putAttr callback does the same.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Takes no arguments; exceptions are handled as in the copyFrom callback.
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Takes no arguments; exceptions are handled as in the copyFrom callback.
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // val is wrapped without ownership, matching getAttr's non-owning value wrapper, so the native
    // caller keeps the value it passed.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Both the attribute and the value are wrapped before the call, and the wrapped
    // OdDAI_ExplicitAttribute selects the explicit-attribute overload of putAttr.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions are handled as in the copyFrom callback.
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The other instance is wrapped as OdDAI_ApplicationInstance, and the comparison result is
    // cast to int for delegate 25.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      // The other instance is wrapped as OdDAI_ApplicationInstance before the override runs;
      // exceptions are handled as in the copyFrom callback.
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // The other instance is wrapped as OdDAI_ApplicationInstance, and the override's bool result
    // is returned unchanged.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Returns the raw pointer of the key collection, with null becoming IntPtr.Zero. Exceptions
    // are reported and then rethrown, as in the id callback.
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret =  QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());return ret.Handle; } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}  
    catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
        }).Invoke();}

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod. Array N belongs with delegate N and with
    /// the SwigExplicit checks in the public methods: 0 for queryX, 1 for isA, 16 to 18, 22 and 24.
    /// An empty array matches only a parameterless overload.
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
    /// <summary>
    /// Arrays 12 and 13 differ only in parameter type, which lets GetMethod tell the two
    /// isInstanceOf overloads apart; arrays 14 and 15 do the same for isKindOf.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    /// <summary>
    /// Arrays 18 and 19 separate testAttr by name from testAttr by attribute definition; arrays 22
    /// and 23 separate the two putAttr forms in the same way.
    /// </summary>
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// Native-facing signatures: objects travel as IntPtr, enums as int, flags as uint, and strings
    /// and bools as themselves. The suffix number, not the declaration order, ties each delegate to
    /// its field and its swigMethodTypes array.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_1();
    public delegate uint SwigDelegateDomainmodel_IndividualPartEffectivity_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_11();
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_2(global::System.IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_20();
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_21();
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_IndividualPartEffectivity_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_28();
    public delegate int SwigDelegateDomainmodel_IndividualPartEffectivity_3();
    public delegate bool SwigDelegateDomainmodel_IndividualPartEffectivity_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_5();
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartEffectivity_7();
    public delegate void SwigDelegateDomainmodel_IndividualPartEffectivity_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_IndividualPartEffectivity_9(global::System.IntPtr vd);

}
}
