/*
 * Wraps one native three-D geometry set instance so managed code can read and write its basis
 * surface, defining boundary and three-D geometry, and query its class and attributes, by
 * forwarding calls to native entry points and rethrowing any exception the native side left
 * pending. It also lets managed subclasses override virtual methods. On construction a reflection
 * check finds which methods the concrete type redeclares, builds a delegate for each, and
 * registers them natively, so native code calls back into the private director methods. The same
 * check lets the public overrides choose between the explicit native base entry point and the
 * ordinary virtual one. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;

/// <summary>
/// Holds its own handle to the native object while the base class receives the upcast pointer. The
/// public overrides and the director callbacks below must stay paired by index: delegate N,
/// method-type array N and slot N of director_connect all refer to the same native virtual method.
/// </summary>
public class Domainmodel_ThreeDGeometrySet : Domainmodel_ConstituentShapeRepresentation {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the base's upcast pointer. Dispose sets it
  /// to a zero handle, and getCPtr hands it to native calls unchanged.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the upcast pointer together
  /// with the ownership flag, while this class stores the original pointer for its own native
  /// calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ThreeDGeometrySet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into a handle for native calls. A null argument gives a handle
  /// with a zero pointer and no managed owner, so a null wrapper reaches native code as a null
  /// pointer instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ThreeDGeometrySet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete happens only when the handle is still non-zero and this wrapper owns the
  /// memory. A second Dispose finds a zero handle and skips straight to base.Dispose, so the native
  /// object is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls, so two threads cannot both see a
    // non-zero handle and delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is the inherited field. It is cleared before the delete, so
        // base.Dispose, which runs afterwards, sees it as false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ThreeDGeometrySet(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later getCPtr
        // calls pass a null pointer instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. After the
  /// native call it checks the pending-exception slot, so a native failure surfaces here as a
  /// managed exception.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass redeclares isA, the director routes native isA calls to that override.
  /// A base call from the override ends up here, and the explicit entry point then runs the native
  /// implementation directly instead of bouncing back through the director. When there is no
  /// subclass override, the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_isASwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA. The explicit entry point is chosen when a subclass redeclares
  /// queryX(OdRxClass), which the lookup detects through swigMethodTypes0. A null protocolClass is
  /// passed to native code as a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_queryXSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that runs native initialization on the given entity definition. Nothing is
  /// returned; a native failure is rethrown as a managed exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The helper's first flag is
  /// true here but false in desc.
  /// </summary>
  public static Domainmodel_ThreeDGeometrySet createObject(OdDAI_Model model) {
    Domainmodel_ThreeDGeometrySet ret = Helpers.GetRXObject<Domainmodel_ThreeDGeometrySet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert a generic object to this type and wraps whatever pointer comes
  /// back. The same flags are used as in createObject.
  /// </summary>
  public static Domainmodel_ThreeDGeometrySet cast(OdRxObject pObj) {
    Domainmodel_ThreeDGeometrySet ret = Helpers.GetRXObject<Domainmodel_ThreeDGeometrySet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the basis role as a new select wrapper. It is constructed with true as the second
  /// argument, where the object-ID getters below pass false.
  /// </summary>
  public Domainmodel_ClassSelect BasisRole() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_BasisRole(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ID of the basis surface as a wrapper constructed with false as the second
  /// argument, so disposing this wrapper is not tied to the ownership flag the way BasisRole's is.
  /// </summary>
  public OdDAIObjectId getBasisSurface() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getBasisSurface(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given ID as the basis surface. A null argument reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public void setBasisSurface(OdDAIObjectId BasisSurface) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_setBasisSurface(swigCPtr, OdDAIObjectId.getCPtr(BasisSurface));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's collection instead of returning a new one. The collection must be a live
  /// wrapper, because only its raw handle is passed to native code.
  /// </summary>
  public void getDefiningBoundary(OdDAIObjectIds DefiningBoundary) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getDefiningBoundary(swigCPtr, OdDAIObjectIds.getCPtr(DefiningBoundary).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the defining boundary as a set wrapper constructed with false as the ownership
  /// argument, which gives a view of the native set rather than a copy the caller owns.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId definingBoundary() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_definingBoundary(swigCPtr), false);
  }

  /// <summary>
  /// Same pattern as getBasisSurface, but for the three-D geometry attribute.
  /// </summary>
  public OdDAIObjectId getThreeDGeometry() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getThreeDGeometry(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setBasisSurface, but for the three-D geometry attribute.
  /// </summary>
  public void setThreeDGeometry(OdDAIObjectId ThreeDGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_setThreeDGeometry(swigCPtr, OdDAIObjectId.getCPtr(ThreeDGeometry));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The order of steps matters: any native
  /// construction error is thrown before delegates are built, SwigDirectorConnect must run after
  /// swigCPtr is set because it passes that handle to native code, and only then are the delegates
  /// handed to DelegateHolder.
  /// </summary>
  public Domainmodel_ThreeDGeometrySet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ThreeDGeometrySet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The result of GetCurrentTransaction is discarded; the call is made only for whatever effect
    // it has on the memory manager.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Delegate signatures for the native callbacks, one per overridable native virtual method.
  /// Pointer arguments and results are raw native addresses. Number N matches swigMethodTypesN and
  /// the Nth argument of director_connect.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_0 (nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_1 ();
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_2 (nint pSource);
  public delegate int SwigDelegateDomainmodel_ThreeDGeometrySet_3 ();
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_4 ();
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_5 ();
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_6 (nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_7 ();
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_8 (nint arg0);
  public delegate uint SwigDelegateDomainmodel_ThreeDGeometrySet_9 (nint vd);
  public delegate uint SwigDelegateDomainmodel_ThreeDGeometrySet_10 ();
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_11 ();
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_12 (string entityName);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_13 (nint entityDef);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_14 (string entityName);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_15 (nint entityDef);
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_16 ();
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_17 (string attrName);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_18 (string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_19 (nint attribute);
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_20 ();
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_21 ();
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_22 (string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_23 (nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_24 (string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ThreeDGeometrySet_25 (nint otherInstance);
  public delegate void SwigDelegateDomainmodel_ThreeDGeometrySet_26 (nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_ThreeDGeometrySet_27 (nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_ThreeDGeometrySet_28 ();

  /// <summary>
  /// Same explicit-or-virtual dispatch as isA. The result is wrapped with false as its second
  /// argument, and the pending-exception check runs before the value is returned.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getAttrSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch depends on whether a subclass redeclares the parameterless getInstanceType, found
  /// through swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getInstanceTypeSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the overload taking a string name and an OdRxValue is covered here, via
  /// swigMethodTypes22. The overload taking an explicit attribute object has its own director slot,
  /// 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_putAttrSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the attribute by name; the lookup through swigMethodTypes18 matches only the string
  /// overload of testAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_testAttrSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both branches are single statements, so the pending-exception check on the else line runs
  /// after either native call, not only the second.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_unsetAttrSwigExplicitDomainmodel_ThreeDGeometrySet(swigCPtr, explicitAttrName);else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the class name native code
  /// reports for it.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject that takes no model; otherwise it wraps the new instance with the
  /// same flags.
  /// </summary>
  public static Domainmodel_ThreeDGeometrySet createObject() {
    Domainmodel_ThreeDGeometrySet ret = Helpers.GetRXObject<Domainmodel_ThreeDGeometrySet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegates are kept in fields so that they stay reachable for as long as this wrapper
  /// lives. Native code only holds function pointers to them. A field stays null when its method is
  /// not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ThreeDGeometrySet_0 swigDelegate0;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_1 swigDelegate1;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_2 swigDelegate2;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_3 swigDelegate3;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_4 swigDelegate4;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_5 swigDelegate5;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_6 swigDelegate6;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_7 swigDelegate7;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_8 swigDelegate8;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_9 swigDelegate9;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_10 swigDelegate10;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_11 swigDelegate11;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_12 swigDelegate12;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_13 swigDelegate13;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_14 swigDelegate14;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_15 swigDelegate15;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_16 swigDelegate16;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_17 swigDelegate17;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_18 swigDelegate18;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_19 swigDelegate19;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_20 swigDelegate20;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_21 swigDelegate21;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_22 swigDelegate22;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_23 swigDelegate23;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_24 swigDelegate24;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_25 swigDelegate25;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_26 swigDelegate26;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_27 swigDelegate27;
  private SwigDelegateDomainmodel_ThreeDGeometrySet_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for methods that a subclass of this type redeclares, then registers all
  /// 29 slots at once. A slot left null reaches native code as a null function pointer, which marks
  /// that method as not overridden. A plain instance of this class therefore registers 29 null
  /// slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ThreeDGeometrySet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ThreeDGeometrySet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ThreeDGeometrySet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ThreeDGeometrySet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ThreeDGeometrySet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ThreeDGeometrySet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ThreeDGeometrySet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ThreeDGeometrySet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ThreeDGeometrySet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ThreeDGeometrySet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ThreeDGeometrySet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ThreeDGeometrySet_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots, one per overload, and the
    // type arrays tell the overloads apart. For example, redeclaring only isKindOf(string) fills
    // slot 14 but leaves slot 15 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ThreeDGeometrySet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ThreeDGeometrySet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ThreeDGeometrySet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ThreeDGeometrySet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ThreeDGeometrySet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ThreeDGeometrySet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ThreeDGeometrySet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ThreeDGeometrySet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ThreeDGeometrySet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ThreeDGeometrySet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ThreeDGeometrySet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ThreeDGeometrySet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ThreeDGeometrySet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ThreeDGeometrySet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ThreeDGeometrySet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ThreeDGeometrySet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ThreeDGeometrySet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native registration exactly; moving a delegate to another
    // position would make native code call the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThreeDGeometrySet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type, and reports whether the type that declares it derives from this class.
  /// IsSubclassOf is false for the same type, so for a class Foo deriving from this one, a Foo that
  /// redeclares isA gives true, while a plain instance, or a Foo without its own isA, finds this
  /// class or an ancestor and gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ThreeDGeometrySet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the native protocol class with both helper flags false,
  /// runs the virtual queryX, which dispatches to the subclass override, and returns the raw
  /// pointer of the result. A null result returns a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks report failures to native code instead of letting them escape into the native
  /// caller. The three OdError-family catches all use throw_native_OdError, and any other exception
  /// is passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the native slot declares an int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an invoked lambda so the callback stays a single returning
  /// expression. Each catch reports the error to native code and then rethrows, because every path
  /// of a lambda that returns a pointer must either return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => { try {global::System.Runtime.InteropServices.HandleRef __result = OdDbStub.getCPtr(this.id()); return __result.Handle; } catch(OdEdEmptyInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdEdOtherInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdError _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(global::System.Exception _ex) { DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString()); throw _ex; } }).Invoke();
  }

  /// <summary>
  /// Same error forwarding as copyFrom. The native graphics-node pointer is wrapped as OdGsCache
  /// before the override is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the current graphics node, or a zero pointer when gsNode returns
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw object is wrapped with both helper flags false. Errors are forwarded as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No try/catch surrounds this call, unlike the void callbacks.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw pointer, or a zero pointer when owningModel returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Backs slot 12; the entity is identified by name. Slot 13 backs the overload that takes an
  /// entity definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Backs slot 15, the entity-definition overload of isKindOf. Slot 14 backs the name overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as the id callback. The returned value's raw pointer goes back
  /// to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() => { try {global::System.Runtime.InteropServices.HandleRef __result = OdRxValue.getCPtr(this.getAttr(attrName)); return __result.Handle; } catch(OdEdEmptyInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdEdOtherInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdError _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(global::System.Exception _ex) { DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString()); throw _ex; } }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with the helper's first flag true, where most callbacks pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback for setInverseCounterParts, with the same error forwarding as copyFrom.
  /// resetInverseCounterParts below follows the same pattern.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with false as the second argument, so the wrapper does not take
  /// ownership of the value; the caller supplied it and keeps it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Backs slot 23. The explicit attribute is wrapped with the first flag true, like the testAttr
  /// attribute-object callback, and the value again without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for the name overload of unsetAttr, with the same error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native slot; its meaning comes from
  /// comparedToLateImpl's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with both flags false and passed to the override. Errors are
  /// forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as the id callback. It returns the raw pointer of the
  /// attribute key collection, or a zero pointer when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<global::System.IntPtr>(() => { try {global::System.Runtime.InteropServices.HandleRef __result = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return __result.Handle; } catch(OdEdEmptyInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdEdOtherInput _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(OdError _ex) { DOMAINMODEL_Globals.throw_native_OdError(_ex); throw _ex; } catch(global::System.Exception _ex) { DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString()); throw _ex; } }).Invoke();
  }

  /// <summary>
  /// Parameter lists used for exact-signature reflection lookups. Array N is used both by the Nth
  /// director check and by the public override of the same method. An empty array matches only the
  /// parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Two-element arrays must list the parameter types in declaration order, because GetMethod
  /// matches by position. Arrays 22 and 23 differ only in their first type, which is how the two
  /// putAttr overloads are told apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
