/*
 * Wraps a native domain-model instance in a managed object and carries calls both ways across the
 * interop boundary. Managed callers use the static and instance members, which pass the held
 * handle swigCPtr to entry points on DOMAINMODEL_GlobalsPINVOKE and then rethrow any error the
 * native side left pending. Native code calls back into managed overrides through delegates that
 * the parameterless constructor registers via SwigDirectorConnect. swigCPtr and the inherited
 * swigCMemOwn flag together decide whether Dispose deletes the native object. Each overridable
 * call first asks SwigDerivedClassHasMethod whether a subclass overrides it, and picks the native
 * entry point from the answer.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Two handles refer to the same native object: the base receives the pointer after the upcast
  /// entry point converts it, and this class keeps the unconverted pointer in swigCPtr for its own
  /// entry points.
  /// </summary>
  public class Domainmodel_WorkRequestAssignment : Domainmodel_OdDOMAINMODELInstance
  {
    /// <summary>
    /// A HandleRef rather than a bare IntPtr keeps this wrapper reachable for the whole of each
    /// P/Invoke call that receives it. Dispose resets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether disposing this wrapper deletes the native object; it goes to the
    /// base constructor, and Dispose reads the inherited swigCMemOwn flag. This constructor does
    /// not call SwigDirectorConnect, so wrappers built this way around existing pointers register
    /// no callbacks.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_WorkRequestAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so that it accepts null: a null wrapper maps to a zero handle, and a live one returns
    /// its stored handle with no change of ownership.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_WorkRequestAssignment obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two threads cannot both see a nonzero, owned handle
    /// and delete the native object twice.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so a repeated Dispose finds it false and
            // skips deletion, even one entered after the delete threw.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkRequestAssignment(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a later call
          // through this wrapper passes a zero pointer instead of a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Reached on every path, including a second Dispose where the handle check above already
        // fails.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static descriptor lookup that needs no instance. Like every native call in this class, the
    /// pending-exception check runs after the result is fetched. When the native side recorded an
    /// error, the wrapper built for the result is discarded and the stored exception is thrown
    /// instead.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
 /// <summary>
 /// When a subclass overrides isA, the explicitly named entry point runs this class's own native
 /// implementation instead of dispatching virtually. Virtual dispatch would reach the managed
 /// override, which calls straight back here and recurses. Without an override, the ordinary
 /// virtual entry point is used.
 /// </summary>
 public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_isASwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

 /// <summary>
 /// Same dispatch choice as isA, keyed on swigMethodTypes0, so only a queryX taking one OdRxClass
 /// counts as an override. The protocol class crosses as the handle from OdRxClass.getCPtr.
 /// </summary>
 public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_queryXSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

    /// <summary>
    /// Static and instance-free: it hands the entity definition's handle to native code and returns
    /// nothing, so the pending exception thrown afterwards is the only sign of failure.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native object inside the given model and wraps it. It passes true as the second
    /// GetRXObject flag, where desc, isA and queryX pass false.
    /// </summary>
    public static Domainmodel_WorkRequestAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_WorkRequestAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code to convert a general OdRxObject pointer to this type. The result is a
    /// separate wrapper built by GetRXObject, and the argument keeps its own wrapper.
    /// </summary>
    public static Domainmodel_WorkRequestAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_WorkRequestAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new wrapper that owns the returned native select value (flag true), so
    /// repeated calls give independent objects, each freed when its own wrapper is disposed.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership as Id: the caller receives a fresh owning wrapper on each call.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller supplies the target collection and nothing is returned. Only the raw pointer,
    /// taken from the HandleRef that OdDAIObjectIds.getCPtr returns, crosses to native code.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // This wrapper does not own the set it refers to. Its lifetime follows this record.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Another owning wrapper per call, as with Id and Description.
    /// </summary>
    public Domainmodel_ClassSelect Role() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_Role(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also a fresh owning wrapper per call; the select type here is
    /// Domainmodel_WorkRequestAssignmentSelect rather than one of the general select types used by
    /// Role or Id.
    /// </summary>
    public Domainmodel_WorkRequestAssignmentSelect AssignedTo() {
      Domainmodel_WorkRequestAssignmentSelect ret = new Domainmodel_WorkRequestAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_AssignedTo(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id wrapper is created with ownership false, the opposite of the select accessors above,
    /// so disposing it never deletes the native id it points to.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedWorkRequest() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getAssignedWorkRequest(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id crosses through its HandleRef. No return value reports success; a failure shows up
    /// only as the pending exception thrown afterwards.
    /// </summary>
    public void setAssignedWorkRequest(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedWorkRequest) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_setAssignedWorkRequest(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedWorkRequest));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. In this order, it then rethrows any
    /// native construction error, registers callbacks, and calls the two TD_RootIntegrated helpers.
    /// The order matters: SwigDirectorConnect reads swigCPtr and checks the runtime type, so it
    /// needs the native object and the this(...) chain finished, and it is never reached if
    /// construction failed.
    /// </summary>
    public Domainmodel_WorkRequestAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkRequestAssignment(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      // Receives the instance only after SwigDirectorConnect has filled the delegate fields, so
      // every overridden callback already exists when it runs.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same override-aware dispatch as isA, keyed on a getAttr that takes one string
    /// (swigMethodTypes17).
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The value wrapper is created without ownership.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getAttrSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keyed on swigMethodTypes16, the parameterless overload; the returned entity descriptor is
    /// wrapped through GetRXObject with the same flags as isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getInstanceTypeSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keyed on swigMethodTypes22, the (string, OdRxValue) overload. A subclass that overrides only
    /// the OdDAI_ExplicitAttribute overload still gets the virtual native entry here. The native
    /// bool is returned unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_putAttrSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keyed on swigMethodTypes18, the string overload; overriding only the OdDAI_Attribute
    /// overload (swigMethodTypes19) does not change which entry point this uses.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_testAttrSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same choice as the other overridable calls, written as if/else because there is no result;
    /// the pending check runs after whichever branch executed.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_unsetAttrSwigExplicitDomainmodel_WorkRequestAssignment(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper, so calling it needs no instance of this class;
    /// the native string comes back as is.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless overload: unlike createObject(model), no model handle is passed; the result is
    /// wrapped with the same GetRXObject flags.
    /// </summary>
    public static Domainmodel_WorkRequestAssignment createObject() {
      Domainmodel_WorkRequestAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequestAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    private object locker = new object();

    /// <summary>
    /// One field per callback slot, 0 to 28, each matching the delegate type and swigMethodTypes
    /// array of the same number. They are fields rather than locals because native code keeps only
    /// function pointers to these delegates. The delegates must stay reachable as long as this
    /// object does, so the garbage collector cannot reclaim them while native code may still call
    /// them. Slots whose method is not overridden stay null.
    /// </summary>
    private SwigDelegateDomainmodel_WorkRequestAssignment_0 swigDelegate0;
    private SwigDelegateDomainmodel_WorkRequestAssignment_1 swigDelegate1;
    private SwigDelegateDomainmodel_WorkRequestAssignment_2 swigDelegate2;
    private SwigDelegateDomainmodel_WorkRequestAssignment_3 swigDelegate3;
    private SwigDelegateDomainmodel_WorkRequestAssignment_4 swigDelegate4;
    private SwigDelegateDomainmodel_WorkRequestAssignment_5 swigDelegate5;
    private SwigDelegateDomainmodel_WorkRequestAssignment_6 swigDelegate6;
    private SwigDelegateDomainmodel_WorkRequestAssignment_7 swigDelegate7;
    private SwigDelegateDomainmodel_WorkRequestAssignment_8 swigDelegate8;
    private SwigDelegateDomainmodel_WorkRequestAssignment_9 swigDelegate9;
    private SwigDelegateDomainmodel_WorkRequestAssignment_10 swigDelegate10;
    private SwigDelegateDomainmodel_WorkRequestAssignment_11 swigDelegate11;
    private SwigDelegateDomainmodel_WorkRequestAssignment_12 swigDelegate12;
    private SwigDelegateDomainmodel_WorkRequestAssignment_13 swigDelegate13;
    private SwigDelegateDomainmodel_WorkRequestAssignment_14 swigDelegate14;
    private SwigDelegateDomainmodel_WorkRequestAssignment_15 swigDelegate15;
    private SwigDelegateDomainmodel_WorkRequestAssignment_16 swigDelegate16;
    private SwigDelegateDomainmodel_WorkRequestAssignment_17 swigDelegate17;
    private SwigDelegateDomainmodel_WorkRequestAssignment_18 swigDelegate18;
    private SwigDelegateDomainmodel_WorkRequestAssignment_19 swigDelegate19;
    private SwigDelegateDomainmodel_WorkRequestAssignment_20 swigDelegate20;
    private SwigDelegateDomainmodel_WorkRequestAssignment_21 swigDelegate21;
    private SwigDelegateDomainmodel_WorkRequestAssignment_22 swigDelegate22;
    private SwigDelegateDomainmodel_WorkRequestAssignment_23 swigDelegate23;
    private SwigDelegateDomainmodel_WorkRequestAssignment_24 swigDelegate24;
    private SwigDelegateDomainmodel_WorkRequestAssignment_25 swigDelegate25;
    private SwigDelegateDomainmodel_WorkRequestAssignment_26 swigDelegate26;
    private SwigDelegateDomainmodel_WorkRequestAssignment_27 swigDelegate27;
    private SwigDelegateDomainmodel_WorkRequestAssignment_28 swigDelegate28;

    /// <summary>
    /// Builds a delegate only for each method a subclass overrides, then passes all 29 slots, null
    /// or not, to native code in one call in slot order. For an instance of this class itself,
    /// every check is false and every slot stays null. Example: a subclass that overrides only isA
    /// leaves swigDelegate1 set and the other 28 null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_WorkRequestAssignment_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_WorkRequestAssignment_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_WorkRequestAssignment_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_WorkRequestAssignment_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_WorkRequestAssignment_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_WorkRequestAssignment_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_WorkRequestAssignment_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_WorkRequestAssignment_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_WorkRequestAssignment_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_WorkRequestAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_WorkRequestAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_WorkRequestAssignment_11(SwigDirectorMethodowningModel);
      // isInstanceOf here, and isKindOf, testAttr and putAttr below, each appear twice with
      // different parameter arrays, so overriding one overload fills only that overload's slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_WorkRequestAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_WorkRequestAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_WorkRequestAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_WorkRequestAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_WorkRequestAssignment_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_WorkRequestAssignment_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_WorkRequestAssignment_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_WorkRequestAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_WorkRequestAssignment_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_WorkRequestAssignment_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_WorkRequestAssignment_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_WorkRequestAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_WorkRequestAssignment_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_WorkRequestAssignment_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_WorkRequestAssignment_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_WorkRequestAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_WorkRequestAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must follow the slot numbers exactly; a swapped pair would route a native
      // call to a callback with a different signature.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequestAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Uses reflection to find the instance method, public or not, with exactly the given name and
    /// parameter types on the runtime type. It reports whether the declaring type of that match is
    /// a strict subclass of this class. IsSubclassOf is false for the class itself, so a method
    /// declared here or in a base gives false. Example: for class D deriving from this one and
    /// overriding isA, GetMethod finds D.isA, D is a subclass, and the result is true; for a plain
    /// instance it finds this class's isA and returns false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // The lookup runs again on every call to the overridable wrappers above, not only during
      // SwigDirectorConnect.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkRequestAssignment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code: it wraps the incoming pointer, calls the virtual queryX so the
    /// override runs, and returns the raw pointer of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      IntPtr retRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      return retRet;
    }

    /// <summary>
    /// Returns the raw pointer of the class descriptor produced by the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      IntPtr retRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      return retRet;
    }

    /// <summary>
    /// Exceptions thrown in managed code are caught here and handed to the throw_native helpers
    /// instead of unwinding into the native caller. The specific catches sit before Exception
    /// because C# requires the general catch to come last. The three Od types go to
    /// throw_native_OdError, and anything else is reduced to its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {

        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum result is cast to int because the slot 3 delegate returns int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      int retRet = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      return retRet;
    }

    /// <summary>
    /// Returns the drawable's flag directly; unlike copyFrom, it has no try block around the call.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool retRet = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      return retRet;
    }

    /// <summary>
    /// A value-returning callback wrapped in an immediately invoked Func, so each catch can end
    /// with a throw after the throw_native helper runs. That throw satisfies C#'s rule that a
    /// non-void body cannot fall off the end without returning a value.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          IntPtr retRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
          return retRet;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
          DOMAINMODEL_Globals.throw_native_OdError(dummy);
          throw dummy;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Void callback, so the catches need no rethrow: after the error goes to the native side, the
    /// method returns normally.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {

        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the cache's raw pointer, obtained through OdGsCache.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      IntPtr retRet = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      return retRet;
    }

    /// <summary>
    /// Calls subViewportDraw directly on this, where the neighbouring drawable callbacks go through
    /// an OdGiDrawable cast; errors take the same throw_native path as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {

        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The viewport pointer is wrapped with flags false, false like most incoming arguments here,
    /// and the unsigned flags pass back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      uint retRet = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return retRet;
    }

    /// <summary>
    /// Parameterless; returns the unsigned flags from the drawable as they are.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint retRet = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      return retRet;
    }

    /// <summary>
    /// Returns the owning model's raw pointer through OdDAI_Model.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      IntPtr retRet = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      return retRet;
    }

    /// <summary>
    /// Slot 12, the string-name overload; slot 13 below takes an entity definition pointer instead.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      return retRet;
    }

    /// <summary>
    /// Wraps the entity definition pointer before calling the OdDAI_Entity overload of
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return retRet;
    }

    /// <summary>
    /// Slot 14, the string-name form of isKindOf, paired with slot 15 below.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      return retRet;
    }

    /// <summary>
    /// Wraps the entity pointer and calls the OdDAI_Entity overload of isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return retRet;
    }

    /// <summary>
    /// Native requests reach this only when a subclass overrides getInstanceType, because slot 16
    /// is otherwise null; the result crosses back as a raw pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      IntPtr retRet = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      return retRet;
    }

    /// <summary>
    /// Same immediately invoked Func pattern as the id callback: each catch reports the error and
    /// then rethrows.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
          IntPtr retRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
          return retRet;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
          DOMAINMODEL_Globals.throw_native_OdError(dummy);
          throw dummy;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Slot 18: the string form of testAttr, returning the override's result directly.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      return retRet;
    }

    /// <summary>
    /// The attribute pointer is wrapped with true as the second GetRXObject flag, where most
    /// incoming pointers here use false; putAttr__SWIG_1 does the same for its attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      bool retRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      return retRet;
    }

    /// <summary>
    /// Void callbacks like this one pass errors to native code and then return normally instead of
    /// rethrowing.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirrors setInverseCounterParts, with the same four-way catch.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped without ownership, so disposing that wrapper leaves the native
    /// value alone.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      bool retRet = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return retRet;
    }

    /// <summary>
    /// Calls the OdDAI_ExplicitAttribute overload of putAttr; the attribute is wrapped with the
    /// true flag, and the value is wrapped without ownership.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      bool retRet = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return retRet;
    }

    /// <summary>
    /// Void callback with the same catch chain as copyFrom, ending normally after the error is
    /// reported.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is cast to int because the slot 25 delegate returns int.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      int retRet = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return retRet;
    }

    /// <summary>
    /// Wraps the other instance with flags false, false and reports any exception through the
    /// throw_native helpers.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {

        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
        DOMAINMODEL_Globals.throw_native_OdError(e2);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
        DOMAINMODEL_Globals.throw_native_OdError(dummy);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns copyFromEarlyImpl's bool directly, with no try block, unlike copyFromLateImpl above.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      bool retRet = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return retRet;
    }

    /// <summary>
    /// The last Func-wrapped callback; it returns the key collection's raw pointer through
    /// OdDAI_AttributeKeyCollection.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
        try {
          IntPtr retRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
          return retRet;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError dummy) {
          DOMAINMODEL_Globals.throw_native_OdError(dummy);
          throw dummy;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    // Method signatures generated by SWIG 
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// Array N is the parameter list for callback slot N. GetMethod matches these types exactly and
    /// in order, so each array must equal the signature that overrides declare. An empty array
    /// selects the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{};
    private static Type[] swigMethodTypes4 = new Type[]{};
    private static Type[] swigMethodTypes5 = new Type[]{};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static Type[] swigMethodTypes7 = new Type[]{};
    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes10 = new Type[]{};
    private static Type[] swigMethodTypes11 = new Type[]{};
    /// <summary>
    /// Pairs 12 and 13, 14 and 15, 18 and 19, and 22 and 23 tell overloads of one name apart by
    /// parameter type alone.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes16 = new Type[]{};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    private static Type[] swigMethodTypes20 = new Type[]{};
    private static Type[] swigMethodTypes21 = new Type[]{};
    private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes28 = new Type[]{};

    // Delegate definitions generated by SWIG
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_0(IntPtr protocolClass);
    /// <summary>
    /// Slot N's delegate mirrors the native callback signature: objects travel as IntPtr, names as
    /// string, and enum results as int.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_1();
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_WorkRequestAssignment_3();
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_4();
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_5();
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_7();
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_WorkRequestAssignment_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_WorkRequestAssignment_10();
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_11();
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_16();
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_20();
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_21();
    /// <summary>
    /// Slots 22 and 23 differ only in their first parameter: a name string or an attribute pointer.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_WorkRequestAssignment_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_WorkRequestAssignment_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_WorkRequestAssignment_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_WorkRequestAssignment_28();
  }

}
