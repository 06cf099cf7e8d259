/*
 * Wraps one native kinematic-pair object for managed callers. The class keeps a HandleRef to the
 * native instance and forwards every property read and write, schema query, creation and cast to a
 * matching entry point on DOMAINMODEL_GlobalsPINVOKE. After each call it checks
 * SWIGPendingException and throws any error the native call recorded. Managed subclasses can
 * override the virtual members: the parameterless constructor builds delegates only for the
 * members a subclass overrides and hands all 29 slots to the native side, and the overridable
 * wrappers pick the explicit native entry whenever such an override exists. Dispose frees the
 * native object only when this wrapper owns it, and a second call does not delete it again.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_KinematicPair. The base constructor gets the native pointer after the
/// native upcast, while this class keeps its own copy in swigCPtr and uses it for the entry points
/// of this type.
/// </summary>
public class Domainmodel_LowOrderKinematicPairWithMotionCoupling : Domainmodel_KinematicPair {
  /// <summary>
  /// Native pointer of this exact type, passed to every entry point in this class. Dispose resets
  /// it to IntPtr.Zero, and after that getCPtr returns a zero handle for this wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// swigDelegate0 through swigDelegate28 hold the callbacks that SwigDirectorConnect passes to the
  /// native side. Native code keeps only function pointers, so these fields are what keep the
  /// delegates reachable for the garbage collector while this wrapper lives. A slot stays null when
  /// no subclass override exists for its method.
  /// </summary>
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_0 swigDelegate0;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_1 swigDelegate1;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_2 swigDelegate2;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_3 swigDelegate3;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_4 swigDelegate4;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_5 swigDelegate5;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_6 swigDelegate6;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_7 swigDelegate7;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_8 swigDelegate8;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_9 swigDelegate9;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_10 swigDelegate10;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_11 swigDelegate11;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_12 swigDelegate12;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_13 swigDelegate13;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_14 swigDelegate14;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_15 swigDelegate15;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_16 swigDelegate16;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_17 swigDelegate17;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_18 swigDelegate18;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_19 swigDelegate19;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_20 swigDelegate20;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_21 swigDelegate21;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_22 swigDelegate22;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_23 swigDelegate23;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_24 swigDelegate24;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_25 swigDelegate25;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_26 swigDelegate26;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_27 swigDelegate27;
  private SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer and creates nothing; cMemoryOwn decides whether Dispose
  /// deletes the native object. This constructor never calls SwigDirectorConnect, so a subclass
  /// override is not registered with the native side when an instance is built through it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LowOrderKinematicPairWithMotionCoupling(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives P/Invoke calls the native pointer of obj. A null obj yields a zero handle instead of a
  /// NullReferenceException, so callers can pass null through to native code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LowOrderKinematicPairWithMotionCoupling obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object while holding a lock on this wrapper, so two concurrent Dispose
  /// calls cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // just drops the pointer.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete. If the delete throws, or Dispose runs
          // again, no second delete is attempted.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose skip this whole block, and makes getCPtr hand
        // out a zero pointer instead of the address of a freed object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every call, including when the handle was already zero, so the
      // base class always runs its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and declared new, so it hides
  /// the base class's desc instead of overriding it, and the static type named at the call site
  /// decides which one runs.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_desc(), false, true);
    // Every native call in this class is followed by this check. Errors raised on the native side
    // are only recorded there; this line turns a recorded error into a managed exception and
    // discards ret.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit native entry when a managed subclass declares its own parameterless isA, and
  /// the ordinary virtual entry otherwise. With an override registered as a callback, the explicit
  /// entry lets a base call reach the native implementation rather than going back to the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_isASwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on an override that takes exactly one
  /// OdRxClass (swigMethodTypes0). The result is wrapped as an OdRxObject, with the same
  /// GetRXObject flags as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdRxObject > (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_queryXSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes the native pointer of an OdDAI_Entity to this type's native
  /// initializer. No wrapper instance is needed, and it hides the base class's initEntity.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the factory overload that takes model, then wraps it.
  /// Both createObject overloads and cast pass true as GetRXObject's second flag, while desc, isA
  /// and queryX pass false.
  /// </summary>
  public new static Domainmodel_LowOrderKinematicPairWithMotionCoupling createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LowOrderKinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < Domainmodel_LowOrderKinematicPairWithMotionCoupling > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps what comes back. What is returned
  /// for an object of another type is decided natively, not in this method.
  /// </summary>
  public new static Domainmodel_LowOrderKinematicPairWithMotionCoupling cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LowOrderKinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < Domainmodel_LowOrderKinematicPairWithMotionCoupling > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter and setter below reads or writes one value held in the native object. Nothing is
  /// cached on the managed side, so a write made through another wrapper of the same native object
  /// is seen at once.
  /// </summary>
  public double getBevel() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getBevel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed on without range checks in this wrapper. If the native side rejects it,
  /// that surfaces only through the pending-exception check that follows.
  /// </summary>
  public void setBevel(double Bevel) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setBevel(swigCPtr, Bevel);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gear ratio is a plain double on the native object and is read fresh on every call.
  /// </summary>
  public double getGearRatio() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getGearRatio(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGearRatio(double GearRatio) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setGearRatio(swigCPtr, GearRatio);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Helical angle is stored natively as a double, and no unit conversion is done in this wrapper.
  /// </summary>
  public double getHelicalAngle() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getHelicalAngle(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHelicalAngle(double HelicalAngle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setHelicalAngle(swigCPtr, HelicalAngle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns the kind as an int, which is cast straight to the enum type.
  /// </summary>
  public Domainmodel_LowOrderKinematicPairWithMotionCouplingTypeEnum getKind() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getKind(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // C# enum casts do not validate. A native value with no matching member comes back as an
    // unnamed enum value rather than as an error.
    return (Domainmodel_LowOrderKinematicPairWithMotionCouplingTypeEnum)ret;
  }

  /// <summary>
  /// The enum is sent as its int value. An out-of-range value that a caller casts into Kind is
  /// passed on unchanged.
  /// </summary>
  public void setKind(Domainmodel_LowOrderKinematicPairWithMotionCouplingTypeEnum Kind) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setKind(swigCPtr, (int)Kind);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The lower and upper rotation limits are separate native fields with separate setters. Nothing
  /// in this wrapper keeps the lower limit below the upper one, so they can be written in either
  /// order.
  /// </summary>
  public double getLowerLimitActualRotation() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getLowerLimitActualRotation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitActualRotation(double LowerLimitActualRotation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setLowerLimitActualRotation(swigCPtr, LowerLimitActualRotation);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rack displacement limits work like the rotation limits: each bound is written on its own and
  /// is not compared with the other here.
  /// </summary>
  public double getLowerLimitRackDisplacement() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getLowerLimitRackDisplacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowerLimitRackDisplacement(double LowerLimitRackDisplacement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setLowerLimitRackDisplacement(swigCPtr, LowerLimitRackDisplacement);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pitch is forwarded as a raw double, with the same read-through behaviour as the other getters.
  /// </summary>
  public double getPitch() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getPitch(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPitch(double Pitch) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setPitch(swigCPtr, Pitch);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Radius1 and Radius2 are independent native values. Setting one leaves the other as it was.
  /// </summary>
  public double getRadius1() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getRadius1(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadius1(double Radius1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setRadius1(swigCPtr, Radius1);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius2() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getRadius2(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadius2(double Radius2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setRadius2(swigCPtr, Radius2);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getLowerLimitActualRotation. It is read on its own and not checked against the
  /// lower limit.
  /// </summary>
  public double getUpperLimitActualRotation() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getUpperLimitActualRotation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitActualRotation(double UpperLimitActualRotation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setUpperLimitActualRotation(swigCPtr, UpperLimitActualRotation);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getLowerLimitRackDisplacement, with the same independence from the other bound.
  /// </summary>
  public double getUpperLimitRackDisplacement() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getUpperLimitRackDisplacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpperLimitRackDisplacement(double UpperLimitRackDisplacement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_setUpperLimitRackDisplacement(swigCPtr, UpperLimitRackDisplacement);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects it for managed overrides. The
  /// order matters: SwigDirectorConnect passes swigCPtr to the native side, and the chained
  /// constructor is what sets swigCPtr.
  /// </summary>
  public Domainmodel_LowOrderKinematicPairWithMotionCoupling() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LowOrderKinematicPairWithMotionCoupling(), true) {
    // Checked before connecting, so a failed native construction throws before any callbacks are
    // handed to the native object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for methods a subclass overrides. For a plain instance of this
    // class, every slot is null.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when this instance
    // is passed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_LowOrderKinematicPairWithMotionCoupling>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up attrName on the native object and wraps the returned value in a new OdRxValue built
  /// with false. The explicit entry is used only when an override of getAttr(string) exists
  /// (swigMethodTypes17).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getAttrSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that the native side reports for this instance. The
  /// explicit-or-virtual choice is keyed on a parameterless override (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getInstanceTypeSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val into the attribute named explicitAttrName and returns the native bool result. Only
  /// an override with exactly (string, OdRxValue) parameters switches this method to the explicit
  /// entry; an override of the other putAttr overload does not.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_putAttrSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether explicitAttrName is set. The choice is keyed on the
  /// string overload (swigMethodTypes18), not on the one taking OdDAI_Attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_testAttrSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice, written as if/else because there is no result to
  /// pass on.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_unsetAttrSwigExplicitDomainmodel_LowOrderKinematicPairWithMotionCoupling(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the class name that the native side reports for ptr. It takes a raw IntPtr
  /// rather than a wrapper, so it can be called before any wrapper object exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less counterpart of createObject(model), using the second native factory overload and
  /// the same GetRXObject flags.
  /// </summary>
  public new static Domainmodel_LowOrderKinematicPairWithMotionCoupling createObject() {
    Domainmodel_LowOrderKinematicPairWithMotionCoupling ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < Domainmodel_LowOrderKinematicPairWithMotionCoupling > (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for the native object. Slot n is filled only when
  /// SwigDerivedClassHasMethod finds an override that matches swigMethodTypesn; then all 29 slots,
  /// null or not, go to the native side in one call. Example: a subclass that overrides only isA()
  /// gets swigDelegate1 set and the other 28 slots left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload, and only
    // their parameter-type arrays tell the slots apart. Overriding one overload fills only its own
    // slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, so this order must match slot numbers 0 to 28 in the native
    // signature. Swapping two delegates would send native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LowOrderKinematicPairWithMotionCoupling_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a method is overridden below this class. It looks up methodName with exact
  /// parameter types on the runtime type, then checks whether the declaring type is a strict
  /// subclass of this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so a protected override is found
    // too. The parameter types must match exactly, so an overload with other types is not picked
    // up.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance, or a subclass that does not
    // redeclare the method, the declaring type is this class or an ancestor and the result is
    // false. Example: a subclass overriding isA() makes GetMethod return the subclass method,
    // whose declaring type is a subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LowOrderKinematicPairWithMotionCoupling));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the native protocolClass pointer, calls the managed queryX
  /// override, and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 1. It returns the native pointer of the OdRxClass that the managed isA gives
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for slot 2. It calls copyFrom with a wrapped source and catches every exception, so
  /// no managed exception crosses into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdRxObject > (pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      // OdError types, the two input errors included, are forwarded through throw_native_OdError.
      // Any other exception is forwarded as its ToString text through
      // throw_native_exception_string.
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 3. It calls drawableType through an OdGiDrawable view of this object and
  /// returns the enum as an int, as the native signature expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for slot 4. It returns isPersistent through the OdGiDrawable view, unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for slot 5. The lambda lets a try block yield a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func < IntPtr > ) (() => {
      try {
        HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return swig_r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        // Each catch rethrows after forwarding, because every path of a value-returning lambda
        // must end in a return or a throw.
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Callback for slot 6. It wraps pGsNode as an OdGsCache and passes it to setGsNode, with the
  /// same exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdGsCache > (pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 7. It returns the native pointer of the OdGsCache that gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for slot 8. It wraps arg0 as an OdGiViewportDraw and forwards exceptions to the
  /// native side, as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw > (arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 9. It wraps vd and returns the flags as uint, matching delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw > (vd, false, false));
  }

  /// <summary>
  /// Callback for slot 10. It returns the regeneration support flags from the OdGiDrawable view,
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for slot 11. It returns the native pointer of the owning model, reached through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callbacks for slots 12 and 13: the isInstanceOf overloads, one taking an entity name and one
  /// taking a wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_Entity > (entityDef, false, false));
  }

  /// <summary>
  /// Callbacks for slots 14 and 15: the isKindOf overloads, split by name and by definition in the
  /// same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_Entity > (entityDef, false, false));
  }

  /// <summary>
  /// Callback for slot 16. It returns the native pointer of the entity from getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for slot 17. It returns the native pointer of the OdRxValue from the managed getAttr,
  /// using the same catch-and-rethrow lambda as the slot 5 callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func < IntPtr > ) (() => {
      try {
        HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return swig_r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Callback for slot 18: testAttr by attribute name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for slot 19. It wraps the attribute pointer with true as GetRXObject's second flag,
  /// where most callbacks here pass false; the slot 23 callback does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_Attribute > (attribute, true, false));
  }

  /// <summary>
  /// Callback for slot 20. It runs setInverseCounterParts and forwards any exception to the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 21. It is the reset counterpart of slot 20, with the same exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 22. It wraps the incoming value pointer in a new OdRxValue built with false
  /// and calls the string-named putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for slot 23. It wraps the explicit attribute and the value, then calls the putAttr
  /// overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute > (explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for slot 24. It runs unsetAttr and forwards any exception to the native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 25. It converts the comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance > (otherInstance, false, false));
  }

  /// <summary>
  /// Callback for slot 26. It wraps otherInstance as an OdDAI_ApplicationInstance and forwards
  /// exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance > (otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
      DOMAINMODEL_Globals.throw_native_OdError(directorException);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 27. It returns the bool from copyFromEarlyImpl directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject < QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance > (otherInstance, false, false));
  }

  /// <summary>
  /// Callback for slot 28. It returns the native pointer of the attribute key collection, using the
  /// catch-and-rethrow lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func < IntPtr > ) (() => {
      try {
        HandleRef swig_r = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return swig_r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError directorException) {
        DOMAINMODEL_Globals.throw_native_OdError(directorException);
        throw directorException;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. Array n describes the method
  /// behind delegate slot n, and an empty array means a parameterless method. They are static and
  /// shared by every instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)
  };
  private static Type[] swigMethodTypes1 = new Type[] {};
  private static Type[] swigMethodTypes2 = new Type[] {
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)
  };
  private static Type[] swigMethodTypes3 = new Type[] {};
  private static Type[] swigMethodTypes4 = new Type[] {};
  private static Type[] swigMethodTypes5 = new Type[] {};
  private static Type[] swigMethodTypes6 = new Type[] {
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)
  };
  private static Type[] swigMethodTypes7 = new Type[] {};
  private static Type[] swigMethodTypes8 = new Type[] {
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  private static Type[] swigMethodTypes9 = new Type[] {
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  private static Type[] swigMethodTypes10 = new Type[] {};
  private static Type[] swigMethodTypes11 = new Type[] {};
  private static Type[] swigMethodTypes12 = new Type[] {
    typeof(string)
  };
  private static Type[] swigMethodTypes13 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  private static Type[] swigMethodTypes14 = new Type[] {
    typeof(string)
  };
  private static Type[] swigMethodTypes15 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  private static Type[] swigMethodTypes16 = new Type[] {};
  private static Type[] swigMethodTypes17 = new Type[] {
    typeof(string)
  };
  private static Type[] swigMethodTypes18 = new Type[] {
    typeof(string)
  };
  /// <summary>
  /// Slots 18 and 19 differ only here, string versus OdDAI_Attribute, which is how the two testAttr
  /// overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)
  };
  private static Type[] swigMethodTypes20 = new Type[] {};
  private static Type[] swigMethodTypes21 = new Type[] {};
  private static Type[] swigMethodTypes22 = new Type[] {
    typeof(string),
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  /// <summary>
  /// Slot 23 is the putAttr overload that takes an OdDAI_ExplicitAttribute instead of a name, so
  /// slot 22's (string, OdRxValue) signature does not match it.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute),
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  private static Type[] swigMethodTypes24 = new Type[] {
    typeof(string)
  };
  /// <summary>
  /// Slots 25 to 27 share one OdDAI_ApplicationInstance parameter and are told apart only by method
  /// name.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  private static Type[] swigMethodTypes26 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  private static Type[] swigMethodTypes27 = new Type[] {
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  private static Type[] swigMethodTypes28 = new Type[] {};
  /// <summary>
  /// Native-facing callback signatures, one per slot. Object arguments and results cross as IntPtr,
  /// enum results as int and names as string, so each SwigDirectorMethod converts between these and
  /// managed wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_1();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_3();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_4();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_5();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_7();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_10();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_11();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_16();
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_20();
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_21();
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns int because comparedToLateImpl's result is cast to int before it crosses to
  /// the native side.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LowOrderKinematicPairWithMotionCoupling_28();
}

}
