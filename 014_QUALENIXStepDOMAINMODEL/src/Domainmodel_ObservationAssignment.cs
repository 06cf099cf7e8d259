/*
 * Wraps a native observation-assignment entity instance for managed code. It holds the native
 * pointer and forwards each accessor, attribute call and factory call to
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native side left pending. Instances
 * come from the factories, from cast, or from the pointer constructor. The public parameterless
 * constructor also builds a native object and, through SwigDirectorConnect, registers managed
 * callbacks for each overridable method that a derived class overrides. When native code calls
 * such a method, the matching SwigDirectorMethod turns raw pointers into wrappers, runs the
 * managed override, and passes back the result or a converted error.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Derived C# classes may override the virtual members listed in SwigDirectorConnect; only those
  /// overrides are wired back into the native object, and only when the parameterless constructor
  /// is used.
  /// </summary>
  public class Domainmodel_ObservationAssignment : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Raw pointer to the native object as this class sees it; the base class keeps its own, upcast
    /// copy, so native calls made here must use this field and not the base one.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback for queryX; stays null unless a derived class overrides it. Each swigDelegateN
    /// below pairs with swigMethodTypesN and delegate type _N, and the fields keep the delegates
    /// reachable for as long as the native side may call them.
    /// </summary>
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_0 swigDelegate0;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_1 swigDelegate1;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_2 swigDelegate2;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_3 swigDelegate3;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_4 swigDelegate4;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_5 swigDelegate5;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_6 swigDelegate6;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_7 swigDelegate7;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_8 swigDelegate8;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_9 swigDelegate9;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_10 swigDelegate10;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_11 swigDelegate11;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_12 swigDelegate12;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_13 swigDelegate13;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_14 swigDelegate14;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_15 swigDelegate15;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_16 swigDelegate16;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_17 swigDelegate17;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_18 swigDelegate18;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_19 swigDelegate19;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_20 swigDelegate20;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_21 swigDelegate21;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_22 swigDelegate22;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_23 swigDelegate23;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_24 swigDelegate24;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_25 swigDelegate25;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_26 swigDelegate26;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_27 swigDelegate27;
    private Domainmodel_ObservationAssignment.SwigDelegateDomainmodel_ObservationAssignment_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Gives the native layer the pointer inside a wrapper; a null wrapper maps to a zero handle,
    /// so native calls receive a null pointer rather than a managed exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ObservationAssignment obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The base wrapper is built from the pointer returned by the
    /// Domainmodel_ObservationAssignment_SWIGUpcast conversion, while cMemoryOwn records whether
    /// disposing this wrapper must delete the native object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ObservationAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the
      // duration of each call that passes swigCPtr.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Serialized on the instance, so two threads disposing the same wrapper cannot both delete the
    /// native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
      // A zero handle means an earlier call already released this wrapper; only the base Dispose
      // then runs again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or concurrent
          // path sees false and never deletes twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ObservationAssignment(swigCPtr);
        }
        // The handle is reset even when the memory was not owned, so later native calls through
        // this wrapper get a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class releases its own upcast pointer and state after this class has dropped its
      // pointer.
      base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor of the native type without needing an instance.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_desc(), false, true);
      // Native failures are recorded rather than thrown across the boundary; every call in this
      // class checks the pending flag right after returning and rethrows the stored exception
      // here.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a derived class overrides isA, the explicit variant calls the native base
    /// implementation directly. Without it, native dispatch would call back into the managed
    /// override, and an override that calls base.isA would recurse without end.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_isASwigExplicitDomainmodel_ObservationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same explicit-versus-virtual choice as isA, keyed on swigMethodTypes0; the protocol class
    /// goes in as a raw pointer, or zero when null.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_queryXSwigExplicitDomainmodel_ObservationAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native call on the given entity definition; no instance of this class is involved.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native object inside the given model. True is passed as the second GetRXObject
    /// argument, while desc, isA and queryX pass false.
    /// </summary>
    public static Domainmodel_ObservationAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_ObservationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native layer to convert any RX object to this type and wraps what it returns with
    /// the same flags as createObject.
    /// </summary>
    public static Domainmodel_ObservationAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_ObservationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a fresh select wrapper around a new native pointer, passing true as the
    /// wrapper's second constructor argument; two calls give two distinct wrapper objects.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built the same way as Id: a new wrapper per call, with true as the second argument.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the raw handle of the supplied id collection. Nothing is returned, so any result
    /// reaches the caller only through that collection object.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike Id and Role, the wrapper here gets false as its second argument, so it views a set
    /// held by the native object instead of a fresh copy.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A new class-select wrapper per call, with true as the second argument, like Id.
    /// </summary>
    public Domainmodel_ClassSelect Role() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_Role(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned id wrapper is created with false, viewing native storage rather than owning it.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedObservation() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getAssignedObservation(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the id's native pointer to the setter; a null id becomes a zero handle through
    /// getCPtr.
    /// </summary>
    public void setAssignedObservation(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedObservation) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_setAssignedObservation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedObservation));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as Role: a new select wrapper per call, with true as the second argument.
    /// </summary>
    public Domainmodel_ObservationAssignmentSelect AssignedTo() {
      Domainmodel_ObservationAssignmentSelect ret = new Domainmodel_ObservationAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_AssignedTo(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper and then connects callbacks. This is the
    /// only path here that calls SwigDirectorConnect, so overrides in a class built through
    /// createObject, cast or the pointer constructor are not seen by native code.
    /// </summary>
    public Domainmodel_ObservationAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ObservationAssignment(), true) {
      // The pending check runs before any callbacks are registered, so a failed native
      // construction throws before connecting anything.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool director = GetType() != typeof(Domainmodel_ObservationAssignment);
      // Must follow the this(...) call, because registration needs swigCPtr to be set.
      SwigDirectorConnect();
      // Hands this object, with its now-populated delegate fields, to DelegateHolder.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      memMgr.GetCurrentTransaction();
    }

    /// <summary>
    /// The attribute value is wrapped with false and the explicit native variant is chosen when a
    /// derived class overrides getAttr(string).
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getAttrSwigExplicitDomainmodel_ObservationAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-versus-virtual choice, keyed on swigMethodTypes16.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getInstanceTypeSwigExplicitDomainmodel_ObservationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The value is passed as a native pointer, and the native boolean result is returned
    /// unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_putAttrSwigExplicitDomainmodel_ObservationAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Picks the string-name overload's explicit variant through swigMethodTypes18; the overload
    /// taking an attribute object is swigMethodTypes19 and is not wrapped here.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_testAttrSwigExplicitDomainmodel_ObservationAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between the explicit and the virtual native call in the same way, with
    /// swigMethodTypes24.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_unsetAttrSwigExplicitDomainmodel_ObservationAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the class name the native layer reports for a raw pointer, without creating a wrapper;
    /// the string is returned as received.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as createObject(model) but calls the native overload that takes no model.
    /// </summary>
    public static Domainmodel_ObservationAssignment createObject() {
      Domainmodel_ObservationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for methods that a derived class overrides and leaves the rest null,
    /// so native code keeps its own implementation for those. The connect call passes all 29 slots
    /// in index order, so the order must match the native signature.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ObservationAssignment_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ObservationAssignment_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ObservationAssignment_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ObservationAssignment_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ObservationAssignment_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ObservationAssignment_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ObservationAssignment_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ObservationAssignment_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ObservationAssignment_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ObservationAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ObservationAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ObservationAssignment_11(SwigDirectorMethodowningModel);
      // isInstanceOf and isKindOf each appear twice, told apart only by their parameter arrays: 12
      // and 14 take a string, 13 and 15 an entity definition.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ObservationAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ObservationAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ObservationAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ObservationAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ObservationAssignment_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ObservationAssignment_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ObservationAssignment_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ObservationAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ObservationAssignment_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ObservationAssignment_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ObservationAssignment_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ObservationAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ObservationAssignment_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ObservationAssignment_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ObservationAssignment_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ObservationAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ObservationAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Registers the delegates with the native object; after this, native virtual calls on
      // overridden methods come back into the SwigDirectorMethod handlers below.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Tells whether the runtime type declares its own version of a method. For a plain
    /// Domainmodel_ObservationAssignment the lookup finds a method declared here or in a base, and
    /// IsSubclassOf is false for those; for a subclass overriding getAttr(string), the declaring
    /// type is that subclass, so the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // The exact parameter types pick one overload, and both public and non-public instance
      // methods are searched.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf excludes this class itself, so only overrides in derived classes count.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ObservationAssignment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed bridge: the raw protocol class becomes a wrapper, the managed queryX runs,
    /// and the result's raw handle goes back, or zero when it is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw pointer of the class descriptor produced by the managed isA.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions must not unwind through native frames, so each one is caught and handed to the
    /// native layer.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          // Handlers run from narrowest to widest, so the two input-error types are matched before
          // the general OdError.
          DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          // Any other managed exception is passed on as its ToString text, so only the message
          // text reaches native code.
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The managed enum result is cast to int, the type the native delegate expects.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Goes through OdGiDrawable's member, so an override on the runtime type answers.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// The body sits in a lambda, so every catch can end in a throw, giving a non-void path that C#
    /// accepts without returning a value.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.Func<global::System.IntPtr> retFunc = () => {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdDbStub retObj = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(retObj).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // The exception is rethrown after being recorded natively, ending this path without a
          // return value.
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
      ;
      return retFunc();
    }

    /// <summary>
    /// The graphics-cache pointer is wrapped with false/false flags before the managed setter runs,
    /// and errors are converted as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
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
    /// A null cache from the managed side becomes a zero handle through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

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
    /// The viewport-draw pointer is wrapped before the call, and the uint flags are returned
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// The flags pass through as uint with no conversion.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model as a raw pointer, or zero when it is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The entity name string is marshalled in and out directly; only entity definitions need
    /// wrapping.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity-definition pointer is wrapped with false/false flags before the managed check
    /// runs.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Same shape as the isInstanceOf bridge, for the kind check by name.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Wraps the entity definition as the isInstanceOf overload does.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the entity type from the managed override as a raw pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same lambda-and-rethrow structure as the id bridge, so a failing getAttr override
    /// both records a native error and throws.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.Func<global::System.IntPtr> retFunc = () => {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue retObj = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(retObj).Handle;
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
      ;
      return retFunc();
    }

    /// <summary>
    /// Forwards the name-based test directly, with no exception conversion.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// The attribute pointer is wrapped with true as the second GetRXObject argument, unlike the
    /// false used for entity and viewport pointers.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Takes no arguments and returns nothing; only exceptions cross back, after conversion.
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
    /// Mirrors setInverseCounterParts, with the same error conversion.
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
    /// The value pointer is wrapped with false before it reaches the managed putAttr; the boolean
    /// result goes straight back.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The explicit-attribute pointer gets true in GetRXObject, as in the testAttr overload taking
    /// an attribute, and the value is wrapped as in the name-based putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// A failing unset is converted to a native error rather than thrown through.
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
    /// The managed comparison result is cast to int for the native delegate.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance with false/false flags and converts errors as in copyFrom.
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
    /// No try/catch here, unlike copyFromLateImpl; only the boolean result is returned.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Same lambda-and-rethrow structure as getAttr; a null collection becomes a zero handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.Func<global::System.IntPtr> retFunc = () => {
        try {
          QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection retObj = getDynamicAttributesKeyData();
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(retObj).Handle;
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
      ;
      return retFunc();
    }

    /// <summary>
    /// Parameter type lists used for the reflection lookup; array N is matched with swigDelegateN,
    /// so changing a signature means updating the array with the same index.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
    /// <summary>
    /// Arrays 12, 14, 17, 18 and 25 all hold a single string type; the method name passed with each
    /// keeps the lookups apart.
    /// </summary>
    private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

    /// <summary>
    /// Native-callable signatures; delegate types are declared in the text order of their suffix,
    /// and the suffix, not the position, links each one to its field and type array.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_1();
    public delegate uint SwigDelegateDomainmodel_ObservationAssignment_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_11();
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_2(global::System.IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_20();
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_21();
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ObservationAssignment_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_28();
    public delegate int SwigDelegateDomainmodel_ObservationAssignment_3();
    public delegate bool SwigDelegateDomainmodel_ObservationAssignment_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_5();
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_ObservationAssignment_7();
    public delegate void SwigDelegateDomainmodel_ObservationAssignment_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ObservationAssignment_9(global::System.IntPtr vd);
  }
}
