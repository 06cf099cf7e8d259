/*
 * Wraps a native Envelope entity so managed code can read its Id, Description, Acknowledge and
 * classification data, get and set its Wrapping reference, and create, cast or inspect instances.
 * Every call passes the stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point and then
 * checks SWIGPendingException, rethrowing any error the native side recorded. Overriding works in
 * both directions. Public overrides such as isA or getAttr switch to an explicit entry point when
 * a managed subclass redefines them. The default constructor registers one callback delegate per
 * redefined method, so native code can call back into the subclass. The shared state is the native
 * pointer in swigCPtr plus the inherited ownership flag, which Dispose checks before deleting the
 * native object.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// The base class receives an upcast view of the same native object. This class keeps its own
  /// pointer for the Envelope-specific entry points, and both are released through the Dispose
  /// chain.
  /// </summary>
  public class Domainmodel_Envelope : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer used by every instance entry point in this class. Dispose replaces it with a
    /// zero handle so that later disposal skips deletion. As a HandleRef, it also keeps this
    /// wrapper reachable for the duration of each P/Invoke call that takes it.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Holds one delegate per overridable native virtual method; the number N matches
    /// swigMethodTypesN and SwigDelegateDomainmodel_Envelope_N. A field stays null unless
    /// SwigDirectorConnect finds that method redefined in a subclass. Storing the delegate in a
    /// field keeps it referenced for as long as this wrapper lives.
    /// </summary>
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_0 swigDelegate0;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_1 swigDelegate1;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_2 swigDelegate2;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_3 swigDelegate3;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_4 swigDelegate4;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_5 swigDelegate5;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_6 swigDelegate6;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_7 swigDelegate7;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_8 swigDelegate8;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_9 swigDelegate9;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_10 swigDelegate10;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_11 swigDelegate11;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_12 swigDelegate12;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_13 swigDelegate13;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_14 swigDelegate14;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_15 swigDelegate15;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_16 swigDelegate16;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_17 swigDelegate17;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_18 swigDelegate18;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_19 swigDelegate19;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_20 swigDelegate20;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_21 swigDelegate21;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_22 swigDelegate22;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_23 swigDelegate23;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_24 swigDelegate24;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_25 swigDelegate25;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_26 swigDelegate26;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_27 swigDelegate27;
    private Domainmodel_Envelope.SwigDelegateDomainmodel_Envelope_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base constructor gets the pointer after
    /// Domainmodel_Envelope_SWIGUpcast, while swigCPtr keeps the pointer exactly as passed in.
    /// cMemoryOwn decides whether Dispose later deletes the native object or only drops the handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_Envelope(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Converts a possibly null Envelope into a handle for native calls. A null reference maps to a
    /// HandleRef with a zero pointer instead of throwing, so native code receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Envelope obj) {
      if (obj is null) return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      else return obj.swigCPtr;
    }

    protected override void Dispose(System.Boolean disposing) {
      // Locking on this wrapper means that two threads disposing at the same time cannot both
      // reach the native delete.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call, so a second Dispose never
            // calls delete_Domainmodel_Envelope again, even if the first delete did not return
            // normally.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Envelope(swigCPtr);
          }
          // Zeroing the handle makes the outer check false on later calls. Wrappers that never
          // owned the native object still get their handle cleared here.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Base disposal runs last and still inside the lock, after this class has released and
        // cleared its own pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static: returns the class descriptor that the native side holds for the Envelope type, so no
    /// instance is needed.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_desc(), false, true);
      // Native entry points record an error as a pending exception instead of throwing across the
      // boundary. This check converts it into a managed throw, and the same check follows every
      // native call in this class.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // If a subclass redefines isA, the explicit entry point runs the native implementation
      // directly. The ordinary virtual entry point would dispatch back through the registered
      // callback into that same override and recurse. Without an override, the plain entry point
      // is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_isASwigExplicitDomainmodel_Envelope(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Follows the same override check as isA, keyed on the single OdRxClass parameter in
      // swigMethodTypes0, so only an override with exactly that signature switches to the explicit
      // entry point.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_queryXSwigExplicitDomainmodel_Envelope(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      // Touches no instance state. The entity definition goes to native setup for the Envelope
      // type, and a null entity is passed as a zero pointer through OdDAI_Entity.getCPtr.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Domainmodel_Envelope createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      // Creates a new native Envelope inside the given model. Here and in cast, GetRXObject gets
      // true as its second argument, whereas desc, isA, queryX and getInstanceType pass false.
      Domainmodel_Envelope ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Envelope>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Domainmodel_Envelope cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Converts a generic runtime object into an Envelope wrapper through the native cast entry
      // point, passing the object's raw handle. The result is wrapped with the same GetRXObject
      // flags as createObject.
      Domainmodel_Envelope ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Envelope>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_IdentifierSelect Id() {
      // The select value is wrapped with ownership true, so disposing the returned
      // Domainmodel_IdentifierSelect releases its native value. Each call produces a fresh
      // wrapper.
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_DescriptorSelect Description() {
      // Follows the same ownership pattern as Id: the caller owns the returned
      // Domainmodel_DescriptorSelect and should dispose it.
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      // Output-style call: the caller creates the collection and the native side fills it. Only
      // the raw pointer (Handle) is passed here, not the HandleRef.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a wrapper over the stored set instead of filling a collection the caller supplies,
    /// as getClassifiedAs does.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // The returned set is not owned, so its lifetime is tied to this envelope's native object.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Domainmodel_MultiLingualStringSelect Acknowledge() {
      // The returned Domainmodel_MultiLingualStringSelect is owned by the caller, as with Id and
      // Description.
      Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_Acknowledge(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public QUALENIX.Sdai.sdai.OdDAIObjectId getWrapping() {
      // The object id is wrapped with ownership false, so disposing the returned OdDAIObjectId
      // never deletes the native id it refers to.
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getWrapping(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setWrapping(QUALENIX.Sdai.sdai.OdDAIObjectId Wrapping) {
      // Stores the given reference through the native setter. A null Wrapping reaches native code
      // as a zero pointer.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_setWrapping(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Wrapping));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native Envelope and chains to the wrapping constructor with ownership true, so
    /// this wrapper deletes it on Dispose.
    /// </summary>
    public Domainmodel_Envelope() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Envelope(), true) {
      // The pending check comes before any callback wiring, so a failed native construction throws
      // before delegates are registered for this object.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set, which the chained constructor guarantees. For a plain
      // Domainmodel_Envelope no method is redefined, so all the delegates passed to native code
      // are null.
      SwigDirectorConnect();
      // Passes this wrapper to DelegateHolder only after SwigDirectorConnect has filled the
      // delegate fields.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Envelope>(this);
      // The value returned by GetCurrentTransaction is not used here.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(System.String attrName) {
      // The override check uses swigMethodTypes17, a single string parameter. The resulting
      // OdRxValue is wrapped with ownership false, so disposing it leaves the native value alone.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getAttrSwigExplicitDomainmodel_Envelope(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // The override check uses the empty array swigMethodTypes16, so only a parameterless
      // getInstanceType in a subclass selects the explicit entry point.
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getInstanceTypeSwigExplicitDomainmodel_Envelope(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override System.Boolean putAttr(System.String explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // The check uses the exact (string, OdRxValue) signature in swigMethodTypes22. Overriding
      // only the OdDAI_ExplicitAttribute overload (swigMethodTypes23) does not switch this call to
      // the explicit entry point.
      System.Boolean ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_putAttrSwigExplicitDomainmodel_Envelope(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override System.Boolean testAttr(System.String explicitAttrName) {
      // Only the string overload is checked here, through swigMethodTypes18. The OdDAI_Attribute
      // overload is detected separately as index 19 when the callbacks are wired.
      System.Boolean ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_testAttrSwigExplicitDomainmodel_Envelope(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(System.String explicitAttrName) {
      // This is the void form of the same explicit-or-virtual choice, keyed on swigMethodTypes24.
      // It returns nothing, and errors surface only through the pending check.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_unsetAttrSwigExplicitDomainmodel_Envelope(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static helper that asks the native side for a class name from a raw pointer, so it works
    /// without an existing wrapper for that pointer.
    /// </summary>
    protected static System.String getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Domainmodel_Envelope createObject() {
      // This overload takes no model and otherwise matches createObject(model), including the
      // GetRXObject flags (true, true).
      Domainmodel_Envelope ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Envelope>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the callback table that native code uses to reach managed overrides. Each check uses
    /// the same method name and parameter array as its delegate index. Adding or reordering an
    /// entry therefore means changing the field, the swigMethodTypes array, the delegate type and
    /// the connect argument together.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_Envelope_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_Envelope_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_Envelope_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_Envelope_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_Envelope_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_Envelope_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_Envelope_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_Envelope_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_Envelope_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_Envelope_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_Envelope_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_Envelope_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different parameter
      // arrays, so each overload is detected separately. For example, overriding only
      // isInstanceOf(string) fills swigDelegate12 and leaves swigDelegate13 null.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_Envelope_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_Envelope_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_Envelope_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_Envelope_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_Envelope_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_Envelope_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_Envelope_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_Envelope_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_Envelope_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_Envelope_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_Envelope_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_Envelope_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_Envelope_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_Envelope_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_Envelope_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_Envelope_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_Envelope_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Passes all 29 delegates in fixed index order. Null entries stand for methods the runtime
      // type does not redefine, and the non-null ones are the same objects kept in the fields.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Envelope_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Reflection lookup by name and exact parameter types, covering public and non-public instance
    /// methods on the runtime type. For example, a subclass that declares its own getAttr(string)
    /// makes GetMethod return that declaration, whose DeclaringType is the subclass, so the result
    /// is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf returns false when the declaring type is Domainmodel_Envelope itself or one
      // of its bases, so only a declaration in a class below Envelope counts as redefined.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Envelope));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback from native code: wraps the raw protocol class pointer with GetRXObject (false,
    /// false), calls the managed virtual queryX so a subclass override runs, and returns the raw
    /// handle of the result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of whatever class descriptor the managed isA override produces. It
    /// has no try/catch, unlike the void callbacks.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch managed exceptions and hand them to the native side instead of letting
    /// them cross the boundary. OdEdEmptyInput and OdEdOtherInput are caught before OdError, and
    /// any other exception is forwarded as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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

    private int SwigDirectorMethoddrawableType() {
      // The OdGiDrawable drawableType result is cast to int to fit the int return type of
      // SwigDelegateDomainmodel_Envelope_3.
      return (int) (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      // Forwards to isPersistent through the OdGiDrawable view of this object and returns its bool
      // unchanged.
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
    }

    /// <summary>
    /// Callbacks that return a value record the error natively and then rethrow it, because every
    /// catch block must still leave the method by return or throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return ret.Handle;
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
    }

    /// <summary>
    /// Wraps the raw cache pointer with GetRXObject (false, false) before forwarding it to
    /// setGsNode. Errors are reported natively, as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    /// Returns the raw handle of the OdGsCache reported by the OdGiDrawable view of this object.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport draw pointer and calls subViewportDraw on this object. Any managed
    /// exception is reported natively and not rethrown.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
    /// Forwards the wrapped viewport draw pointer and returns the uint flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no arguments and passes the uint regeneration flags straight back to native code.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw handle of the owning model, reached through the OdDAI_OdDAIObjectSDAI view
    /// of this object.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based overload, connected as index 12 from the string parameter in swigMethodTypes12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload, connected as index 13; the raw pointer is wrapped with
    /// GetRXObject (false, false) first.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based isKindOf, connected as index 14.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-definition isKindOf, connected as index 15, with the same GetRXObject flags as
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity reported by getInstanceType on the
    /// OdDAI_OdDAIObjectSDAI view of this object.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the raw pointer of the OdRxValue produced by the managed getAttr. On failure, it
    /// records the error natively and rethrows, like id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return ret.Handle;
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
    }

    /// <summary>
    /// String overload of testAttr, connected as index 18. It has no try/catch.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // Attribute overload, connected as index 19. Unlike most callbacks here, it calls
      // GetRXObject with true as its second argument.
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the managed setInverseCounterParts and reports any exception natively instead of
    /// propagating it.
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
    /// Mirrors setInverseCounterParts for the reset step, with the same error forwarding.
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

    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      // The incoming value is wrapped with ownership false, so the managed OdRxValue never deletes
      // the native value that the caller still holds.
      return (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      // Explicit-attribute overload, connected as index 23. The attribute is wrapped with
      // GetRXObject (true, false), and the value is wrapped as not owned, as in the string
      // overload.
      return (this as QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the managed unsetAttr, which may itself choose the explicit native entry point, and
    /// reports any exception natively.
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

    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      // The comparison result is cast to int to match SwigDelegateDomainmodel_Envelope_25. The
      // other instance is wrapped without taking ownership.
      return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the source instance and runs copyFromLateImpl, forwarding any exception to the native
    /// side.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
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
    /// Returns the bool from copyFromEarlyImpl for the wrapped source instance. It has no exception
    /// handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the attribute key collection. Errors are recorded natively and
    /// then rethrown, as in id and getAttr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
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
    }

    /// <summary>
    /// Parameter-type arrays for the reflection lookups, indexed like the delegates. An empty array
    /// matches only the parameterless overload, and pairs such as 12 and 13 tell apart overloads
    /// that share a name.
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
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    /// <summary>
    /// Callback signatures as native code sees them: object arguments and results travel as raw
    /// IntPtr and are wrapped or unwrapped in the matching SwigDirectorMethod.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_1();
    public delegate void SwigDelegateDomainmodel_Envelope_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_Envelope_3();
    public delegate bool SwigDelegateDomainmodel_Envelope_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_5();
    public delegate void SwigDelegateDomainmodel_Envelope_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_7();
    public delegate void SwigDelegateDomainmodel_Envelope_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_Envelope_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_Envelope_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_11();
    public delegate bool SwigDelegateDomainmodel_Envelope_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_Envelope_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_Envelope_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_Envelope_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_Envelope_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_Envelope_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_Envelope_20();
    public delegate void SwigDelegateDomainmodel_Envelope_21();
    public delegate bool SwigDelegateDomainmodel_Envelope_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_Envelope_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_Envelope_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_Envelope_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_Envelope_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_Envelope_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_Envelope_28();
  }

}
