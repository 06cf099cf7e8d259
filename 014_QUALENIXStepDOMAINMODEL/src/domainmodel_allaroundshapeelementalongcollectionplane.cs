/*
 * Wraps a native entity object behind a managed class: each instance holds a handle to the native
 * object and forwards calls through DOMAINMODEL_GlobalsPINVOKE. Each forwarding call is followed
 * by a check for a pending native exception, which is rethrown here. Virtual members such as isA,
 * queryX and the attribute accessors pick between two native entry points, depending on whether a
 * managed subclass overrides them. Going the other way, the parameterless constructor registers
 * callback delegates with the native object, one per overridable member that a subclass really
 * overrides, so that native code can call back into the managed overrides. Static factories
 * (createObject, cast, desc) and the instance accessors for Base and Orientation complete the
 * surface.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Adds a handle to the derived native object on top of the base class's own handle, and the
/// director delegates that let native code call managed overrides.
/// </summary>
public class Domainmodel_AllAroundShapeElementAlongCollectionPlane : Domainmodel_AllAroundShapeElement {
  /// <summary>
  /// Handle to the native object as this class sees it; Dispose sets it to IntPtr.Zero, which marks
  /// the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 28 hold the callback delegates built in SwigDirectorConnect; a slot stays null
  /// unless a subclass overrides the matching member, and keeping them in fields ties their
  /// lifetime to this object.
  /// </summary>
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_0 swigDelegate0;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_1 swigDelegate1;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_2 swigDelegate2;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_3 swigDelegate3;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_4 swigDelegate4;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_5 swigDelegate5;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_6 swigDelegate6;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_7 swigDelegate7;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_8 swigDelegate8;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_9 swigDelegate9;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_10 swigDelegate10;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_11 swigDelegate11;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_12 swigDelegate12;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_13 swigDelegate13;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_14 swigDelegate14;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_15 swigDelegate15;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_16 swigDelegate16;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_17 swigDelegate17;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_18 swigDelegate18;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_19 swigDelegate19;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_20 swigDelegate20;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_21 swigDelegate21;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_22 swigDelegate22;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_23 swigDelegate23;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_24 swigDelegate24;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_25 swigDelegate25;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_26 swigDelegate26;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_27 swigDelegate27;
  private SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: the base receives the pointer converted by the native upcast
  /// function, while swigCPtr keeps the unconverted one, so each level of the hierarchy holds the
  /// pointer form its own native calls expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AllAroundShapeElementAlongCollectionPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a handle with IntPtr.Zero when obj is null, so callers can pass
  /// a null wrapper to native functions without checking first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AllAroundShapeElementAlongCollectionPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once and then chains to the base, all under a lock on this instance
  /// so two threads cannot both see a live handle and delete it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // On a second call the handle is already zero, so only base.Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete call, so a failure or a
        // re-entrant Dispose cannot lead to deleting the same object again; a wrapper that does
        // not own the object only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call on
        // this wrapper reaches a pointer that may be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and even when the handle was already zero, so the base class always
      // gets its own chance to release its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor from native code, with no instance needed; the raw
  /// pointer is turned into an OdRxClass wrapper by Helpers.GetRXObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_desc(), false, true);
	// The native call reports errors by leaving a pending exception rather than by returning a
	// code; when one is pending, ret is discarded and the exception is thrown. The same check
	// follows every native call in this class.
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry point is called; otherwise the
    // plain one is. For an instance of exactly this class the check is false, because a type is
    // not a subclass of itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_isASwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_isA(swigCPtr), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native object for the protocol extension object of protocolClass, choosing between
  /// the two native entry points by the same override test as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_queryXSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and bound to no instance: passes the entity definition's pointer to native
  /// initialization for this entity kind.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the overload that takes the model, and wraps it; the
  /// GetRXObject flags here are true, true, whereas desc, isA and queryX pass false, true.
  /// </summary>
  public static Domainmodel_AllAroundShapeElementAlongCollectionPlane createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AllAroundShapeElementAlongCollectionPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AllAroundShapeElementAlongCollectionPlane>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast function. The pointer that
  /// function returns is wrapped as this class.
  /// </summary>
  public static Domainmodel_AllAroundShapeElementAlongCollectionPlane cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AllAroundShapeElementAlongCollectionPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AllAroundShapeElementAlongCollectionPlane>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wraps the native pointer with false as its second constructor argument, the
  /// same position as cMemoryOwn in this class's own constructor.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBase() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getBase(swigCPtr), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the native setter; what happens with a null or unset id is
  /// decided on the native side.
  /// </summary>
  public void setBase(QUALENIX.Sdai.sdai.OdDAIObjectId Base) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_setBase(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Base));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns the orientation as a plain int, and it is cast to the enum only after
  /// the pending-exception check.
  /// </summary>
  public Domainmodel_CollectionPlaneOrientationEnum getOrientation() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getOrientation(swigCPtr);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast accepts any int, so a value with no named member comes back unchanged rather
    // than failing.
    return (Domainmodel_CollectionPlaneOrientationEnum)ret;
  }

  /// <summary>
  /// The enum crosses to native code as its underlying int value.
  /// </summary>
  public void setOrientation(Domainmodel_CollectionPlaneOrientationEnum Orientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_setOrientation(swigCPtr, (int)Orientation);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh native object through the native constructor and marks it as owned by passing
  /// true through the wrapping constructor.
  /// </summary>
  public Domainmodel_AllAroundShapeElementAlongCollectionPlane() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AllAroundShapeElementAlongCollectionPlane(), true) {
	// Checked before SwigDirectorConnect, so a failed native construction throws here and never
	// registers callbacks.
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the chained constructor, because director_connect uses swigCPtr, which is
    // only set there.
    SwigDirectorConnect();
		
    // Runs after SwigDirectorConnect, when the delegate fields for this instance have already been
    // filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    // The transaction returned here is not stored; only the call itself is made.
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute; the native result is wrapped in an OdRxValue constructed with false
  /// as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getAttrSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getAttr(swigCPtr, attrName), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance, using the same two-entry-point
  /// selection as the other overrides.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getInstanceTypeSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getInstanceType(swigCPtr), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value under an explicit attribute name and returns the native boolean result; the
  /// value is passed by its native handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_putAttrSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side whether the named attribute currently holds a value.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_testAttrSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_testAttr(swigCPtr, explicitAttrName);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as the other overrides, written as an if/else because there is no result to
  /// return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_unsetAttrSwigExplicitDomainmodel_AllAroundShapeElementAlongCollectionPlane(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_unsetAttr(swigCPtr, explicitAttrName);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected static helper that reads the native class name from a raw pointer, without needing a
  /// wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_getRealClassName(ptr);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that uses the second native factory; like the model overload, it wraps
  /// the result with both flags true.
  /// </summary>
  public static Domainmodel_AllAroundShapeElementAlongCollectionPlane createObject() {
    Domainmodel_AllAroundShapeElementAlongCollectionPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AllAroundShapeElementAlongCollectionPlane>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_createObject__SWIG_1(), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per overridable member, but only where a subclass overrides it, then hands
  /// all 29 slots to native code in one call; the native side receives null for the rest. For
  /// example, a subclass overriding only getAttr(string) leaves every slot except swigDelegate17
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their parameter-type arrays (string
    // versus OdDAI_Entity), so each gets its own slot; isKindOf, testAttr and putAttr below follow
    // the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbering, because the native side tells callbacks
    // apart by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AllAroundShapeElementAlongCollectionPlane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type declares its own version of a member; the result selects the
  /// native entry point in the wrappers and decides whether a director delegate is created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or not, whose parameter types match exactly, so
    // overloads with other signatures are not mistaken for the one being tested.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only if the declaring type is a strict subclass of this class. An instance of this
    // class itself, or an override that is inherited from an ancestor, gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AllAroundShapeElementAlongCollectionPlane));
    return hasDerivedMethod;
  }
  
  /// <summary>
  /// Native-to-managed callback: wraps the incoming class pointer, calls the managed queryX
  /// override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever descriptor the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback whose exceptions must not escape into native code. Every exception is forwarded
  /// to a DOMAINMODEL_Globals routine, and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Catch clauses are tried in order, so OdEdEmptyInput and OdEdOtherInput reach
    // throw_native_OdError before the general OdError clause; any other exception is passed on as
    // its ToString text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// The managed drawable type is cast to int, the form the native delegate signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Called through the OdGiDrawable view of this object, with no conversion of the result.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs in an immediately invoked Func so that try/catch can wrap an expression that
  /// produces a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        var ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // Each catch first forwards the error to native code and then rethrows. A catch that
          // simply ended would leave this lambda with no return value, which C# does not allow.
          throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
          DOMAINMODEL_Globals.throw_native_OdError(ed);
          throw ed;
      } catch (global::System.Exception alldefaultException) {
        DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
        throw alldefaultException;
      }
    })();
  }

  /// <summary>
  /// The native cache pointer is wrapped as OdGsCache before the managed setter is called; errors
  /// take the same forwarding path as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by the managed gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the managed subViewportDraw, forwarding any
  /// exception to native code instead of letting it escape.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw object to the managed override and returns its flag word
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed regen support flags as the same uint the native delegate expects.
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
  /// Overload that tests by entity name; the string is marshalled directly with no wrapper.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload that tests by entity definition, so the native pointer is first wrapped as
  /// OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, dispatched through the OdDAI_OdDAIObjectSDAI view like isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf; wraps the pointer as OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func with forward-and-rethrow as id, because the result is a
  /// pointer that must always be produced or replaced by an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        var ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
          DOMAINMODEL_Globals.throw_native_OdError(ed);
          throw ed;
      } catch (global::System.Exception alldefaultException) {
        DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
        // Forwarding the text and then rethrowing means the managed caller still sees the original
        // exception type.
        throw alldefaultException;
      }
    })();
  }

  /// <summary>
  /// Name-based testAttr; the boolean result passes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload; it wraps the pointer with true as the second GetRXObject flag,
  /// where most other callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result, so this callback only needs to forward exceptions.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts, calling the reset variant instead.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with false as its second argument before
  /// calling the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload: the explicit attribute is wrapped with true as the second
  /// GetRXObject flag, and the value the same way as the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr and forwards any exception to native code, so nothing escapes the
  /// callback.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance, then calls the late copy step with the
  /// usual forwarding of exceptions.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
        DOMAINMODEL_Globals.throw_native_OdError(ed);
    } catch (global::System.Exception alldefaultException) {
      DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
    }
  }

  /// <summary>
  /// Unlike the late copy step, this one returns a boolean and has no exception handling around the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection, with the forward-and-rethrow wrapping that lets this
  /// non-void callback either return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        var ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ed) {
          DOMAINMODEL_Globals.throw_native_OdError(ed);
          throw ed;
      } catch (global::System.Exception alldefaultException) {
        DOMAINMODEL_Globals.throw_native_exception_string(alldefaultException.ToString());
        throw alldefaultException;
      }
    })();
  }

  /// <summary>
  /// Parameter-type lists for the reflection check; the number in each name matches the delegate
  /// slot and the swigDelegate field of the same member.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload.
  /// </summary>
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
  /// <summary>
  /// Arrays 12 and 14 hold the same type list but are checked against different method names
  /// (isInstanceOf and isKindOf).
  /// </summary>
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
  /// Native-facing callback signatures: object arguments and results travel as IntPtr, names as
  /// string, and enum results as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_1();
  /// <summary>
  /// Declared in text order of their numbers (10 follows 1), which does not matter: each delegate
  /// is matched to its slot by type, not by where it is declared.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_10();
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_11();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_16();
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_20();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_21();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_28();
  public delegate int SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_3();
  public delegate bool SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_4();
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_5();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_7();
  public delegate void SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AllAroundShapeElementAlongCollectionPlane_9(IntPtr vd);

}

}
