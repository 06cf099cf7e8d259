/*
 * Wraps a native point-and-vector domain object behind a managed handle. Almost every call is
 * forwarded through DOMAINMODEL_GlobalsPINVOKE and then checks a pending-exception flag, so a
 * native error surfaces as a managed exception. The parameterless constructor creates the native
 * instance and registers one callback delegate for each virtual method that a managed subclass
 * overrides, which lets native code call those overrides. Each callback turns raw pointers into
 * managed wrappers, calls the virtual method, and turns the result back into a pointer or value;
 * many also pass managed exceptions back to the native side. Dispose frees the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_DetailedGeometricModelItem. The base class receives an upcast copy of
/// the native pointer, while this class keeps its own pointer typed as this class for the calls it
/// forwards.
/// </summary>
public class Domainmodel_PointAndVector : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Handle to the native object as this class's type. HandleRef keeps this wrapper reachable for
  /// the length of each native call. Dispose sets it to a zero handle, after which calls pass a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback slots 0 to 28, one for each overridable native virtual. A slot stays null unless a
  /// subclass overrides the matching method. Holding the delegates in fields keeps them from being
  /// garbage collected while native code still holds them as function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_PointAndVector_0 swigDelegate0;
  private SwigDelegateDomainmodel_PointAndVector_1 swigDelegate1;
  private SwigDelegateDomainmodel_PointAndVector_2 swigDelegate2;
  private SwigDelegateDomainmodel_PointAndVector_3 swigDelegate3;
  private SwigDelegateDomainmodel_PointAndVector_4 swigDelegate4;
  private SwigDelegateDomainmodel_PointAndVector_5 swigDelegate5;
  private SwigDelegateDomainmodel_PointAndVector_6 swigDelegate6;
  private SwigDelegateDomainmodel_PointAndVector_7 swigDelegate7;
  private SwigDelegateDomainmodel_PointAndVector_8 swigDelegate8;
  private SwigDelegateDomainmodel_PointAndVector_9 swigDelegate9;
  private SwigDelegateDomainmodel_PointAndVector_10 swigDelegate10;
  private SwigDelegateDomainmodel_PointAndVector_11 swigDelegate11;
  private SwigDelegateDomainmodel_PointAndVector_12 swigDelegate12;
  private SwigDelegateDomainmodel_PointAndVector_13 swigDelegate13;
  private SwigDelegateDomainmodel_PointAndVector_14 swigDelegate14;
  private SwigDelegateDomainmodel_PointAndVector_15 swigDelegate15;
  private SwigDelegateDomainmodel_PointAndVector_16 swigDelegate16;
  private SwigDelegateDomainmodel_PointAndVector_17 swigDelegate17;
  private SwigDelegateDomainmodel_PointAndVector_18 swigDelegate18;
  private SwigDelegateDomainmodel_PointAndVector_19 swigDelegate19;
  private SwigDelegateDomainmodel_PointAndVector_20 swigDelegate20;
  private SwigDelegateDomainmodel_PointAndVector_21 swigDelegate21;
  private SwigDelegateDomainmodel_PointAndVector_22 swigDelegate22;
  private SwigDelegateDomainmodel_PointAndVector_23 swigDelegate23;
  private SwigDelegateDomainmodel_PointAndVector_24 swigDelegate24;
  private SwigDelegateDomainmodel_PointAndVector_25 swigDelegate25;
  private SwigDelegateDomainmodel_PointAndVector_26 swigDelegate26;
  private SwigDelegateDomainmodel_PointAndVector_27 swigDelegate27;
  private SwigDelegateDomainmodel_PointAndVector_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cPtr goes through Domainmodel_PointAndVector_SWIGUpcast for
  /// the base class and is stored unchanged here. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointAndVector(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_SWIGUpcast(cPtr), cMemoryOwn) {
    // The stored handle pairs this wrapper with the raw pointer, so the wrapper stays alive while
    // native calls use it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null through to native code as a
  /// null pointer instead of failing on the dereference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PointAndVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls run one after the other. The
  /// ownership flag is cleared before delete_Domainmodel_PointAndVector runs, which means only one
  /// call can free the native object. Zeroing the handle turns any later call into a no-op on this
  /// level. For example, a second Dispose finds Handle zero, skips the delete and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointAndVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: fetches the native class descriptor for this type and wraps it. It hides the base
  /// class's desc, so the result depends on the static type used at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(cPtr, false, true);
    // A native error is held in SWIGPendingException rather than thrown across the boundary. This
    // check rethrows it as a managed exception before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, this body is reached only through base.isA() from that
  /// override. In that case it calls the SwigExplicit entry, which runs the native class's own
  /// implementation. A plain virtual call would dispatch back through the callback into the
  /// override. The reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_isASwigExplicitDomainmodel_PointAndVector(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA to pick the explicit or virtual native entry. A null
  /// protocolClass is sent as a zero pointer by OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_queryXSwigExplicitDomainmodel_PointAndVector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: lets the native side set up the given entity definition for this type. It hides the
  /// base class's initEntity rather than overriding it.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. It passes true as the second
  /// GetRXObject argument, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_PointAndVector createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_PointAndVector ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_PointAndVector >(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to view pObj as this type and wraps whatever pointer comes back. A null
  /// pObj reaches native code as a zero pointer.
  /// </summary>
  public static Domainmodel_PointAndVector cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_PointAndVector ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_PointAndVector >(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned location id with false as its second constructor argument, the same
  /// position this class uses for memory ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getLocation() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getLocation(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to the native setter. The pending-exception check reports any native
  /// rejection as a managed exception.
  /// </summary>
  public void setLocation(QUALENIX.Sdai.sdai.OdDAIObjectId Location) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_setLocation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Location));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller supplies the Vector collection and the native side fills it. Only the raw Handle is
  /// passed, not the HandleRef, so nothing returns a value.
  /// </summary>
  public void getVector(QUALENIX.Sdai.sdai.OdDAIObjectIds Vector) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getVector(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Vector).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native set of vector ids wrapped with false as its second constructor argument.
  /// Unlike getVector, it needs no caller-supplied collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId vector() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_vector(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name. The override check selects the explicit or virtual native entry.
  /// The pending check runs before the raw pointer is wrapped in an OdRxValue with false as its
  /// second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::System.IntPtr ret = SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getAttrSwigExplicitDomainmodel_PointAndVector(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getAttr(swigCPtr, attrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(ret, false);
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the same explicit-versus-virtual
  /// dispatch as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getInstanceTypeSwigExplicitDomainmodel_PointAndVector(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity >(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the given attribute name and returns the native bool result. This overload
  /// takes the name as a string; the callback at slot 23 handles the explicit-attribute overload.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_putAttrSwigExplicitDomainmodel_PointAndVector(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for whether the named attribute is set. This string overload matches
  /// slot 18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_testAttrSwigExplicitDomainmodel_PointAndVector(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The override check picks the explicit entry so that base.unsetAttr
  /// from an override does not call itself again through the callback.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_unsetAttrSwigExplicitDomainmodel_PointAndVector(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: returns the string the native side reports for a raw pointer. It takes an IntPtr
  /// rather than a wrapper, so it can run before any wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no owning model and wraps it, passing true as GetRXObject's
  /// second argument just as createObject(model) does.
  /// </summary>
  public new static Domainmodel_PointAndVector createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_createObject__SWIG_1();
    Domainmodel_PointAndVector ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_PointAndVector >(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The native object is created with ownership true, and a pending native
  /// error is raised before any callbacks are registered. The delegates are then connected so
  /// native code can reach overrides, and DelegateHolder.OnHoldSwigDirectorDelegates is handed this
  /// object after connection, once the delegate fields are filled.
  /// </summary>
  public Domainmodel_PointAndVector() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointAndVector(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills each callback slot only when reflection finds an override in a subclass. isInstanceOf,
  /// isKindOf, testAttr and putAttr are each checked twice with different parameter-type arrays, so
  /// every overload gets its own slot. Calling this on a plain Domainmodel_PointAndVector leaves
  /// all 29 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PointAndVector_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PointAndVector_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PointAndVector_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PointAndVector_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PointAndVector_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PointAndVector_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PointAndVector_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PointAndVector_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PointAndVector_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PointAndVector_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PointAndVector_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PointAndVector_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PointAndVector_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PointAndVector_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PointAndVector_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PointAndVector_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PointAndVector_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PointAndVector_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PointAndVector_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PointAndVector_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PointAndVector_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PointAndVector_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PointAndVector_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PointAndVector_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PointAndVector_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PointAndVector_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PointAndVector_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PointAndVector_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PointAndVector_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Hands all 29 delegates to the native side in slot order 0 to 28. The position of each
    // argument must match the native signature, so adding or removing a slot means changing the
    // fields, this call and the delegate types together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointAndVector_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types, public or not, on the runtime
  /// type. The result is the most-derived declaration. IsSubclassOf is false for the same type, so
  /// only a declaration in a strict subclass counts. For example, a subclass overriding isA gives
  /// DeclaringType equal to that subclass and returns true. A plain instance finds
  /// Domainmodel_PointAndVector itself or a base class and returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointAndVector));
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. It is wrapped, the virtual queryX runs (so a
  /// subclass override handles it), and the result's raw Handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever class descriptor the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception from the copyFrom override so none unwinds into native frames. The
  /// three library error types are listed first and passed to throw_native_OdError. Any other
  /// exception is reported by its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >(pSource, false, false));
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
  /// Calls drawableType through the OdGiDrawable view of this object and converts the enum result
  /// to int for the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards to isPersistent through the OdGiDrawable view and returns the bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try block sits inside an immediately invoked Func so that it can return a pointer. Every
  /// catch reports the error natively and then throws, because C# requires each path of the lambda
  /// to return or throw, and the compiler cannot tell that the report call does not return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to setGsNode through the OdGiDrawable view.
  /// Exceptions are reported to native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGsCache >(pGsNode, false, false));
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
  /// Returns the raw pointer of the cache object that gsNode reports through the OdGiDrawable view.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls the virtual subViewportDraw on this object with the wrapped viewport-draw pointer. All
  /// exceptions are converted for native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw >(arg0, false, false));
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
  /// Wraps the viewport-draw pointer vd and returns the uint flags reported through the
  /// OdGiDrawable view.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw >(vd, false, false));
  }

  /// <summary>
  /// Returns the uint support flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf, slot 12. The entity name string is marshalled by the
  /// delegate.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, slot 13. The raw entity pointer is wrapped before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity >(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14, forwarded through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15. It wraps entityDef in the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity >(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition reported by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapper as the id callback, so a value-returning try can report errors
  /// natively and still throw on every catch path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// String overload of testAttr, slot 18, called through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, slot 19. Unlike most callbacks here, it passes true as
  /// GetRXObject's second argument when wrapping the pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Attribute >(attribute, true, false));
  }

  /// <summary>
  /// Runs the setInverseCounterParts override and converts any exception for native code, in the
  /// same way as copyFrom.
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
  /// Counterpart of setInverseCounterParts with the same exception handling.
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
  /// String-name overload, slot 22. The raw value pointer is wrapped in an OdRxValue with false as
  /// its second argument before the override runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload, slot 23. It wraps the attribute with true as GetRXObject's second
  /// argument, and the value the same way as slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute >(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the unsetAttr override with the name string. Exceptions go back to native code rather
  /// than propagating.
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
  /// Wraps the other instance, calls comparedToLateImpl and casts the enum result to int for the
  /// native delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance, runs copyFromLateImpl, and converts any exception for native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl for the wrapped other instance. It has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the attribute key collection, using the Func wrapper so that each
  /// catch path can throw after reporting.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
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
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Parameter-type lists for the reflection override check. The index of each array matches its
  /// delegate slot. Empty arrays select the parameterless overload. Static initializers run before
  /// any constructor, so the arrays are ready when SwigDirectorConnect runs.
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
  /// Native-facing callback signatures, one per slot. Managed wrapper parameters and results become
  /// IntPtr, enums become int, and strings and bools are marshalled directly. For example, slot 17
  /// takes the attribute name and returns an OdRxValue pointer.
  /// </summary>
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_0(IntPtr protocolClass);
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_1();
  public new delegate void SwigDelegateDomainmodel_PointAndVector_2(IntPtr pSource);
  public new delegate int SwigDelegateDomainmodel_PointAndVector_3();
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_4();
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_5();
  public new delegate void SwigDelegateDomainmodel_PointAndVector_6(IntPtr pGsNode);
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_7();
  public new delegate void SwigDelegateDomainmodel_PointAndVector_8(IntPtr arg0);
  public new delegate uint SwigDelegateDomainmodel_PointAndVector_9(IntPtr vd);
  public new delegate uint SwigDelegateDomainmodel_PointAndVector_10();
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_11();
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_12(string entityName);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_13(IntPtr entityDef);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_14(string entityName);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_15(IntPtr entityDef);
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_16();
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_17(string attrName);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_18(string explicitAttrName);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_19(IntPtr attribute);
  public new delegate void SwigDelegateDomainmodel_PointAndVector_20();
  public new delegate void SwigDelegateDomainmodel_PointAndVector_21();
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_22(string explicitAttrName, IntPtr val);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_23(IntPtr explicitAttr, IntPtr val);
  public new delegate void SwigDelegateDomainmodel_PointAndVector_24(string explicitAttrName);
  public new delegate int SwigDelegateDomainmodel_PointAndVector_25(IntPtr otherInstance);
  public new delegate void SwigDelegateDomainmodel_PointAndVector_26(IntPtr otherInstance);
  public new delegate bool SwigDelegateDomainmodel_PointAndVector_27(IntPtr otherInstance);
  public new delegate IntPtr SwigDelegateDomainmodel_PointAndVector_28();

}
}
