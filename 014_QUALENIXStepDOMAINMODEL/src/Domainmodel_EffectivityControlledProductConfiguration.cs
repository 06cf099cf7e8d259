/*
 * Wraps a native product-configuration object for managed code and lets managed subclasses
 * override its virtual members. Each instance holds a native handle in swigCPtr, and the wrapper
 * methods pass it to a DOMAINMODEL_GlobalsPINVOKE entry point, wrap any returned pointer, and then
 * throw any exception the native call left pending. Before each overridable call,
 * SwigDerivedClassHasMethod checks whether a subclass declares an override, and the result picks
 * the explicit or the virtual native entry. The parameterless constructor connects one delegate
 * per overridden member, so native virtual calls re-enter managed code through the
 * SwigDirectorMethod callbacks. Those callbacks turn raw pointers back into wrappers and forward
 * thrown exceptions to native code. Dispose deletes the native object only while this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Besides the overrides and callback plumbing, the members specific to this type are the static
/// factories, cast, initEntity, getRealClassName and the Definition accessors, which read and write
/// an OdDAIObjectId through the native object.
/// </summary>
public class Domainmodel_EffectivityControlledProductConfiguration : QUALENIX.Step.DOMAINMODEL.Domainmodel_ProductConfiguration {
  /// <summary>
  /// Handle to the native object as this class's type. The base constructor receives the pointer
  /// converted by the Upcast entry instead, so the base keeps its own handle. Dispose resets this
  /// one to zero, after which getCPtr hands out the zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// There is one field per overridable member, 0 through 28, numbered to match swigMethodTypesN
  /// and delegate type _N. Each stays null unless SwigDirectorConnect finds a subclass override.
  /// Holding the delegates in instance fields keeps them referenced for as long as this wrapper is
  /// reachable.
  /// </summary>
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_0 swigDelegate0;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_1 swigDelegate1;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_2 swigDelegate2;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_3 swigDelegate3;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_4 swigDelegate4;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_5 swigDelegate5;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_6 swigDelegate6;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_7 swigDelegate7;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_8 swigDelegate8;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_9 swigDelegate9;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_10 swigDelegate10;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_11 swigDelegate11;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_12 swigDelegate12;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_13 swigDelegate13;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_14 swigDelegate14;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_15 swigDelegate15;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_16 swigDelegate16;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_17 swigDelegate17;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_18 swigDelegate18;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_19 swigDelegate19;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_20 swigDelegate20;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_21 swigDelegate21;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_22 swigDelegate22;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_23 swigDelegate23;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_24 swigDelegate24;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_25 swigDelegate25;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_26 swigDelegate26;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_27 swigDelegate27;
  private QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration.SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_28 swigDelegate28;

  private object locker = new object();
  /// <summary>
  /// Wraps an already existing native pointer. cMemoryOwn goes to the base, and Dispose reads the
  /// swigCMemOwn flag to decide whether to delete. This constructor connects no director delegates
  /// itself; only the parameterless constructor calls SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EffectivityControlledProductConfiguration(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_SWIGUpcast(cPtr), cMemoryOwn) {
    // The pointer is stored unconverted, so calls made from this class reach the native object as
    // this type rather than as the base type.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for a wrapper. A null wrapper yields a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_EffectivityControlledProductConfiguration obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls on the same wrapper are
  /// serialised and cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false skips the delete, but its handle is still cleared
        // below.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so any later Dispose that still sees
          // a nonzero handle will not delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EffectivityControlledProductConfiguration(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip this whole block, and getCPtr and the
        // wrapper methods pass a zero handle.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This call runs on every path, including when the handle was already zero, so the base
      // releases its own handle after this class has dealt with its own.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of this native class. The new modifier hides the base class's desc, so
  /// calling it on this type returns this class's descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // GetRXObject receives false, true here. createObject and cast pass true, true for the objects
    // they return.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_desc(), false, true);
    // If the native call left an exception pending, it is retrieved and thrown here before ret is
    // returned. The wrapper methods below repeat this check after their native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: a subclass that overrides isA() makes SwigDerivedClassHasMethod("isA", no parameters)
  /// return true, so the SwigExplicit entry runs the native implementation directly. A base.isA()
  /// call from that override then does not go back through the connected delegate into the override
  /// itself. Without a subclass override, the virtual native entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_isASwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule, checked against the queryX(OdRxClass) signature in
  /// swigMethodTypes0. The protocolClass wrapper is turned into its handle with OdRxClass.getCPtr
  /// before either native entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_queryXSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and independent of any instance. It hands the entity's handle to native initialization
  /// and returns nothing, so a problem shows up only as a pending exception thrown by the check
  /// below.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance for the given model through the __SWIG_0 entry and wraps it. The
  /// parameterless overload further down uses __SWIG_1 and takes no model.
  /// </summary>
  public static QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast entry and wraps whatever
  /// pointer comes back. A null pObj goes to native code as whatever handle OdRxObject.getCPtr
  /// produces for null.
  /// </summary>
  public static QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new OdDAIObjectId, with false as the constructor's
  /// second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinition() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getDefinition(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to native code. The wrapper keeps no copy of the id, so reads always go
  /// back to the native object through getDefinition.
  /// </summary>
  public void setDefinition(QUALENIX.Sdai.sdai.OdDAIObjectId Definition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_setDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Definition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch rule as isA, using the getAttr(string) signature. The returned pointer is
  /// wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getAttrSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit or virtual native entry, chosen by whether a subclass overrides the parameterless
  /// getInstanceType. The entity pointer is wrapped with GetRXObject(false, true).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getInstanceTypeSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses the two-parameter signature (string, OdRxValue) from
  /// swigMethodTypes22, not the OdDAI_ExplicitAttribute overload in slot 23. The bool result comes
  /// back from native code unwrapped.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_putAttrSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks only the string overload from swigMethodTypes18. The OdDAI_Attribute overload has its
  /// own slot (19) and is not wrapped here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_testAttrSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no return value, this uses an if/else instead of a conditional expression, but it follows
  /// the same rule: explicit entry when a subclass overrides unsetAttr(string), virtual entry
  /// otherwise.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_unsetAttrSwigExplicitDomainmodel_EffectivityControlledProductConfiguration(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer instead of a wrapper and returns the name string from native code. It
  /// is declared new static, so it hides the base class's method of the same name rather than
  /// overriding it.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base's parameterless createObject, so calling it on this type
  /// returns this type. Like the model overload, it connects no delegates here, unlike the public
  /// parameterless constructor.
  /// </summary>
  public static new QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration createObject() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_EffectivityControlledProductConfiguration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The chained constructor has already set
  /// swigCPtr and the base handle before this body runs.
  /// </summary>
  public Domainmodel_EffectivityControlledProductConfiguration() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EffectivityControlledProductConfiguration(), true) {
    // Checked before anything else, so a failed native construction throws before any delegate is
    // created or connected.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetType() inside SwigDerivedClassHasMethod already reports the most-derived class during
    // construction, so overrides declared in a subclass are found here.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so every swigDelegate field that will be set is already set
    // when this instance is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the callback table from the instance's runtime type. For each slot, a delegate is
  /// created only when a subclass declares the matching signature, and then all slots go to native
  /// code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getAttr(string) gets swigDelegate17 set and the
    // other 28 slots left null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_11(SwigDirectorMethodowningModel);
    // Overloads with the same name get separate slots: isInstanceOf(string) is slot 12 and
    // isInstanceOf(OdDAI_Entity) is slot 13, and their parameter arrays tell them apart. The same
    // pattern holds for isKindOf 14/15, testAttr 18/19 and putAttr 22/23.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in positional order, with null for members that are not overridden.
    // Inserting, removing or reordering a slot shifts every later argument, so the order must
    // match the native connect entry's parameters.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityControlledProductConfiguration_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod looks for an exact parameter-type match among public and non-public instance methods
  /// of the runtime type and its bases.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, so an instance of exactly this class, or a
    // subclass that does not redeclare the method, gives false. Only a declaration in a strict
    // subclass gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EffectivityControlledProductConfiguration));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the raw protocolClass pointer with GetRXObject(false,
  /// false), calls the virtual queryX so the subclass override runs, and returns the raw handle of
  /// the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor returned by the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything rather than let a managed exception propagate out into native
  /// code. OdEdEmptyInput, OdEdOtherInput and OdError are forwarded through throw_native_OdError,
  /// and any other exception is forwarded as its ToString() text through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      // pSource arrives as a raw pointer and is wrapped with GetRXObject(false, false) before the
      // managed copyFrom runs.
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The (int) cast turns whatever drawableType returns into the int that delegate type _3 declares
  /// for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    // The cast names the member as OdGiDrawable declares it. Virtual dispatch still reaches the
    // subclass override that made this slot connect.
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight through; there is no try block, so exceptions are not
  /// forwarded here.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the error the same way as void ones and then rethrow. A
  /// catch block in a method that returns a value has to end in a return or a throw, and there is
  /// no meaningful handle to return.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache and catches exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object returned by the managed gsNode override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw for the managed subViewportDraw. Exceptions are forwarded
  /// and not rethrown, since nothing is returned.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged, with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model returned by the managed owningModel override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf (slot 12). The entity name string is passed as received.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload of isInstanceOf (slot 13). entityDef is wrapped as an OdDAI_Entity with
  /// GetRXObject(false, false).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf (slot 14), passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf (slot 15), with the same wrapping as the isInstanceOf entity
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity returned by the managed getInstanceType override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue returned by the override. Errors are forwarded and
  /// then rethrown, as in the other value-returning callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload of testAttr (slot 18). The bool result passes straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as GetRXObject's second
  /// argument. putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. This runs the managed setInverseCounterParts and forwards any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its second argument, the same
  /// way getDefinition and getAttr wrap their results.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// OdDAI_ExplicitAttribute overload (slot 23). The attribute is wrapped with GetRXObject(true,
  /// false) and the value the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, so it reaches the subclass override whose presence caused this
  /// slot to connect.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the comparison result cast to int for delegate type _25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance as an OdDAI_ApplicationInstance. Exceptions are forwarded without a
  /// rethrow, since nothing is returned.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as copyFromLateImpl, but the bool result is returned and there is no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection. Errors are forwarded and then rethrown, as in
  /// the other value-returning callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// These are exact parameter lists for GetMethod, numbered like the delegate slots and shared by
  /// the public overrides and SwigDirectorConnect. An empty array selects the parameterless
  /// overload. Changing a member's signature without updating its array makes the lookup miss or
  /// match a different overload.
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
  /// Arrays 22 and 23 differ only in their first type, string versus OdDAI_ExplicitAttribute, which
  /// is how the two putAttr overloads get separate slots.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// These are the callback signatures given to the native connect entry, one per slot. They are
  /// listed in text order of the suffix (0, 1, 10, 11 and so on), so pair them with fields and
  /// callbacks by number, not by position in this list.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_1();
  public delegate uint SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_11();
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_20();
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_21();
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_28();
  public delegate int SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_3();
  public delegate bool SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_5();
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_7();
  public delegate void SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EffectivityControlledProductConfiguration_9(global::System.IntPtr vd);
}

}
