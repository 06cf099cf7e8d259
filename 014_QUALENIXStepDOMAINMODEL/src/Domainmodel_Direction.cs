/*
 * Wraps a native direction object behind an IntPtr handle so managed code can read its direction
 * ratios, get its class and entity type, and get, put, test or unset attributes by name. Each
 * wrapper passes the handle to a DOMAINMODEL_GlobalsPINVOKE entry and then turns any pending
 * native error into a managed exception. Objects made with the parameterless constructor also work
 * in the other direction: SwigDirectorConnect uses reflection to find which virtual methods a
 * managed subclass overrides, and gives the native object one delegate for each, so native calls
 * reach the override. Those callback methods turn native pointers back into managed wrappers and
 * hand managed exceptions to the native side. Dispose deletes the native object at most once, and
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_Direction : Domainmodel_DetailedGeometricModelItem {
    /// <summary>
    /// Pointer to the native object as this class's type. Every instance wrapper and the callback
    /// connection pass it to native code, and Dispose sets it to zero.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// swigDelegate0 to swigDelegate28 line up by number with swigMethodTypes0 to 28 and the
    /// delegate types of the same number. Each stays null unless a subclass overrides the matching
    /// method. Keeping them in fields keeps them reachable while this wrapper lives, and native
    /// code holds them after director_connect.
    /// </summary>
    private SwigDelegateDomainmodel_Direction_0 swigDelegate0;
	private SwigDelegateDomainmodel_Direction_1 swigDelegate1;
	private SwigDelegateDomainmodel_Direction_2 swigDelegate2;
	private SwigDelegateDomainmodel_Direction_3 swigDelegate3;
	private SwigDelegateDomainmodel_Direction_4 swigDelegate4;
	private SwigDelegateDomainmodel_Direction_5 swigDelegate5;
	private SwigDelegateDomainmodel_Direction_6 swigDelegate6;
	private SwigDelegateDomainmodel_Direction_7 swigDelegate7;
	private SwigDelegateDomainmodel_Direction_8 swigDelegate8;
	private SwigDelegateDomainmodel_Direction_9 swigDelegate9;
	private SwigDelegateDomainmodel_Direction_10 swigDelegate10;
	private SwigDelegateDomainmodel_Direction_11 swigDelegate11;
	private SwigDelegateDomainmodel_Direction_12 swigDelegate12;
	private SwigDelegateDomainmodel_Direction_13 swigDelegate13;
	private SwigDelegateDomainmodel_Direction_14 swigDelegate14;
	private SwigDelegateDomainmodel_Direction_15 swigDelegate15;
	private SwigDelegateDomainmodel_Direction_16 swigDelegate16;
	private SwigDelegateDomainmodel_Direction_17 swigDelegate17;
	private SwigDelegateDomainmodel_Direction_18 swigDelegate18;
	private SwigDelegateDomainmodel_Direction_19 swigDelegate19;
	private SwigDelegateDomainmodel_Direction_20 swigDelegate20;
	private SwigDelegateDomainmodel_Direction_21 swigDelegate21;
	private SwigDelegateDomainmodel_Direction_22 swigDelegate22;
	private SwigDelegateDomainmodel_Direction_23 swigDelegate23;
	private SwigDelegateDomainmodel_Direction_24 swigDelegate24;
	private SwigDelegateDomainmodel_Direction_25 swigDelegate25;
	private SwigDelegateDomainmodel_Direction_26 swigDelegate26;
	private SwigDelegateDomainmodel_Direction_27 swigDelegate27;
	private SwigDelegateDomainmodel_Direction_28 swigDelegate28;
    private object locker = new object();
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_Direction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Direction obj) {
      // A null wrapper becomes a handle with IntPtr.Zero, so callers can pass null through to
      // native code as a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The whole release runs under the lock, so two threads disposing together cannot both reach
      // the delete.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The ownership flag is cleared before the delete. A wrapper that does not own the
          // native object only drops its handle and leaves the object alive.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Direction(swigCPtr);
          }
          // Setting the handle to zero makes any later Dispose skip the delete, so calling it
          // twice is harmless.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // This runs on every call, including when the handle was already zero, so the base class
        // releases its own state as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor of the native type itself, while isA reports the class of a
    /// given instance. The new modifier hides the base's static desc, so which one runs depends on
    /// the type named in the call.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_desc(), false, true);
      // A native failure during the call is stored instead of crossing the boundary. This check
      // throws it as a managed exception before the result is returned, and most wrappers below
      // repeat the step.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA and calls base.isA(), the virtual native entry would
      // dispatch back through swigDelegate1 into that override and recurse. The explicit entry
      // runs the native class's own isA instead. On a plain Domainmodel_Direction the lookup
      // returns false and the ordinary virtual entry is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_isASwigExplicitDomainmodel_Direction(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Uses the same routing as isA, keyed on swigMethodTypes0, which matches only an override
      // taking one OdRxClass. The protocol class goes to native code as its handle.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_queryXSwigExplicitDomainmodel_Direction(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A static call with no instance handle; only the handle of the given entity is passed to
    /// native code.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Domainmodel_Direction createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      // This overload calls native entry __SWIG_0 with the model's handle; the parameterless
      // createObject below calls __SWIG_1. Like cast, it passes true as GetRXObject's second
      // argument, while desc, isA and queryX pass false.
      Domainmodel_Direction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Direction>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes pObj's handle to the native cast and wraps what comes back. The new modifier hides
    /// the base's static cast, so the static type named at the call chooses which cast runs.
    /// </summary>
    public static new Domainmodel_Direction cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_Direction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Direction>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The method returns nothing, so whatever the native call produces reaches the caller only
    /// through the array passed in.
    /// </summary>
    public void getDirectionRatios(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray DirectionRatios) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getDirectionRatios(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(DirectionRatios));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new OdDAI_ListOfDouble wrapper around the pointer that native code
    /// returns, with false as its second argument.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_ListOfDouble directionRatios() {
      return new QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_directionRatios(swigCPtr), false);
    }

    /// <summary>
    /// The result is a new OdRxValue built directly around the returned pointer, not obtained
    /// through GetRXObject as in the class-returning wrappers.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // Same routing as isA: an overriding subclass reaches the native base implementation, not
      // the virtual dispatch.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getAttrSwigExplicitDomainmodel_Direction(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // Routed like isA with swigMethodTypes16, so a subclass override that calls the base version
      // gets the native entity definition without recursing.
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getInstanceTypeSwigExplicitDomainmodel_Direction(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // swigMethodTypes22 matches only the (string, OdRxValue) signature. Overriding just the
      // OdDAI_ExplicitAttribute overload therefore does not change the routing here; that overload
      // is checked separately through swigMethodTypes23.
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_putAttrSwigExplicitDomainmodel_Direction(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      // swigMethodTypes18 matches only the string overload. An override of the OdDAI_Attribute
      // overload is tracked by swigMethodTypes19 and does not affect this choice.
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_testAttrSwigExplicitDomainmodel_Direction(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // This uses an if/else statement instead of a conditional expression because both native
      // entries return void, but the routing rule is the same as in the other wrappers.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_unsetAttrSwigExplicitDomainmodel_Direction(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so it can name the native class of an object
    /// before any managed wrapper exists. The new modifier hides the base's version.
    /// </summary>
    protected new static string getRealClassName(System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Domainmodel_Direction createObject() {
      // The parameterless native entry __SWIG_1 receives no model, unlike the overload above.
      Domainmodel_Direction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Direction>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native object is created first, and this wrapper owns it (true). If creation left a
    /// pending error, the throw happens before any callbacks are connected.
    /// </summary>
    public Domainmodel_Direction() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Direction(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This must come after the chained constructor, because SwigDirectorConnect passes swigCPtr,
      // which that constructor sets.
      SwigDirectorConnect();
      // Called with this only after every delegate field has been filled.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
    }

  /// <summary>
  /// Builds a delegate only for methods whose most-derived declaration lies in a subclass. For
  /// example, a subclass that overrides only isA gets swigDelegate1, and the other 28 slots are
  /// passed as null. A plain Domainmodel_Direction passes all 29 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Direction_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Direction_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Direction_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Direction_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Direction_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Direction_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Direction_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Direction_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Direction_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Direction_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Direction_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Direction_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The separate type arrays
    // match one overload each, so overriding one overload connects only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Direction_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Direction_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Direction_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Direction_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Direction_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Direction_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Direction_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Direction_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Direction_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Direction_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Direction_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Direction_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Direction_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Direction_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Direction_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Direction_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Direction_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in a fixed order, so the numbering of fields, type arrays and
    // delegate types must stay aligned with the parameter order of this native entry.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Direction_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type declares its own version of a method with exactly these
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetType() returns the runtime subclass, and the exact type array picks one overload among
    // same-named methods. Both public and non-public instance methods are searched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. A method declared by Domainmodel_Direction itself gives false, and
    // only an override in a derived class gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Direction));
    return hasDerivedMethod;
  }

	global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
	  // The native argument is wrapped as an OdRxClass, the virtual queryX runs (which reaches the
	  // subclass override), and the resulting object's raw handle goes back to native code.
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
	}

	global::System.IntPtr SwigDirectorMethodisA() {
	  // This returns the raw handle of whatever class the override reports.
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}

	/// <summary>
	/// Exceptions from a void override are caught and handed to native code through
	/// throw_native_OdError, or throw_native_exception_string with the exception text for other
	/// types. They are not rethrown in managed code.
	/// </summary>
	void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
	  try {
	    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	int SwigDirectorMethoddrawableType() {
	  // The override's result is converted to int because the native callback signature, delegate
	  // type 3, returns int.
	  return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
	}

	bool SwigDirectorMethodisPersistent() {
	  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
	}

	global::System.IntPtr SwigDirectorMethodid() {
      // A method that returns a value must end every path in a return or a throw. So each handler
      // rethrows after passing the error to native code, and unlike the void callbacks this one
      // also lets the exception continue in managed code.
      return new System.Func<global::System.IntPtr>(() => {
		try {
	      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (System.Exception e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  throw;
		}
      }
	)();}

	void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
	  // The cast to OdGiDrawable selects that type's setGsNode. Since the call is virtual, the
	  // subclass override still runs.
	  try {
	    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	global::System.IntPtr SwigDirectorMethodgsNode() {
	  // The cached node returned by the override goes back to native code as its raw handle.
	  return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
	}

	/// <summary>
	/// The viewport pointer is wrapped as an OdGiViewportDraw before the override receives it.
	/// Errors are passed to native code the same way as in the other void callbacks.
	/// </summary>
	void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
	  try {
	    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
	  // The flags come back as uint unchanged, matching delegate type 9.
	  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
	}

	uint SwigDirectorMethodsubRegenSupportFlags() {
	  // It takes no arguments and returns the override's uint unchanged.
	  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
	}

	global::System.IntPtr SwigDirectorMethodowningModel() {
	  // The owning model returned by the override goes back to native code as its raw handle, by
	  // way of the OdDAI_OdDAIObjectSDAI view of this object.
	  return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
	}

	bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
	  // The string overload passes the entity name through as it is, with no conversion.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
	}

	bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
	  // The pointer overload wraps the native entity definition before the override sees it. Slots
	  // 12 and 13 keep the two overloads apart.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
	  // Same pattern as isInstanceOf: the name is passed straight through.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
	}

	bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
	  // Wraps the entity definition pointer for the OdDAI_Entity overload of isKindOf.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	global::System.IntPtr SwigDirectorMethodgetInstanceType() {
	  // The override's entity definition goes back to native code as a raw handle.
	  return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
	}

	global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Uses the same wrapped form as SwigDirectorMethodid, so the value-returning path both
      // passes the error to native code and rethrows it.
      return new System.Func<global::System.IntPtr>(() => {
		try {
	      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (System.Exception e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  throw;
		}
      }
	)();}

	bool SwigDirectorMethodtestAttr(string explicitAttrName) {
	  // The explicit attribute name is passed through unchanged, and the boolean result goes back
	  // directly.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
	}

	bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
	  // Unlike the other callbacks, this one passes true as GetRXObject's second argument when it
	  // wraps the attribute pointer.
	  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
	}

	void SwigDirectorMethodsetInverseCounterParts() {
	  try {
	    // It takes no arguments and returns nothing, so the only thing that crosses back to native
	    // code is an error passed through the catch handlers.
	    this.setInverseCounterParts();
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	void SwigDirectorMethodresetInverseCounterParts() {
	  try {
	    // Mirrors SwigDirectorMethodsetInverseCounterParts, with the same error handling.
	    this.resetInverseCounterParts();
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
	  // The value pointer is wrapped in a new OdRxValue, with false as its second argument, before
	  // the string overload of putAttr runs.
	  return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
	  // It resolves to the OdDAI_ExplicitAttribute overload, which slot 23 connects. The attribute
	  // is wrapped with true as GetRXObject's second argument.
	  return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	void SwigDirectorMethodunsetAttr(string explicitAttrName) {
	  try {
	    // Any failure in the override reaches native code through the handlers below and is not
	    // rethrown.
	    this.unsetAttr(explicitAttrName);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
	  // The override's comparison result is converted to int to fit delegate type 25.
	  return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
	  try {
	    // The other instance is wrapped as an OdDAI_ApplicationInstance. Errors are passed to
	    // native code and not rethrown.
	    this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
	  } catch (System.Exception e) {
		Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	  }
	}

	bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
	  // This has the same argument conversion as copyFromLateImpl, but it returns the override's
	  // boolean and has no catch handlers.
	  return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      // Uses the same wrapped form as SwigDirectorMethodid, so errors go to native code and are
      // also rethrown.
      return new System.Func<global::System.IntPtr>(() => {
		try {
	      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
		  throw;
		} catch (System.Exception e) {
		  Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  throw;
		}
      }
	)();}

    /// <summary>
    /// These are parameter-type lists for the GetMethod lookups. An empty array matches only the
    /// parameterless overload, and each index matches the delegate slot of the same number.
    /// </summary>
    private static readonly System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static readonly System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static readonly System.Type[] swigMethodTypes3 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes5 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static readonly System.Type[] swigMethodTypes7 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static readonly System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static readonly System.Type[] swigMethodTypes10 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes11 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
    private static readonly System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static readonly System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
    private static readonly System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static readonly System.Type[] swigMethodTypes16 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
    private static readonly System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
    private static readonly System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static readonly System.Type[] swigMethodTypes20 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes21 = new System.Type[] {  };
    private static readonly System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static readonly System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static readonly System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
    private static readonly System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static readonly System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static readonly System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static readonly System.Type[] swigMethodTypes28 = new System.Type[] {  };
    /// <summary>
    /// These are the callback signatures at the native boundary: object arguments and results
    /// travel as IntPtr, while strings, bool, int and uint pass as they are.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_1();
    public delegate void SwigDelegateDomainmodel_Direction_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_Direction_3();
    public delegate bool SwigDelegateDomainmodel_Direction_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_5();
    public delegate void SwigDelegateDomainmodel_Direction_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_7();
    public delegate void SwigDelegateDomainmodel_Direction_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_Direction_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_Direction_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_11();
    public delegate bool SwigDelegateDomainmodel_Direction_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_Direction_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_Direction_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_Direction_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_Direction_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_Direction_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_Direction_20();
    public delegate void SwigDelegateDomainmodel_Direction_21();
    public delegate bool SwigDelegateDomainmodel_Direction_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_Direction_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_Direction_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_Direction_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_Direction_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_Direction_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Direction_28();
  }
}
