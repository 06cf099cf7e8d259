/*
 * Wraps a native domain-model object behind a handle and forwards each public call to a matching
 * entry point in DOMAINMODEL_GlobalsPINVOKE. After every native call it checks the
 * pending-exception flag and rethrows on the managed side. For virtual members it uses reflection
 * to see whether a subclass overrides the method, and then picks the explicit or the ordinary
 * native entry. The public parameterless constructor also connects callbacks, so native code
 * calling a virtual method on this object can reach the managed override. Callbacks exist only for
 * methods that a subclass actually declares.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed wrapper around a native object. It keeps its own handle next to the one held by
/// Domainmodel_Representation.
/// </summary>
public class Domainmodel_ReinforcementOrientationBasis : Domainmodel_Representation {
  /// <summary>
  /// Handle to the native object as this class sees it. Dispose sets it to IntPtr.Zero, and that
  /// marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback field per overridable method, matched by index to swigMethodTypesN and the
  /// SwigDelegate…_N types. A field stays null unless SwigDirectorConnect finds a subclass
  /// override. Storing the delegates here keeps them reachable while this wrapper is alive, which
  /// matters because native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_0 swigDelegate0;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_1 swigDelegate1;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_2 swigDelegate2;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_3 swigDelegate3;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_4 swigDelegate4;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_5 swigDelegate5;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_6 swigDelegate6;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_7 swigDelegate7;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_8 swigDelegate8;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_9 swigDelegate9;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_10 swigDelegate10;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_11 swigDelegate11;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_12 swigDelegate12;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_13 swigDelegate13;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_14 swigDelegate14;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_15 swigDelegate15;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_16 swigDelegate16;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_17 swigDelegate17;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_18 swigDelegate18;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_19 swigDelegate19;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_20 swigDelegate20;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_21 swigDelegate21;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_22 swigDelegate22;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_23 swigDelegate23;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_24 swigDelegate24;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_25 swigDelegate25;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_26 swigDelegate26;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_27 swigDelegate27;
  private SwigDelegateDomainmodel_ReinforcementOrientationBasis_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Builds a wrapper around an existing native pointer. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ReinforcementOrientationBasis(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ReinforcementOrientationBasis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The lock keeps two concurrent Dispose calls from both
  /// reaching the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a second call skips straight to
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is cleared before the delete
        // so no later path can delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ReinforcementOrientationBasis(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls on
        // this wrapper no longer carry the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is static and hides the inherited desc, so
  /// the method called depends on the static type used.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_desc(), false, true);
    // Native code records a failure as a pending exception instead of throwing across the
    // boundary. The same check appears after every native call in this class: without it, an error
    // would be lost and the returned value used as if valid.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this object.
  /// </summary>
  public override OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry is used. The ordinary entry would
    // dispatch virtually through the connected callback back into the managed override and
    // recurse. Without an override, the ordinary virtual entry is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_isASwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass, choosing the native entry the same way isA
  /// does. A null protocolClass is passed as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_queryXSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation for the given entity definition. It takes no instance and returns
  /// nothing, so failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The first flag passed to
  /// GetRXObject here is true, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ReinforcementOrientationBasis createObject(OdDAI_Model model) {
    Domainmodel_ReinforcementOrientationBasis ret = Helpers.GetRXObject<Domainmodel_ReinforcementOrientationBasis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast function. It uses the same
  /// GetRXObject flags as createObject.
  /// </summary>
  public static Domainmodel_ReinforcementOrientationBasis cast(OdRxObject pObj) {
    Domainmodel_ReinforcementOrientationBasis ret = Helpers.GetRXObject<Domainmodel_ReinforcementOrientationBasis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the direction select value from the native side, wrapped in a new
  /// Domainmodel_DirectionSelect with true as its second constructor argument.
  /// </summary>
  public Domainmodel_DirectionSelect Basis11Direction() {
    Domainmodel_DirectionSelect ret = new Domainmodel_DirectionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_Basis11Direction(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the coordinate-space reference as an object id. false is passed as the second
  /// constructor argument, as in getPlacement.
  /// </summary>
  public OdDAIObjectId getCoordinateSpace() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getCoordinateSpace(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the coordinate space. A null id is sent as a zero handle by
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setCoordinateSpace(OdDAIObjectId CoordinateSpace) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_setCoordinateSpace(swigCPtr, OdDAIObjectId.getCPtr(CoordinateSpace));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the placement reference as an object id, wrapped with false in the same way as
  /// getCoordinateSpace.
  /// </summary>
  public OdDAIObjectId getPlacement() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getPlacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the placement, sending a null id as a zero handle.
  /// </summary>
  public void setPlacement(OdDAIObjectId Placement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_setPlacement(swigCPtr, OdDAIObjectId.getCPtr(Placement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the inverse-table reference. Unlike the two getters above, it passes true as the second
  /// OdDAIObjectId constructor argument; in this class's own constructor that argument is the
  /// ownership flag.
  /// </summary>
  public OdDAIObjectId getInvTable() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getInvTable(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns (true). The order matters: the pending
  /// check runs first so a failed allocation throws before callbacks are wired. SwigDirectorConnect
  /// then needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_ReinforcementOrientationBasis() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ReinforcementOrientationBasis(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the managed callbacks with the native object. From here on, native virtual calls
    // on it can enter this wrapper.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the callbacks are connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute, choosing the explicit or ordinary native entry by whether a subclass
  /// overrides getAttr(string). The result wraps the native value with false as the second
  /// constructor argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getAttrSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to, with the same override-based choice of
  /// native entry.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getInstanceTypeSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result. The native entry is
  /// chosen by whether getAttr-style reflection finds a subclass putAttr(string, OdRxValue).
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_putAttrSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the named attribute, choosing the native entry by whether a subclass overrides the
  /// string overload (swigMethodTypes18). The entity-attribute overload is not considered here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_testAttrSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute. Because there is no return value, the override test is written as
  /// an if/else instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_unsetAttrSwigExplicitDomainmodel_ReinforcementOrientationBasis(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It is static and works on a raw
  /// pointer, so no wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, otherwise like createObject(model).
  /// </summary>
  public static Domainmodel_ReinforcementOrientationBasis createObject() {
    Domainmodel_ReinforcementOrientationBasis ret = Helpers.GetRXObject<Domainmodel_ReinforcementOrientationBasis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass declares, then passes all 29 slots to native
  /// code in index order. Null slots tell the native side to keep its own implementation. Example:
  /// a subclass that overrides only getAttr(string) produces a single non-null slot,
  /// swigDelegate17, and every other native virtual call stays native.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. They are told apart by their
    // parameter-type arrays (string versus OdDAI_Entity), so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_ReinforcementOrientationBasis_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect signature exactly. Shifting one delegate
    // would route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ReinforcementOrientationBasis_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type. It then
  /// reports true only if the class declaring it is a strict subclass of this one. Example: on a
  /// plain instance GetMethod("isA") resolves to a method declared here or higher up, and
  /// IsSubclassOf of this type on itself is false. On a subclass that overrides isA, the declaring
  /// type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ReinforcementOrientationBasis));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the raw protocol class, calls the virtual queryX
  /// so the override runs, and hands back the raw handle of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for isA. It calls the virtual method and returns the descriptor's raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions cannot unwind through native frames. This callback and the other void
  /// callbacks catch them and report them to native code instead, through throw_native_OdError for
  /// OdError types or as a string for any other exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the parent class's drawableType result through base, cast to int for the native
  /// signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks also report the error natively, then rethrow. C# requires every path
  /// of a non-void method to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
       HandleRef ret = OdDbStub.getCPtr(base.id());
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the parent class's setGsNode, with the same
  /// error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and forwards it to the parent class's subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the parent class's implementation and returns its flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model from the parent implementation, or IntPtr.Zero when
  /// it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Both isInstanceOf callbacks forward to the parent class. One matches by entity name, the other
  /// by entity definition wrapped from the raw pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf pair follows the same name/definition split as isInstanceOf above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the parent class's entity definition for this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr so a subclass override produces the value, then returns its raw
  /// handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
       HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload: forwards directly to the parent class's testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload. Unlike the entity conversions, it passes true as the second
  /// GetRXObject flag when wrapping the raw attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual setInverseCounterParts, converting any managed exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs the virtual resetInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value with false as its second constructor argument and calls the virtual
  /// string-keyed putAttr. The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr. It wraps the raw attribute with true as the second flag,
  /// like the testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the virtual unsetAttr and converts any managed exception into a native error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual comparison and casts its result to int, because the native callback
  /// signature returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the virtual copyFromLateImpl, converting exceptions as the
  /// other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool result of the virtual copyFromEarlyImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection produced by the virtual
  /// getDynamicAttributesKeyData, reporting and rethrowing on failure.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
       HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
       return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Callback signatures passed to native code, numbered to match swigDelegateN and
  /// swigMethodTypesN. Object arguments and results cross the boundary as IntPtr, and the managed
  /// callbacks wrap or unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_1();
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ReinforcementOrientationBasis_3();
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_4();
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_5();
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_7();
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ReinforcementOrientationBasis_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ReinforcementOrientationBasis_10();
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_11();
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_16();
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_20();
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_21();
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ReinforcementOrientationBasis_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ReinforcementOrientationBasis_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ReinforcementOrientationBasis_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ReinforcementOrientationBasis_28();

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to look up each overridable method by
  /// exact signature. Index N here must describe the same method as delegate slot N. An empty array
  /// matches a parameterless overload only.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
