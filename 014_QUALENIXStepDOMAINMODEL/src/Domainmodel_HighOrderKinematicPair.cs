/*
 * Wraps a native high-order kinematic pair object in a managed class that sits on top of the
 * kinematic pair wrapper. Every accessor hands the stored native handle to a P/Invoke entry point,
 * then checks the pending-exception slot and rethrows anything the native call raised. Virtual
 * members pick a native entry point by asking, through reflection, whether a managed subclass
 * overrides them. The public parameterless constructor creates the native object, then registers
 * callback delegates so native virtual calls can reach managed overrides. Dispose frees the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;



/// <summary>
/// Each level of the wrapper hierarchy keeps its own handle. The base class gets the upcast
/// pointer, and this class stores the pointer it was given in its own swigCPtr, which all of its
/// native calls use.
/// </summary>
public class Domainmodel_HighOrderKinematicPair : Domainmodel_KinematicPair {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_HighOrderKinematicPair(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as setModel1 pass a native null pointer
  /// instead of dereferencing null on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_HighOrderKinematicPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native handle for this level, used by every instance call in this class. Dispose resets it to
  /// zero, and the HandleRef also keeps this wrapper reachable for the length of each native call
  /// it is passed to.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One delegate field exists for each of the 29 callback slots, numbered 0 to 28. A field stays
  /// null unless SwigDirectorConnect finds an override for that slot. Keeping the delegates in
  /// fields keeps them alive while native code holds the function pointers made from them.
  /// </summary>
  private SwigDelegateDomainmodel_HighOrderKinematicPair_0 swigDelegate0;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_1 swigDelegate1;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_2 swigDelegate2;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_3 swigDelegate3;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_4 swigDelegate4;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_5 swigDelegate5;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_6 swigDelegate6;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_7 swigDelegate7;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_8 swigDelegate8;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_9 swigDelegate9;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_10 swigDelegate10;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_11 swigDelegate11;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_12 swigDelegate12;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_13 swigDelegate13;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_14 swigDelegate14;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_15 swigDelegate15;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_16 swigDelegate16;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_17 swigDelegate17;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_18 swigDelegate18;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_19 swigDelegate19;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_20 swigDelegate20;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_21 swigDelegate21;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_22 swigDelegate22;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_23 swigDelegate23;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_24 swigDelegate24;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_25 swigDelegate25;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_26 swigDelegate26;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_27 swigDelegate27;
  private SwigDelegateDomainmodel_HighOrderKinematicPair_28 swigDelegate28;

  private object locker = new object();

    /// <summary>
    /// The lock stops two threads from disposing at the same time. swigCMemOwn is cleared before
    /// the native delete, and the handle is zeroed afterwards. A second Dispose therefore finds a
    /// zero handle and skips the delete, but still calls base.Dispose so the base level can release
    /// its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
        lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_HighOrderKinematicPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
        }
    }

  /// <summary>
  /// Returns the class descriptor of the native type. It needs no instance, so it can be used
  /// before any object exists, for example to compare against isA() or to pass to queryX.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_desc(), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicitly qualified native entry point is called. That way
  /// the call does not go through the native virtual slot, which would route back into the managed
  /// override and repeat. Without an override, the ordinary virtual native call is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_isASwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_isA(swigCPtr), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with the single-OdRxClass signature. A null protocolClass
  /// reaches native code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_queryXSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that takes an entity definition. Any native failure surfaces here as a
  /// managed exception through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the object through the native factory for the given model. The first helper flag is
  /// true here, as in cast, while desc and isA pass false.
  /// </summary>
  public static Domainmodel_HighOrderKinematicPair createObject(OdDAI_Model model) {
    Domainmodel_HighOrderKinematicPair ret = Helpers.GetRXObject<Domainmodel_HighOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper into this type through the native cast entry point. The
  /// result goes through the same helper as createObject, with the same flags.
  /// </summary>
  public static Domainmodel_HighOrderKinematicPair cast(OdRxObject pObj) {
    Domainmodel_HighOrderKinematicPair ret = Helpers.GetRXObject<Domainmodel_HighOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_cast(OdRxObject.getCPtr(pObj)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper that owns its native memory (ownership flag true), so
  /// disposing it does not affect this pair. The same applies to CurveOrSurface2, Range1 and
  /// Range2.
  /// </summary>
  public Domainmodel_ExternalCurveOrSurfaceSelect CurveOrSurface1() {
    Domainmodel_ExternalCurveOrSurfaceSelect ret = new Domainmodel_ExternalCurveOrSurfaceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_CurveOrSurface1(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ExternalCurveOrSurfaceSelect CurveOrSurface2() {
    Domainmodel_ExternalCurveOrSurfaceSelect ret = new Domainmodel_ExternalCurveOrSurfaceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_CurveOrSurface2(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to the enum without validation. A value that matches no enum member
  /// is returned as that raw number and is not rejected.
  /// </summary>
  public Domainmodel_HighOrderKinematicPairTypeEnum getKind() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getKind(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_HighOrderKinematicPairTypeEnum)ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int, so any value cast to the enum, defined or not,
  /// reaches native code unchanged.
  /// </summary>
  public void setKind(Domainmodel_HighOrderKinematicPairTypeEnum Kind) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setKind(swigCPtr, (int)Kind);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain double read from native storage. The six limit accessors (lower and upper pitch, roll
  /// and yaw) follow the same pattern.
  /// </summary>
  public double getLowerLimitPitch() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getLowerLimitPitch(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged. This wrapper does not compare it with the matching
  /// upper limit, so setting lower 0.5 and upper 0.2 is passed through as given.
  /// </summary>
  public void setLowerLimitPitch(double LowerLimitPitch) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setLowerLimitPitch(swigCPtr, LowerLimitPitch);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitRoll() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getLowerLimitRoll(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitRoll(double LowerLimitRoll) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setLowerLimitRoll(swigCPtr, LowerLimitRoll);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLowerLimitYaw() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getLowerLimitYaw(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitYaw(double LowerLimitYaw) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setLowerLimitYaw(swigCPtr, LowerLimitYaw);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id wrapper is built with ownership false, so disposing it leaves the native id alone.
  /// getOrientation, by contrast, returns an owning wrapper.
  /// </summary>
  public OdDAIObjectId getModel1() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getModel1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null Model1 is sent as a zero handle through OdDAIObjectId.getCPtr, and the native side
  /// decides what that means.
  /// </summary>
  public void setModel1(OdDAIObjectId Model1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setModel1(swigCPtr, OdDAIObjectId.getCPtr(Model1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getModel2() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getModel2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setModel2(OdDAIObjectId Model2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setModel2(swigCPtr, OdDAIObjectId.getCPtr(Model2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly owned boolean wrapper (ownership true). Changing it does not write back, so
  /// use setOrientation to store a value.
  /// </summary>
  public OdDAI_Boolean getOrientation() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getOrientation(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's native handle, so native code reads the current value of the
  /// OdDAI_Boolean at call time.
  /// </summary>
  public void setOrientation(OdDAI_Boolean Orientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setOrientation(swigCPtr, OdDAI_Boolean.getCPtr(Orientation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the trimmed curve-or-surface selection for the first side. Range2 is the same call for
  /// the second side, and each returns a separately owned wrapper.
  /// </summary>
  public Domainmodel_ExternalTrimmedCurveOrSurfaceSelect Range1() {
    Domainmodel_ExternalTrimmedCurveOrSurfaceSelect ret = new Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_Range1(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ExternalTrimmedCurveOrSurfaceSelect Range2() {
    Domainmodel_ExternalTrimmedCurveOrSurfaceSelect ret = new Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_Range2(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper counterpart of getLowerLimitPitch, read straight from native storage.
  /// </summary>
  public double getUpperLimitPitch() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getUpperLimitPitch(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the upper pitch limit without checking it against getLowerLimitPitch.
  /// </summary>
  public void setUpperLimitPitch(double UpperLimitPitch) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setUpperLimitPitch(swigCPtr, UpperLimitPitch);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitRoll() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getUpperLimitRoll(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitRoll(double UpperLimitRoll) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setUpperLimitRoll(swigCPtr, UpperLimitRoll);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUpperLimitYaw() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getUpperLimitYaw(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitYaw(double UpperLimitYaw) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_setUpperLimitYaw(swigCPtr, UpperLimitYaw);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order matters here. The native object is created and owned first, and a pending native
  /// error is thrown before any callbacks are wired. SwigDirectorConnect then registers overrides
  /// against the new handle, and DelegateHolder receives this object after the delegate fields are
  /// set. Finally the memory manager's current transaction is fetched, and the call's result is not
  /// kept.
  /// </summary>
  public Domainmodel_HighOrderKinematicPair() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_HighOrderKinematicPair(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var transactionManager = MemoryManager.GetMemoryManager();
    transactionManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name into a value wrapper that does not own its native memory (ownership
  /// false). The explicit native entry point is chosen only when a subclass overrides
  /// getAttr(string).
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getAttrSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. The override test uses the
  /// empty signature at index 16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getInstanceTypeSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getInstanceType(swigCPtr), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from native code. The check for an override uses the (string,
  /// OdRxValue) overload only, so an override of the OdDAI_ExplicitAttribute overload does not
  /// change which entry point is used here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_putAttrSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. The override check uses the string overload at index 18, not the
  /// OdDAI_Attribute one at 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_testAttrSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as the other attribute members, but with no return value. Only
  /// a pending exception reports failure.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_unsetAttrSwigExplicitDomainmodel_HighOrderKinematicPair(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call on a raw pointer, so it can name the real native class before any wrapper exists
  /// for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory overload that takes no model, using the same
  /// helper flags as the model overload.
  /// </summary>
  public static Domainmodel_HighOrderKinematicPair createObject() {
    Domainmodel_HighOrderKinematicPair ret = Helpers.GetRXObject<Domainmodel_HighOrderKinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_createObject__SWIG_1(), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs only from the public constructor. Each of the 29 slots gets a delegate only if the
  /// runtime type overrides the method with the exact parameter types listed at the same index. All
  /// 29 fields, including the null ones, are then passed to native code in index order. For
  /// example, a subclass that overrides only isA sets swigDelegate1 and passes 28 nulls, so native
  /// code keeps its own behaviour for every other slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_HighOrderKinematicPair_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_HighOrderKinematicPair_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_HighOrderKinematicPair_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_HighOrderKinematicPair_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_HighOrderKinematicPair_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_HighOrderKinematicPair_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_HighOrderKinematicPair_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_HighOrderKinematicPair_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_HighOrderKinematicPair_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_HighOrderKinematicPair_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_HighOrderKinematicPair_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_HighOrderKinematicPair_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_HighOrderKinematicPair_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_HighOrderKinematicPair_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_HighOrderKinematicPair_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_HighOrderKinematicPair_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_HighOrderKinematicPair_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_HighOrderKinematicPair_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_HighOrderKinematicPair_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_HighOrderKinematicPair_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_HighOrderKinematicPair_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_HighOrderKinematicPair_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_HighOrderKinematicPair_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_HighOrderKinematicPair_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_HighOrderKinematicPair_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_HighOrderKinematicPair_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_HighOrderKinematicPair_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_HighOrderKinematicPair_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_HighOrderKinematicPair_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HighOrderKinematicPair_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks the method up on the runtime type by name and exact parameter types, public or not,
  /// instance only. It then reports whether the declaring type derives from this class. On a plain
  /// instance of this class the declaring type is this class or an ancestor, so the answer is
  /// false. The type arrays tell overloads apart: isInstanceOf with typeof(string) is slot 12, and
  /// with OdDAI_Entity it is slot 13.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_HighOrderKinematicPair));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback: wraps the raw protocol class pointer, calls the managed queryX override, and
  /// returns the raw handle of the result. A null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA: returns the raw handle of the descriptor from the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are turned into native errors here instead of leaving the callback.
  /// Exceptions of the OdError kinds go through throw_native_OdError, and any other exception is
  /// passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type enum is returned to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for the persistence query, forwarded to the OdGiDrawable view of this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in a Func so that each catch branch can end in throw. A method that returns a
  /// value must return or throw on every path, so after the native error is recorded the managed
  /// exception is rethrown to satisfy that rule.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>( () => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  } ).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it, turning any exception into a native error as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache the drawable reports. A null cache becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this object's subViewportDraw with a wrapped viewport pointer. Failures are converted
  /// with the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the logical flags for the given viewport unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regen support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, or zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, slot 12. The entity-definition overload below is slot 13,
  /// and isKindOf is split the same way into slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test forwarded to the object interface.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based kind test. The raw pointer is wrapped with the same flags as
  /// isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback that returns the raw handle of the entity definition from the managed
  /// getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as SwigDirectorMethodid, so that a pointer is returned
  /// or an exception is raised on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>( () => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  } ).Invoke();
  }

  /// <summary>
  /// Slot 18 callback: name-based attribute test, returning the managed bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 callback. Unlike most callbacks, the attribute pointer is wrapped with the first
  /// helper flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the managed setInverseCounterParts and converts any exception with the same catch
  /// chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the native caller keeps ownership of
  /// val and disposing the wrapper does not free it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 callback: wraps both the attribute definition and the value, then dispatches to the
  /// putAttr overload that takes an explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the unset to the managed override. Exceptions are converted so none escape into
  /// native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result enum is handed back to native code as an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without taking ownership, and converts failures with the shared catch
  /// chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool result of the early-copy step unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern, returning the raw handle of the dynamic attribute key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>( () => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  } ).Invoke();
  }

  /// <summary>
  /// Each type array at index N lists the managed parameter types used to find an override for slot
  /// N, and the delegate at the same index gives the native callback signature. In the delegates,
  /// object parameters become IntPtr and strings stay strings.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_1();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate int SwigDelegateDomainmodel_HighOrderKinematicPair_3();
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_4();
  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_5();
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_6(IntPtr pGsNode);
  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_7();
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_8(IntPtr arg0);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_HighOrderKinematicPair_9(IntPtr vd);
  private static Type[] swigMethodTypes10 = new Type[] {  };
  public delegate uint SwigDelegateDomainmodel_HighOrderKinematicPair_10();
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_11();
  /// <summary>
  /// Slots 12 and 14 both take a string, and slots 13 and 15 take an OdDAI_Entity, which keeps
  /// overloads with the same name apart during lookup.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_12(string entityName);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_13(IntPtr entityDef);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_14(string entityName);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_15(IntPtr entityDef);
  private static Type[] swigMethodTypes16 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_16();
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_17(string attrName);
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_18(string explicitAttrName);
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_19(IntPtr attribute);
  private static Type[] swigMethodTypes20 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_20();
  private static Type[] swigMethodTypes21 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_21();
  /// <summary>
  /// Slot 22 keys on (string, OdRxValue) and slot 23 on (OdDAI_ExplicitAttribute, OdRxValue). In
  /// the native signature the value is a raw pointer in both.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_22(string explicitAttrName, IntPtr val);
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_23(IntPtr explicitAttr, IntPtr val);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_24(string explicitAttrName);
  /// <summary>
  /// Slots 25 to 27 each take one OdDAI_ApplicationInstance and differ only in what they return:
  /// int, nothing, or bool.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_HighOrderKinematicPair_25(IntPtr otherInstance);
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_HighOrderKinematicPair_26(IntPtr otherInstance);
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_HighOrderKinematicPair_27(IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28, takes no arguments and returns a raw pointer, which completes the 29
  /// entries passed in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_HighOrderKinematicPair_28();
}
}
