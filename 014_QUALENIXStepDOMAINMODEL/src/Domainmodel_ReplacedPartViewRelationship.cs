/*
 * Wraps a native relationship entity object so .NET code can create, cast, query and dispose it,
 * and lets a .NET subclass override its virtual methods so that native callers reach the override.
 * Each public method passes the native handle held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE
 * entry point, then rethrows any exception the native side left pending. The parameterless
 * constructor creates an owned native object and then connects callbacks: reflection finds which
 * of 29 virtual methods the runtime type overrides, a delegate is made for each, and all slots go
 * to the native object in one call. Dispose frees the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	using global::System;
	using global::System.Runtime.InteropServices;
	using QUALENIX.Kernel.TD_RootIntegrated;

	/// <summary>
	/// Derives from Domainmodel_PartViewRelationship. The base is given the upcast pointer, while
	/// this class keeps its own swigCPtr to the same native object, so calls declared here use this
	/// class's entry points.
	/// </summary>
	public class Domainmodel_ReplacedPartViewRelationship : Domainmodel_PartViewRelationship {
	/// <summary>
	/// Wraps an existing native pointer. cMemoryOwn tells Dispose whether to delete the native
	/// object. The base receives the pointer converted by the upcast entry point, and the original
	/// pointer is kept in this class's own handle below.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ReplacedPartViewRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable for the
    // duration of any native call that receives the handle.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ReplacedPartViewRelationship obj) {
    // A null wrapper becomes a zero pointer, so callers can pass null through to native code
    // without dereferencing it here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's native object at most once and then lets the base class release its
  /// part. The lock serialises concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held a pointer, so nothing
      // is deleted a second time.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the same object again. A wrapper made with cMemoryOwn false skips the delete
          // but still drops its handle.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ReplacedPartViewRelationship(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through getCPtr pass a null pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is called inside the same lock and after this class's cleanup, so it sees this
      // wrapper already detached.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of this entity type through a static native call; no instance is
  /// needed.
  /// </summary>
  public static  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass  desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_desc(), false, true );
    // Native failures are recorded as a pending exception rather than thrown across the call.
    // Every wrapper here therefore checks and rethrows right after the native call returns;
    // without the check the error would stay pending and go unreported at this call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. When the runtime type overrides isA, the explicit entry
  /// point runs this class's native implementation directly instead of dispatching virtually. A
  /// base call from the override therefore does not come back to the same override through the
  /// callback and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod is evaluated on every call, so the reflection lookup runs each
    // time isA is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_isASwigExplicitDomainmodel_ReplacedPartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_isA(swigCPtr)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the object registered for protocolClass. It uses the same
  /// explicit-or-virtual choice as isA, matched through swigMethodTypes0, and the result is wrapped
  /// as OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_queryXSwigExplicitDomainmodel_ReplacedPartViewRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to native code. No instance is involved, and a
  /// native failure surfaces as the pending exception.
  /// </summary>
  public static void initEntity( QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_initEntity( QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the native factory that takes a model.
  /// </summary>
  public static  Domainmodel_ReplacedPartViewRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The wrapper is built with true as its second GetRXObject flag, where desc and isA pass
    // false.
    Domainmodel_ReplacedPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_ReplacedPartViewRelationship>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_createObject__SWIG_0( QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast entry point. It uses the
  /// same GetRXObject flags as createObject.
  /// </summary>
  public static  Domainmodel_ReplacedPartViewRelationship  cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ReplacedPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_ReplacedPartViewRelationship>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a named attribute. The explicit entry point is chosen when a subclass overrides
  /// getAttr(string), matched through swigMethodTypes17.
  /// </summary>
  public override  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Unlike the other getters, the result is wrapped directly as a new OdRxValue with false as
    // its second argument rather than through Helpers.GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_getAttrSwigExplicitDomainmodel_ReplacedPartViewRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_getAttr(swigCPtr, attrName)), false );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. It chooses between the explicit
  /// and virtual entry points through swigMethodTypes16, as isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_getInstanceTypeSwigExplicitDomainmodel_ReplacedPartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_getInstanceType(swigCPtr)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object behind ptr. Because it is static and
  /// takes a raw pointer, it can run before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory overload. It calls a separate native entry point from
  /// createObject(model) and otherwise handles the result the same way.
  /// </summary>
  public static  Domainmodel_ReplacedPartViewRelationship createObject() {
    Domainmodel_ReplacedPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_ReplacedPartViewRelationship>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_createObject__SWIG_1(), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns and then connects callbacks.
  /// </summary>
  public Domainmodel_ReplacedPartViewRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ReplacedPartViewRelationship(), true) {
  // The pending-exception check comes first, so a failed native construction throws before any
  // delegate is made.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

        // Must run after the native object exists, because it passes swigCPtr to the connect call.
        // It is also the step that lets native callers reach overrides in a subclass.
        SwigDirectorConnect();

        // Registers this instance with DelegateHolder only after SwigDirectorConnect has filled
        // the delegate fields.
        Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        Kernel.TD_RootIntegrated.MemoryManager mm = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        Kernel.TD_RootIntegrated.MemoryTransaction trans = mm.GetCurrentTransaction();
      }

    /// <summary>
    /// Handle to this class's native object, zero after Dispose. It is separate from the base
    /// class's handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef          swigCPtr;
    /// <summary>
    /// Delegate fields, one per overridable method index from 0 to 28. A delegate handed to native
    /// code can be collected if nothing managed refers to it, so each one is stored here for the
    /// wrapper's lifetime. A field stays null when the runtime type does not override that method.
    /// </summary>
    private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_0    swigDelegate0;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_1    swigDelegate1;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_2    swigDelegate2;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_3    swigDelegate3;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_4    swigDelegate4;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_5    swigDelegate5;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_6    swigDelegate6;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_7    swigDelegate7;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_8    swigDelegate8;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_9    swigDelegate9;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_10    swigDelegate10;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_11    swigDelegate11;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_12    swigDelegate12;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_13    swigDelegate13;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_14    swigDelegate14;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_15    swigDelegate15;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_16    swigDelegate16;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_17    swigDelegate17;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_18    swigDelegate18;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_19    swigDelegate19;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_20    swigDelegate20;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_21    swigDelegate21;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_22    swigDelegate22;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_23    swigDelegate23;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_24    swigDelegate24;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_25    swigDelegate25;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_26    swigDelegate26;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_27    swigDelegate27;
            private Domainmodel_ReplacedPartViewRelationship.SwigDelegateDomainmodel_ReplacedPartViewRelationship_28    swigDelegate28;
      private object locker = new object();

      /// <summary>
      /// Builds the callback table. For each index it asks SwigDerivedClassHasMethod whether the
      /// runtime type overrides the method with the matching parameter list. If it does, the
      /// private SwigDirectorMethod bridge for that method is wrapped in a delegate; otherwise the
      /// slot stays null.
      /// </summary>
      private void SwigDirectorConnect() {
        // Index 0 pairs queryX with swigMethodTypes0, delegate type _0 and the
        // SwigDirectorMethodqueryX bridge. Every later block keeps one index across all four.
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_0(SwigDirectorMethodqueryX);

        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_1(SwigDirectorMethodisA);

        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_2(SwigDirectorMethodcopyFrom);

        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_3(SwigDirectorMethoddrawableType);

        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_4(SwigDirectorMethodisPersistent);

        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_5(SwigDirectorMethodid);

        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_6(SwigDirectorMethodsetGsNode);

        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_7(SwigDirectorMethodgsNode);

        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_8(SwigDirectorMethodsubViewportDraw);

        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);

        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_10(SwigDirectorMethodsubRegenSupportFlags);

        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_11(SwigDirectorMethodowningModel);

        // isInstanceOf has two overloads that differ only in their parameter arrays:
        // swigMethodTypes12 holds string and swigMethodTypes13 holds OdDAI_Entity. Overriding one
        // overload fills only its own slot.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);

        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);

        // isKindOf follows the same pattern: index 14 is the name overload and index 15 the
        // entity-definition overload.
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);

        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);

        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_16(SwigDirectorMethodgetInstanceType);

        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_17(SwigDirectorMethodgetAttr);

        // testAttr by name (18) and testAttr by OdDAI_Attribute (19) are separate slots.
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_18(SwigDirectorMethodtestAttr);

        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);

        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_20(SwigDirectorMethodsetInverseCounterParts);

        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_21(SwigDirectorMethodresetInverseCounterParts);

        // putAttr by name (22) and putAttr by OdDAI_ExplicitAttribute (23) are separate slots;
        // both take an OdRxValue as their second parameter.
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_22(SwigDirectorMethodputAttr);

        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_23(SwigDirectorMethodputAttr__SWIG_1);

        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_24(SwigDirectorMethodunsetAttr);

        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_25(SwigDirectorMethodcomparedToLateImpl);

        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_26(SwigDirectorMethodcopyFromLateImpl);

        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);

        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ReplacedPartViewRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

        // Passes all 29 slots, null or not, to the native object in one call. The arguments are
        // positional, so they must stay in index order from 0 to 28.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReplacedPartViewRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Reports whether the method named methodName, with exactly the parameter types in
      /// methodTypes, is declared in a class derived from this one. GetMethod searches the public
      /// and non-public instance methods of the runtime type and yields the most derived override,
      /// and IsSubclassOf is false for this class itself. Example: on a subclass that overrides
      /// getAttr(string), DeclaringType is that subclass and the result is true. If the subclass
      /// does not override it, DeclaringType is this class and the result is false.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ReplacedPartViewRelationship));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Callback for queryX. It wraps the incoming class pointer with both GetRXObject flags false
      /// and calls the virtual queryX, so the subclass override runs. It then returns the raw
      /// handle of the result.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Callback for isA; it returns the handle of the class descriptor that the override returns.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Callback for copyFrom. OdError exceptions from the override are reported to native code
      /// through throw_native_OdError. Any other .NET exception is reported through
      /// throw_native_exception_string using its ToString text.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

      /// <summary>
      /// drawableType's result is cast to int for the native side. There is no catch, so an
      /// exception from the override is not forwarded through throw_native_*.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)drawableType();
      }

      private bool SwigDirectorMethodisPersistent() {
        return isPersistent();
      }

      /// <summary>
      /// Callback for id, with the same exception forwarding as copyFrom. Because this method
      /// returns IntPtr, each catch rethrows after forwarding: C# does not let a value-returning
      /// method fall out of a catch block.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      /// <summary>
      /// Callback for setGsNode. The incoming cache pointer is wrapped as OdGsCache, and the same
      /// exception forwarding as in copyFrom applies.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
          this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

      /// <summary>
      /// Callback for gsNode; it returns the handle of the cache object from the override, with no
      /// exception forwarding.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
      }

      /// <summary>
      /// Callback for subViewportDraw. The pointer is wrapped as OdGiViewportDraw before the
      /// override is called, with exception forwarding as in copyFrom.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

      /// <summary>
      /// Flags from the override go back unchanged as uint. Like subRegenSupportFlags below, this
      /// callback has no catch.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the handle of the model that the override returns.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
      }

      /// <summary>
      /// Name-based overload; the delegate signature marshals the string, which is passed through
      /// unchanged.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return isInstanceOf(entityName);
      }

      /// <summary>
      /// Entity-definition overload; the pointer is wrapped as OdDAI_Entity first.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return isKindOf(entityName);
      }

      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Callback for getInstanceType; it returns the handle of the entity definition.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
      }

      /// <summary>
      /// Callback for getAttr. It gets the OdRxValue from the override and returns its handle, with
      /// forwarding and rethrow as in id.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        try {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      /// <summary>
      /// Returns the override's answer for a named attribute.
      /// </summary>
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return testAttr(explicitAttrName);
      }

      /// <summary>
      /// The attribute pointer is wrapped with true as its second GetRXObject flag, whereas most
      /// callbacks here pass false.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }

      /// <summary>
      /// Callback for setInverseCounterParts. It takes no arguments and returns no result; it only
      /// forwards exceptions as copyFrom does.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Callback for resetInverseCounterParts, with the same forwarding as setInverseCounterParts.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The incoming value pointer is wrapped in a new OdRxValue with false as its second argument
      /// before the override is called. The bool result goes back unchanged.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Overload keyed by explicit attribute. The attribute is wrapped with true as its second
      /// GetRXObject flag, and the value is wrapped as in the by-name overload.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Callback for unsetAttr by name, with the exception forwarding used in copyFrom.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The other instance is wrapped as OdDAI_ApplicationInstance, and the override's result is
      /// cast to int for the native side. There is no catch.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// copyFromLateImpl returns nothing, so it only forwards exceptions. copyFromEarlyImpl below
      /// returns bool and has no catch.
      /// </summary>
      private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        try {
          copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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

      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Callback for getDynamicAttributesKeyData. It returns the handle of the collection, with
      /// forwarding and rethrow as in id.
      /// </summary>
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }

      /// <summary>
      /// Parameter lists used to look up each overridable method by reflection. Index N belongs to
      /// swigDelegateN and to the delegate type ending in _N, and an empty array matches a method
      /// with no parameters. Example: swigMethodTypes0 holds OdRxClass and so matches
      /// queryX(OdRxClass).
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes28 = new Type[] {  };
      /// <summary>
      /// Delegate types that native code calls, written in native terms: objects are IntPtr,
      /// strings are marshalled, and cast results are int or uint. They are listed in text order of
      /// their suffix, so the _N number, not the position here, ties each one to its method.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_1();
      public delegate uint SwigDelegateDomainmodel_ReplacedPartViewRelationship_10();
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_11();
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_16();
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_2(IntPtr pSource);
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_20();
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_21();
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ReplacedPartViewRelationship_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_28();
      public delegate int SwigDelegateDomainmodel_ReplacedPartViewRelationship_3();
      public delegate bool SwigDelegateDomainmodel_ReplacedPartViewRelationship_4();
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_5();
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_ReplacedPartViewRelationship_7();
      public delegate void SwigDelegateDomainmodel_ReplacedPartViewRelationship_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ReplacedPartViewRelationship_9(IntPtr vd);
  }
}
