/*
 * Exposes a native tolerance-zone-definition object to managed code and lets managed subclasses
 * override its virtual methods so that native callers reach the override. Every wrapper holds a
 * HandleRef to the native object; public members pass that handle to a DOMAINMODEL_GlobalsPINVOKE
 * entry and then rethrow any exception the native side left pending. Overridable members use
 * reflection on the runtime type to tell whether a subclass overrides them, and pick either the
 * native "Explicit" entry or the plain entry. The parameterless constructor builds a new native
 * object and connects one delegate per overridden method; native code calls those delegates, which
 * turn raw pointers into wrappers and forward any exception back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Wraps one native object: swigCPtr is its pointer as this class sees it, while the base class
  /// receives the upcast pointer, so both levels of the wrapper refer to the same native instance.
  /// </summary>
  public class Domainmodel_ToleranceZoneDefinition : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer for this class's view of the object; Dispose sets it to IntPtr.Zero, and a
    /// zero handle marks the wrapper as already released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Fields 0 to 28 hold the callback delegates given to native code in SwigDirectorConnect; a
    /// field stays null when the subclass does not override that method. Keeping them in fields
    /// keeps each delegate referenced for the life of this wrapper, so the garbage collector does
    /// not reclaim a delegate that native code may still call.
    /// </summary>
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_0 swigDelegate0 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_1 swigDelegate1 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_2 swigDelegate2 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_3 swigDelegate3 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_4 swigDelegate4 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_5 swigDelegate5 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_6 swigDelegate6 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_7 swigDelegate7 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_8 swigDelegate8 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_9 swigDelegate9 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_10 swigDelegate10 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_11 swigDelegate11 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_12 swigDelegate12 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_13 swigDelegate13 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_14 swigDelegate14 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_15 swigDelegate15 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_16 swigDelegate16 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_17 swigDelegate17 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_18 swigDelegate18 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_19 swigDelegate19 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_20 swigDelegate20 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_21 swigDelegate21 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_22 swigDelegate22 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_23 swigDelegate23 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_24 swigDelegate24 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_25 swigDelegate25 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_26 swigDelegate26 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_27 swigDelegate27 = null;
    private SwigDelegateDomainmodel_ToleranceZoneDefinition_28 swigDelegate28 = null;
    private object locker = new Object();

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper deletes the native
    /// object on Dispose. This path does not call SwigDirectorConnect, so no override callbacks are
    /// registered for objects built this way.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ToleranceZoneDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef pairs the pointer with this wrapper, which keeps the wrapper reachable for
      // the length of any P/Invoke call that takes the handle.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native calls; a null wrapper gives a zero handle rather than
    /// throwing, so native code receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ToleranceZoneDefinition obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock on this serialises concurrent Dispose calls. A second call finds a zero handle,
    /// skips the native delete and still calls base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this)
      {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before the native delete, so a re-entrant or repeated
          // call cannot delete the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToleranceZoneDefinition(swigCPtr);
          }
          // The handle is cleared even when this wrapper did not own the object, so later calls on
          // a disposed wrapper pass a null pointer instead of a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs inside the lock after this level is released, so the base class releases its own
        // upcast handle only once this class has let go of its pointer.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the runtime class descriptor shared by all instances of this type; it is static and
  /// needs no instance pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // The native side records an exception instead of throwing across the boundary; this check
    // rethrows it as a managed exception after the call returns. The same check follows almost
    // every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the "Explicit" native entry, so a
  /// base.isA() call from inside that override reaches the native implementation rather than
  /// dispatching back to the override. Otherwise the plain entry is used. The same choice is made
  /// in queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_isASwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the object for the protocol extension registered for protocolClass. A null protocolClass
  /// is passed as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_queryXSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; passes the entity definition's pointer to the native initialisation for this type and
  /// returns nothing.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the model-taking native factory. It passes true as the second
  /// argument to GetRXObject, as do cast and the parameterless createObject, whereas desc, isA and
  /// queryX pass false.
  /// </summary>
  public static Domainmodel_ToleranceZoneDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_ToleranceZoneDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneDefinition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper to this type through the native cast; the result comes from
  /// whatever pointer the native cast returns.
  /// </summary>
  public static Domainmodel_ToleranceZoneDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_ToleranceZoneDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneDefinition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the collection, and only its raw pointer is passed, so native code works
  /// on that caller-owned object and the method has no return value.
  /// </summary>
  public void getBoundaries(QUALENIX.Sdai.sdai.OdDAIObjectIds Boundaries) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getBoundaries(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Boundaries).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by native code in a new set wrapper, with false as the
  /// constructor's second argument, and returns it directly.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId boundaries() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_boundaries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId wrapper around the returned native pointer on each call, with false
  /// as the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getZone() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getZone(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the identifier's handle straight to native code; the pending-exception check reports
  /// any failure from the native setter.
  /// </summary>
  public void setZone(QUALENIX.Sdai.sdai.OdDAIObjectId Zone) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_setZone(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Zone));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up an attribute value by name and wraps the returned native pointer in a new OdRxValue
  /// with false as the second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getAttrSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance, choosing the native entry in the
  /// same way as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getInstanceTypeSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name. The bool result is whatever the chosen native entry
  /// returns, and any native error arrives through the pending-exception check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_putAttrSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through the native entry whether the named explicit attribute is set.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_testAttrSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else rather than a conditional expression because both native entries return
  /// void; the pending-exception check then runs after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_unsetAttrSwigExplicitDomainmodel_ToleranceZoneDefinition(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; asks native code for the class name of the object at ptr, for use where
  /// only a raw pointer is known.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that takes no model; it uses the second native createObject entry and otherwise
  /// matches the model-taking overload.
  /// </summary>
  public static Domainmodel_ToleranceZoneDefinition createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_createObject__SWIG_1();
    Domainmodel_ToleranceZoneDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneDefinition>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending check runs before the director
  /// connection, so a failed native construction throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_ToleranceZoneDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToleranceZoneDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    Type type = typeof(QUALENIX.Step.DOMAINMODEL.Domainmodel_ToleranceZoneDefinition);
    var dMgd = type != this.GetType();
    // Connects callbacks only on this construction path; the reflection inside checks the runtime
    // type, so a subclass's overrides are already visible while its base constructor runs.
    SwigDirectorConnect();

    // Registers this instance with the shared DelegateHolder, typed as this class, after the
    // delegate fields have been filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Step.DOMAINMODEL.Domainmodel_ToleranceZoneDefinition>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual method that the runtime type overrides and hands all of
  /// them to native code in one call. For a plain instance of this class every check fails, so all
  /// 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, and the matching
    // swigMethodTypes arrays tell them apart, so a subclass can override one overload without the
    // other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ToleranceZoneDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The 29 delegates are passed by position 0 to 28, so this argument order has to match the
    // order in which the native connect entry expects its callbacks.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly the given parameter types on the runtime type, searching public
  /// and non-public instance methods. IsSubclassOf is strict, so the result is true only when the
  /// declaring type derives from this class. Example: a subclass Foo that overrides getAttr(string)
  /// yields DeclaringType Foo and true; on a plain instance of this class DeclaringType is this
  /// class or an ancestor, which gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToleranceZoneDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these director methods with raw pointers. Each wraps the pointers, calls the
  /// virtual method so that the subclass override runs, and returns the result as a raw handle.
  /// Example: queryX returning null gives a zero handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames, so each caught type is handed to
  /// the native error helpers instead. OdError types go through throw_native_OdError, and any other
  /// Exception goes through throw_native_exception_string as its ToString text. The catches run
  /// from the most specific listed type down to Exception.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result from drawableType crosses the boundary as int, which the matching delegate
  /// type declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body sits in a lambda whose catch blocks rethrow after the native helper, because each
  /// path through a value-returning lambda must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
     System.Func<IntPtr> ___lamb = () => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Only reached if the native helper returns; the rethrow leaves no path through the lambda
        // without a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return ___lamb();
  }

  /// <summary>
  /// Wraps the native cache pointer, then passes it to setGsNode, with the same exception
  /// forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result becomes a zero handle through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Forwards a viewport-draw pointer to subViewportDraw; since the method returns void, exceptions
  /// are forwarded without a rethrow.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged as uint; there is no catch here, so any exception
  /// propagates as it is.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, or a zero handle when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name through unchanged, and the marshaller supplies the managed
  /// string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer overload wraps the native entity definition before calling the managed
  /// isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition chosen by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as the id callback, because it returns a pointer and must also
  /// report errors back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
     System.Func<IntPtr> ___lamb = () => {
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
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return ___lamb();
  }

  /// <summary>
  /// Passes the attribute name straight to the managed testAttr override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as the second argument to GetRXObject when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override with no arguments and forwards any exception as described for copyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, using the same catch sequence.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the value pointer in an OdRxValue with false as the second argument before calling the
  /// override, and returns its bool result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both pointers before dispatching to the attribute-object putAttr overload, using true
  /// for the attribute, as testAttr__SWIG_1 does.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to unsetAttr; because the method returns void, errors go to native code
  /// without a rethrow.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result from comparedToLateImpl crosses the boundary as int, matching delegate type
  /// 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl, forwarding exceptions as copyFrom does.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result of copyFromEarlyImpl with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the lambda-and-rethrow pattern for errors.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
     System.Func<IntPtr> ___lamb = () => {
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
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return ___lamb();
  }

  /// <summary>
  /// Parameter-type lists used by the reflection lookup. Index n matches delegate type n and its
  /// director method, and an empty array selects the parameterless overload.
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
  /// Callback signatures at the native boundary: object arguments and results are IntPtr, enum
  /// results are int, flag results are uint, and names are string. Their numbering matches the
  /// swigMethodTypes arrays and the delegate fields, not their order in this listing.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_1();
  public delegate uint SwigDelegateDomainmodel_ToleranceZoneDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_11();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_20();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_21();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ToleranceZoneDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_28();
  public delegate int SwigDelegateDomainmodel_ToleranceZoneDefinition_3();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_5();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneDefinition_7();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ToleranceZoneDefinition_9(IntPtr vd);
}
}
