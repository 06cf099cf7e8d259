/*
 * Wraps one native edge-curve domain-model instance for .NET code. The wrapper holds a handle to
 * the native object and forwards each call through DOMAINMODEL_GlobalsPINVOKE: the typed attribute
 * accessors (Name, External, EdgeStart, EdgeEnd, EdgeGeometry, SameSense), generic attribute
 * access by name, and type queries. After every native call it rethrows any exception the native
 * side left pending. When an instance is built with the parameterless constructor, reflection
 * finds which overridable methods a subclass overrides, and delegates for those are handed to
 * native code. Native calls to those methods then run the .NET override, with managed exceptions
 * turned back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;

public class Domainmodel_EdgeCurve : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object, typed as this class rather than the base. HandleRef keeps this
  /// wrapper reachable for the length of each P/Invoke call that uses it. Dispose sets it back to a
  /// zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method and numbered to match swigMethodTypesN and the
  /// argument order of director_connect. A field stays null unless a subclass overrides that
  /// method. Keeping the delegates in fields stops the garbage collector from reclaiming them while
  /// native code still holds function pointers made from them.
  /// </summary>
  private SwigDelegateDomainmodel_EdgeCurve_0 swigDelegate0;
  private SwigDelegateDomainmodel_EdgeCurve_1 swigDelegate1;
  private SwigDelegateDomainmodel_EdgeCurve_2 swigDelegate2;
  private SwigDelegateDomainmodel_EdgeCurve_3 swigDelegate3;
  private SwigDelegateDomainmodel_EdgeCurve_4 swigDelegate4;
  private SwigDelegateDomainmodel_EdgeCurve_5 swigDelegate5;
  private SwigDelegateDomainmodel_EdgeCurve_6 swigDelegate6;
  private SwigDelegateDomainmodel_EdgeCurve_7 swigDelegate7;
  private SwigDelegateDomainmodel_EdgeCurve_8 swigDelegate8;
  private SwigDelegateDomainmodel_EdgeCurve_9 swigDelegate9;
  private SwigDelegateDomainmodel_EdgeCurve_10 swigDelegate10;
  private SwigDelegateDomainmodel_EdgeCurve_11 swigDelegate11;
  private SwigDelegateDomainmodel_EdgeCurve_12 swigDelegate12;
  private SwigDelegateDomainmodel_EdgeCurve_13 swigDelegate13;
  private SwigDelegateDomainmodel_EdgeCurve_14 swigDelegate14;
  private SwigDelegateDomainmodel_EdgeCurve_15 swigDelegate15;
  private SwigDelegateDomainmodel_EdgeCurve_16 swigDelegate16;
  private SwigDelegateDomainmodel_EdgeCurve_17 swigDelegate17;
  private SwigDelegateDomainmodel_EdgeCurve_18 swigDelegate18;
  private SwigDelegateDomainmodel_EdgeCurve_19 swigDelegate19;
  private SwigDelegateDomainmodel_EdgeCurve_20 swigDelegate20;
  private SwigDelegateDomainmodel_EdgeCurve_21 swigDelegate21;
  private SwigDelegateDomainmodel_EdgeCurve_22 swigDelegate22;
  private SwigDelegateDomainmodel_EdgeCurve_23 swigDelegate23;
  private SwigDelegateDomainmodel_EdgeCurve_24 swigDelegate24;
  private SwigDelegateDomainmodel_EdgeCurve_25 swigDelegate25;
  private SwigDelegateDomainmodel_EdgeCurve_26 swigDelegate26;
  private SwigDelegateDomainmodel_EdgeCurve_27 swigDelegate27;
  private SwigDelegateDomainmodel_EdgeCurve_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// The base class gets the pointer after it passes through the native upcast, because the base
  /// part of the native object can sit at a different address than the derived part. cMemoryOwn is
  /// passed on and later decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EdgeCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper becomes a zero handle, so native code
  /// receives a null pointer instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_EdgeCurve obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance serializes concurrent disposal. The ownership flag is cleared before
  /// the delete, so a second Dispose never deletes the same native object twice. The handle is
  /// zeroed whether or not the object was owned, and base.Dispose runs in every case so the base
  /// wrapper releases its own handle too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeCurve(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this native type. It hides the base version with new, so the
  /// descriptor returned depends on the static type used in the call.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary. It records a pending exception
    // instead, and every wrapper method checks for one right after the call and rethrows it here,
    // before any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, this calls the native entry that runs
  /// the native implementation directly, without virtual dispatch. If it went through the native
  /// virtual, the registered callback would route the call back into the managed override, and an
  /// override that calls base.isA() would recurse without end. For a plain instance, the normal
  /// virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_isASwigExplicitDomainmodel_EdgeCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA: the explicit native entry is used when a subclass overrides
  /// queryX(OdRxClass), and the virtual entry otherwise. protocolClass is passed by handle, so null
  /// reaches native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_queryXSwigExplicitDomainmodel_EdgeCurve(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes the entity definition's handle to native code for initialization. It
  /// does not touch any instance.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. Unlike the parameterless
  /// constructor, this path does not call SwigDirectorConnect itself.
  /// </summary>
  public static Domainmodel_EdgeCurve createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_EdgeCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast a generic object handle to this type and wraps the result. The native
  /// cast decides what a mismatched object produces.
  /// </summary>
  public static Domainmodel_EdgeCurve cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_EdgeCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_DescriptorSelect with the ownership flag set, so disposing
  /// the returned wrapper releases the native value it holds.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the referenced object's id in a wrapper built with the ownership flag false, so
  /// disposing that wrapper leaves the native id alone.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getExternal() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getExternal(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's handle to native code, which stores it as the External reference.
  /// </summary>
  public void setExternal(QUALENIX.Sdai.sdai.OdDAIObjectId External) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_setExternal(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(External));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as getExternal: the returned id wrapper does not own the native value.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeEnd() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getEdgeEnd(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the edge's end reference through the native setter.
  /// </summary>
  public void setEdgeEnd(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeEnd) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_setEdgeEnd(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeEnd));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the start reference in a non-owning id wrapper, the same as getEdgeEnd.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeStart() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getEdgeStart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the edge's start reference. The native call handles the start and end
  /// values separately, so setting one leaves the other unchanged.
  /// </summary>
  public void setEdgeStart(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeStart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_setEdgeStart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeStart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the geometry reference in a non-owning id wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getEdgeGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getEdgeGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the geometry reference through the native setter.
  /// </summary>
  public void setEdgeGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId EdgeGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_setEdgeGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EdgeGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, the OdDAI_Boolean wrapper is built with ownership true, so it releases
  /// its native value when disposed.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Boolean getSameSense() {
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getSameSense(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the boolean wrapper's handle to native code to set SameSense.
  /// </summary>
  public void setSameSense(QUALENIX.Sdai.sdai.OdDAI_Boolean SameSense) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_setSameSense(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(SameSense));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor has already stored swigCPtr by the time this body runs, and
  /// director_connect needs that pointer. The pending-exception check comes first so a failed
  /// native construction stops before any callbacks are registered. The delegates are then passed
  /// to DelegateHolder along with the instance.
  /// </summary>
  public Domainmodel_EdgeCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeCurve(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_EdgeCurve>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Generic attribute read by name, with the same explicit-or-virtual dispatch as isA. The
  /// OdRxValue comes back with ownership false, so disposing it does not free the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getAttrSwigExplicitDomainmodel_EdgeCurve(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, using the explicit native entry when a
  /// subclass overrides getInstanceType().
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getInstanceTypeSwigExplicitDomainmodel_EdgeCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native bool result. The explicit entry is chosen
  /// when the subclass overrides putAttr(string, OdRxValue), which is the overload tracked by
  /// swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_putAttrSwigExplicitDomainmodel_EdgeCurve(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name and returns the native result. This checks only the string overload
  /// (swigMethodTypes18), not the attribute-object overload tracked by swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_testAttrSwigExplicitDomainmodel_EdgeCurve(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets an attribute by name. The override check and the pending-exception check follow the
  /// same order as the value-returning methods, even though nothing is returned.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_unsetAttrSwigExplicitDomainmodel_EdgeCurve(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that takes a raw native pointer, not a wrapper, and returns the native object's
  /// class name. It hides the base version with new.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates a native instance without a model argument. Like the model overload, it
  /// does not call SwigDirectorConnect itself.
  /// </summary>
  public static Domainmodel_EdgeCurve createObject() {
    Domainmodel_EdgeCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass actually overrides, and passes all 29 slots,
  /// null or not, to native code in a fixed order. A null slot leaves the native implementation in
  /// place for that method. Overloads that share a name, such as isInstanceOf, isKindOf, testAttr
  /// and putAttr, are told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EdgeCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EdgeCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EdgeCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EdgeCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EdgeCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EdgeCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EdgeCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EdgeCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EdgeCurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EdgeCurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EdgeCurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EdgeCurve_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice, with the string overload in slot 12 and the OdDAI_Entity
    // overload in slot 13. The same split applies to isKindOf in slots 14 and 15.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EdgeCurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EdgeCurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EdgeCurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EdgeCurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EdgeCurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EdgeCurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EdgeCurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EdgeCurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EdgeCurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EdgeCurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EdgeCurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EdgeCurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EdgeCurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EdgeCurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EdgeCurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EdgeCurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EdgeCurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the delegate numbering, because native code binds each slot by
    // its position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, including
  /// non-public instance methods. DeclaringType is the class that declares the most-derived
  /// version. For example, if class MyCurve : Domainmodel_EdgeCurve overrides getAttr(string),
  /// DeclaringType is MyCurve, so this returns true. For a plain Domainmodel_EdgeCurve, the
  /// declaring type is this class or one of its bases, which are not strict subclasses, so it
  /// returns false. The reflection lookup runs on each call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeCurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw pointer, calls the virtual queryX so that a subclass
  /// override runs, and returns the result's raw handle. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback that runs the managed isA override and hands back the descriptor's raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions cannot unwind through native frames, so each one is caught and raised again
  /// as a native error. The catch clauses go from the specific types to System.Exception, and the
  /// last one passes along only e.ToString() as text.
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

  /// <summary>
  /// Runs the base implementation, not the virtual one, and casts the enum result to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  /// <summary>
  /// Runs the base isPersistent implementation for the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The value is produced inside a lambda so that the same try/catch shape as the void callbacks
  /// can be used. Because a value must be returned, each catch rethrows after raising the native
  /// error, so no path leaves the method without a result or an exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return ((System.Func<global::System.IntPtr>)(() => {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
          return ret.Handle;
      }))();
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
  /// Wraps the native cache pointer and passes it to the base setGsNode, translating exceptions the
  /// same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the base implementation's cache object, or a zero handle if it
  /// returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the base implementation. Any exception becomes a
  /// native error.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Passes the wrapped viewport to the base implementation and casts the flag result to uint for
  /// native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (uint)base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same as the previous callback, but without a viewport argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model from the base implementation.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// String overload of the type test, forwarded to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the base
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test, forwarded to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based kind test. It wraps the pointer the same way as isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the base implementation's entity definition.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr, so a subclass override supplies the value. It uses the same
  /// lambda-and-rethrow shape as id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return ((System.Func<global::System.IntPtr>)(() => {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return ret.Handle;
      }))();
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
  /// Forwards the string overload to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with different GetRXObject flags than the other callbacks before
  /// calling the base testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual method so a subclass override takes effect. Exceptions are translated for the
  /// native caller.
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
  /// Same shape as setInverseCounterParts, calling the virtual reset method.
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
  /// Wraps the native value without ownership, so the managed wrapper never frees memory that
  /// native code still holds, and then calls the virtual putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit-attribute object: it wraps both pointers and calls the matching
  /// putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. Exceptions are translated rather than allowed to escape into
  /// native code.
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
  /// Wraps the other instance, calls the virtual comparison, and casts the result to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the virtual copy method, with the same exception
  /// translation as copyFrom.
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
  /// Wraps the other instance and returns the virtual method's bool result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the virtual method, using the
  /// lambda-and-rethrow shape because a value is required.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return ((System.Func<global::System.IntPtr>)(() => {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
      }))();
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
  /// The parameter-type arrays SwigDerivedClassHasMethod uses to find one exact overload. Index N
  /// lines up with delegate N. An empty array matches only the parameterless version. Changing an
  /// overridable method's signature means updating the array with the same index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing callback signatures, with raw pointers in place of wrapper types. The numeric
  /// suffix, not the order of declaration, ties each delegate to its field, its type array and its
  /// director_connect slot.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_1();
  public delegate uint SwigDelegateDomainmodel_EdgeCurve_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_11();
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EdgeCurve_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_EdgeCurve_20();
  public delegate void SwigDelegateDomainmodel_EdgeCurve_21();
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_EdgeCurve_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EdgeCurve_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EdgeCurve_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_28();
  public delegate int SwigDelegateDomainmodel_EdgeCurve_3();
  public delegate bool SwigDelegateDomainmodel_EdgeCurve_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_5();
  public delegate void SwigDelegateDomainmodel_EdgeCurve_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeCurve_7();
  public delegate void SwigDelegateDomainmodel_EdgeCurve_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EdgeCurve_9(global::System.IntPtr vd);
}

}
