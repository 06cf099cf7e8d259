/*
 * Wraps a native tool-part relationship object for managed code: each public member forwards
 * through DOMAINMODEL_GlobalsPINVOKE using the stored native handle, then rethrows any exception
 * the native side left pending before returning. Native objects come from the default constructor
 * or the static createObject overloads, or an existing pointer is wrapped by the (pointer, owns)
 * constructor; Dispose deletes the native object only when this wrapper owns it. Managed
 * subclasses can override the virtual members: at construction SwigDirectorConnect uses reflection
 * to find which ones are overridden and registers a callback delegate for each, so native calls
 * reach the override through the SwigDirectorMethod bridges.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Keeps its own handle alongside the base wrapper's: the base is given the upcast pointer, while
  /// swigCPtr holds the pointer as this type, which every native entry point in this class
  /// receives.
  /// </summary>
  public class Domainmodel_ToolPartRelationship : Domainmodel_PartViewRelationship {
    /// <summary>
    /// Native pointer for this object, paired with this wrapper so the wrapper stays reachable for
    /// the duration of each native call that receives it; reset to a zero handle once disposed.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ToolPartRelationship(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ToolPartRelationship obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases this level's native object and then lets the base release its part; the lock makes
    /// concurrent Dispose calls on one instance run one at a time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object was already disposed, so a second Dispose skips straight
        // to the base call.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before the delete call so no later Dispose can delete the same
          // native object twice; a wrapper that does not own its object only drops the handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToolPartRelationship(swigCPtr);
          }
          // Zeroing the handle makes any further native call through this wrapper pass a null
          // pointer instead of a freed address.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs under the same lock, after swigCMemOwn, which this class inherits rather than
        // declares, has been set to false.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the runtime class descriptor for this type without needing an instance; the new
  /// modifier hides the base class's static desc so each class reports its own descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
     QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_desc(), false, true);
    // Native errors are not thrown across the call; they are stored as pending and turned into a
    // managed exception here, before the result is returned. Every wrapper method below repeats
    // this check right after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
     // When a managed subclass overrides isA, the explicit entry point is chosen so the native
     // side runs this class's own isA instead of dispatching back to the override; that way
     // base.isA() inside an override does not call itself again. Without an override the ordinary
     // virtual entry point is used.
     QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_isASwigExplicitDomainmodel_ToolPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on swigMethodTypes0; protocolClass is turned into a
    // handle through OdRxClass.getCPtr before the native call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_queryXSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to native code for this type; with no instance
  /// there is no override check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model and wraps it; this overload and the
  /// parameterless one near the end of the class reach different native overloads, __SWIG_0 and
  /// __SWIG_1.
  /// </summary>
  public static Domainmodel_ToolPartRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
     Domainmodel_ToolPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result of casting pObj to this type; what that result is for an object of
  /// another type is decided on the native side.
  /// </summary>
  public static Domainmodel_ToolPartRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
     Domainmodel_ToolPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new TransformationSelect built with true, the argument
  /// position this class's own constructor uses for memory ownership.
  /// </summary>
  public Domainmodel_TransformationSelect Placement() {
    Domainmodel_TransformationSelect ret = new Domainmodel_TransformationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_Placement(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. Order matters: the this(...) call stores
  /// swigCPtr, the pending check throws before anything is registered for a failed construction,
  /// and only then are callbacks connected, since SwigDirectorConnect needs both the handle and the
  /// final runtime type of the instance.
  /// </summary>
  public Domainmodel_ToolPartRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToolPartRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for members the runtime subclass overrides; for a plain instance of
    // this class every delegate stays null.
    SwigDirectorConnect();
    // Passes the instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
     // Dispatch follows isA, keyed on index 17; each call wraps the returned native value in a new
     // OdRxValue.
     QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_getAttrSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
     // Returns the entity definition for this instance, with the same override-aware choice of
     // native entry point as isA.
     QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_getInstanceTypeSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The bool result comes straight from native code. Index 22 ties this check to the
    // string-named putAttr overload, not the ExplicitAttribute overload at index 23.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_putAttrSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Uses swigMethodTypes18, the string overload; the OdDAI_Attribute overload of testAttr is
    // checked separately at index 19 during callback setup.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_testAttrSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no result, so the pending check alone reports a native failure to the caller.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_unsetAttrSwigExplicitDomainmodel_ToolPartRelationship(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless creation reaching the native __SWIG_1 overload; unlike createObject(model), no
  /// model is passed.
  /// </summary>
  public static Domainmodel_ToolPartRelationship createObject() {
     Domainmodel_ToolPartRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolPartRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per overridable member, numbered like swigMethodTypes and the swigDelegate
  /// fields; parameters and results are raw pointers, strings and plain values so they can cross to
  /// native code, and the bridge methods convert them to and from managed wrappers.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_1();
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_ToolPartRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_4();
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_5();
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_7();
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_ToolPartRelationship_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_ToolPartRelationship_10();
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_16();
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_20();
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ToolPartRelationship_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_ToolPartRelationship_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_ToolPartRelationship_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_ToolPartRelationship_28();

  /// <summary>
  /// The delegates live in fields because native code keeps function pointers to them after
  /// SwigDirectorConnect returns, and a delegate reachable only from a local could be collected
  /// while native code still calls it. Fields for members the subclass does not override stay null.
  /// </summary>
  private SwigDelegateDomainmodel_ToolPartRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ToolPartRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ToolPartRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ToolPartRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ToolPartRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ToolPartRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ToolPartRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ToolPartRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ToolPartRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ToolPartRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ToolPartRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ToolPartRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ToolPartRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ToolPartRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ToolPartRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ToolPartRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ToolPartRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ToolPartRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ToolPartRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ToolPartRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ToolPartRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ToolPartRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ToolPartRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ToolPartRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ToolPartRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ToolPartRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ToolPartRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ToolPartRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ToolPartRelationship_28 swigDelegate28;

  /// <summary>
  /// Checks every overridable member in index order, then passes all 29 delegates to native code in
  /// one call; the argument order must match the native callback slots, so adding a member means
  /// updating the types array, delegate type and field, the check here and the argument list
  /// together.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only isA gets swigDelegate1 set and passes null for the
    // other 28 slots.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ToolPartRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ToolPartRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ToolPartRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ToolPartRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ToolPartRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ToolPartRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ToolPartRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ToolPartRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ToolPartRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ToolPartRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ToolPartRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ToolPartRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads told apart only by their type arrays: index 12 takes a
    // string, index 13 an OdDAI_Entity, so overriding one leaves the other unregistered. isKindOf
    // and testAttr below split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ToolPartRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ToolPartRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ToolPartRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ToolPartRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ToolPartRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ToolPartRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ToolPartRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ToolPartRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ToolPartRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ToolPartRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ToolPartRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ToolPartRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ToolPartRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ToolPartRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ToolPartRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ToolPartRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ToolPartRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolPartRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the member with exactly this name and parameter list is declared in a
  /// class derived from this one. GetMethod searches public and non-public instance methods of the
  /// runtime type and matches the types array exactly, so the arrays must list parameter types in
  /// their declared order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself: for a plain instance the declaring type of isA is
    // this class, and of copyFrom an ancestor, both giving false; for a subclass MyRel that
    // overrides isA the declaring type is MyRel, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToolPartRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when queryX is overridden: wraps the incoming pointer, calls the virtual
  /// queryX so the override runs, and returns the raw handle of its result.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the override gives; with no try block, exceptions here
  /// are not forwarded to native code the way the void bridges forward them.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch whatever the override throws and hand it to native code instead of letting
  /// it escape the callback; the catches run from the most specific type to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      // Any other exception is reduced to its ToString text before being passed on.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum returned by drawableType is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning bridges with a try block forward the error to native code and then rethrow it,
  /// since each catch must still leave the method by returning or throwing.
  /// </summary>
  private nint SwigDirectorMethodid() {
    try {
      { var ret_nullable = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return ret_nullable.Handle; }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
      throw ex_OdError;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Same conversion and exception forwarding as copyFrom, with an OdGsCache wrapper around the
  /// incoming pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the override reports.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = this.gsNode();;
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The flags value from the override is returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private nint SwigDirectorMethodowningModel() {
QUALENIX.Sdai.sdai.OdDAI_Model ret = this.owningModel();;
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(ret).Handle;
  }

  /// <summary>
  /// String overload bridge, registered through swigDelegate12; the entity-definition overload
  /// below goes through swigDelegate13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The native pointer is wrapped before the call, so an override taking OdDAI_Entity receives a
  /// managed object.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
QUALENIX.Sdai.sdai.OdDAI_Entity ret = this.getInstanceType();;
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Same forward-then-rethrow handling as id; on success the handle of the OdRxValue the override
  /// returns goes back to native code.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = this.getAttr(attrName);;
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
      throw ex_OdError;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as GetRXObject's second argument, unlike the false used for most
  /// pointer parameters in these bridges; putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; exceptions from the override are forwarded as in copyFrom, and
  /// resetInverseCounterParts below follows the same shape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as OdRxValue's second argument, where Placement
  /// passes true for its own wrapper; the override's bool result is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Bridge for the ExplicitAttribute overload of putAttr, registered at index 23; both arguments
  /// are wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards exceptions like the other void bridges; native code sees success only as the absence
  /// of a forwarded error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for native code, as with drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void bridge over copyFromLateImpl with the usual exception forwarding.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool with no try block, so unlike copyFromLateImpl it does not forward
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same forward-then-rethrow handling as id, returning the handle of the key collection the
  /// override produces.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      { var ret_nullable = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return ret_nullable.Handle; }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_OdError) {
      DOMAINMODEL_Globals.throw_native_OdError(ex_OdError);
      throw ex_OdError;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per overridable member and indexed
  /// like the delegates; they are static because they depend only on declared signatures. An empty
  /// array matches a parameterless method.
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
  /// Indexes 12 and 14 hold string while 13 and 15 hold OdDAI_Entity; these arrays are all that
  /// separates the two isInstanceOf and the two isKindOf overloads during lookup.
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
  /// <summary>
  /// Two-parameter lists must keep the declared order; swapped types would leave GetMethod with no
  /// matching putAttr overload.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  }
}
