/*
 * Wraps a native domain-model instance behind a handle and exposes it to managed code. It offers
 * three stored values (an interpolation enum, a state object id and a double T parameter), factory
 * and cast helpers, runtime-type queries and attribute access by name. Every call passes the
 * handle held in swigCPtr to DOMAINMODEL_GlobalsPINVOKE and then checks for a pending native
 * exception. When a managed subclass is built through the parameterless constructor, overridden
 * virtuals are registered with native code as delegates, so native callers reach the managed
 * overrides. The handle stays valid until Dispose clears it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_OdDOMAINMODELInstance, which receives the upcast pointer and keeps the
/// swigCMemOwn flag that Dispose reads.
/// </summary>
public class Domainmodel_InterpolatedConfigurationSegment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object for this exact type, as opposed to the upcast pointer handed to
  /// the base class. Pairing it with this object in a HandleRef keeps the wrapper from being
  /// collected while a P/Invoke call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without connecting director callbacks. Overrides in a
  /// subclass built this way are never registered with native code. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterpolatedConfigurationSegment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer instead of the call failing in managed
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterpolatedConfigurationSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Serialised on the instance, so two threads disposing at once cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only when this wrapper owns the native memory. Wrappers made with cMemoryOwn
        // false just drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant or repeated Dispose cannot
          // free the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterpolatedConfigurationSegment(swigCPtr);
        }
        // The handle is zeroed whether or not a delete happened. A second Dispose then skips this
        // whole block and only runs base.Dispose again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero, so the base class always gets
      // to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type without needing an instance. It passes
  /// false as the second GetRXObject flag, where createObject and cast pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_desc(), false, true);
    // Native code records errors instead of throwing across the boundary. This check turns a
    // recorded error into a managed exception after the call returns, and the value already read
    // into ret is then discarded. Every wrapper in this class repeats the check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry point is called, so the
  /// native base implementation runs rather than dispatching back through the director into the
  /// override and recursing.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_isASwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. protocolClass may be null, in which case OdRxClass.getCPtr hands
  /// native code a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_queryXSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free. It passes the given entity definition to native code; a null entity
  /// arrives there as a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike the parameterless createObject,
  /// it passes the model's handle, and a null model becomes a zero pointer.
  /// </summary>
  public static Domainmodel_InterpolatedConfigurationSegment createObject(OdDAI_Model model) {
    Domainmodel_InterpolatedConfigurationSegment ret = Helpers.GetRXObject<Domainmodel_InterpolatedConfigurationSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the result. The native side decides what
  /// is returned when pObj is of another type.
  /// </summary>
  public static Domainmodel_InterpolatedConfigurationSegment cast(OdRxObject pObj) {
    Domainmodel_InterpolatedConfigurationSegment ret = Helpers.GetRXObject<Domainmodel_InterpolatedConfigurationSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int.
  /// </summary>
  public Domainmodel_InterpolationTypeEnum getInterpolation() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getInterpolation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast straight to the enum. A value with no named member still converts without
    // error, so callers switching on the result should handle unknown values.
    return (Domainmodel_InterpolationTypeEnum)ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int. No range check happens on the managed side.
  /// </summary>
  public void setInterpolation(Domainmodel_InterpolationTypeEnum Interpolation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_setInterpolation(swigCPtr, (int)Interpolation);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDAIObjectId, passing false as its second constructor
  /// argument, the same value getAttr passes to OdRxValue.
  /// </summary>
  public OdDAIObjectId getState() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getState(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle. A null State reaches native code as a zero pointer.
  /// </summary>
  public void setState(OdDAIObjectId State) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_setState(swigCPtr, OdDAIObjectId.getCPtr(State));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the stored double as is. Any range rule is left to native code.
  /// </summary>
  public double getTParameter() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getTParameter(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value unchanged. This wrapper does no validation.
  /// </summary>
  public void setTParameter(double TParameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_setTParameter(swigCPtr, TParameter);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a fresh native object owned by this wrapper, with true as cMemoryOwn. It then chains
  /// to the pointer constructor so swigCPtr is set before the body runs.
  /// </summary>
  public Domainmodel_InterpolatedConfigurationSegment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterpolatedConfigurationSegment(), true) {
    // The pending-error check comes before director setup, so a failed allocation throws before
    // any delegates are created or registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is assigned, because it registers the delegates against that native
    // pointer.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegates are created and handed to
    // native code.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The native result is wrapped in a new OdRxValue with false as its
  /// second argument. An override in a subclass is bypassed via the explicit entry point, as in
  /// isA.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getAttrSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. It uses the same override-aware
  /// dispatch as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getInstanceTypeSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val under the given explicit attribute name and returns native code's bool result. A
  /// null val is sent as a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_putAttrSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns native code's answer for whether the named attribute is set. The override check uses
  /// swigMethodTypes18, the string overload.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_testAttrSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // A void method cannot use the conditional-expression form, so the same
    // explicit-versus-virtual choice is written as an if/else.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_unsetAttrSwigExplicitDomainmodel_InterpolatedConfigurationSegment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can be called before any wrapper for that
  /// pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that maps to a different native entry point than createObject(model);
  /// no model handle is supplied.
  /// </summary>
  public static Domainmodel_InterpolatedConfigurationSegment createObject() {
    Domainmodel_InterpolatedConfigurationSegment ret = Helpers.GetRXObject<Domainmodel_InterpolatedConfigurationSegment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// One field per overridable virtual method, numbered to match swigMethodTypesN and the delegate
  /// types. Holding them in fields keeps the delegates reachable for the lifetime of the wrapper,
  /// since native code keeps only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_0 swigDelegate0;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_1 swigDelegate1;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_2 swigDelegate2;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_3 swigDelegate3;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_4 swigDelegate4;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_5 swigDelegate5;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_6 swigDelegate6;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_7 swigDelegate7;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_8 swigDelegate8;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_9 swigDelegate9;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_10 swigDelegate10;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_11 swigDelegate11;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_12 swigDelegate12;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_13 swigDelegate13;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_14 swigDelegate14;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_15 swigDelegate15;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_16 swigDelegate16;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_17 swigDelegate17;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_18 swigDelegate18;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_19 swigDelegate19;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_20 swigDelegate20;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_21 swigDelegate21;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_22 swigDelegate22;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_23 swigDelegate23;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_24 swigDelegate24;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_25 swigDelegate25;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_26 swigDelegate26;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_27 swigDelegate27;
  private SwigDelegateDomainmodel_InterpolatedConfigurationSegment_28 swigDelegate28;

  /// <summary>
  /// Builds the callback table that native code uses for virtual calls.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is created only when a subclass overrides the method. Fields for methods that are
    // not overridden stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart only by their type arrays:
    // string name in 12 and 14, entity definition in 13 and 15.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterpolatedConfigurationSegment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Always passes all 29 fields, 0 through 28, in numeric order, including nulls for methods a
    // subclass does not override. The argument order must stay in step with the numbering.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationSegment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether the runtime type declares its own version of a method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks the method up by name and exact parameter types, public or not, among instance
    // methods. Example: "isA" with the empty swigMethodTypes1 array finds the parameterless isA.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. So for a plain instance of this
    // class, or when only this class or its bases declare the method, the result is false; it is
    // true only when a subclass declares it.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterpolatedConfigurationSegment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX on a director-connected object. The incoming pointer is
  /// wrapped, the managed override is called, and the raw handle of the result is returned to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed isA result. If the override returns null, getCPtr yields a
  /// zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to native code instead of letting it cross
  /// the managed-to-native boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// Cast to OdGiDrawable so the call binds to that type's drawableType. The enum result goes back
  /// to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in an immediately invoked Func, so the try/catch
  /// can sit inside an expression that still returns an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        var rhsResult = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return rhsResult.Handle;
      }
      catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        // Each handler ends in a throw after forwarding the error, so every path through the
        // lambda either returns or throws, as the compiler requires.
        throw rawException;
      }
      catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
        throw exception;
      }
    }))();
  }

  /// <summary>
  /// The incoming native pointer is wrapped as OdGsCache before the call; exceptions go to native
  /// code in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// Returns the handle of the cached node, or a zero handle when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// Returns the flags unchanged. This callback has no exception handler, unlike the void ones.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through OdDAI_OdDAIObjectSDAI and returns the model's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Takes the entity name as a string, matching swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the pointer as an OdDAI_Entity, matching swigMethodTypes13, before calling the overload
  /// that takes a definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback, so a failure inside getAttr reaches native
  /// code rather than returning a stray handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        var rhsResult = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return rhsResult.Handle;
      }
      catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
        throw exception;
      }
    }))();
  }

  /// <summary>
  /// String overload; its override check uses swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject flag here, where most callbacks in this class pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments; it calls the managed setInverseCounterParts and forwards any failure to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false as its second argument, and the
  /// managed putAttr's bool result goes back as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload for an attribute definition; like testAttr__SWIG_1, it wraps the attribute with true
  /// as the second GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// The comparison result is converted to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl; errors are forwarded in the same way as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
      } catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
      }
  }

  /// <summary>
  /// Returns the bool result of copyFromEarlyImpl directly, without an exception handler.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, wrapped in the same Func-and-rethrow form
  /// as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        var rhsResult = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return rhsResult.Handle;
      }
      catch (OdEdEmptyInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (OdEdOtherInput rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (OdError rawException) {
        DOMAINMODEL_Globals.throw_native_OdError(rawException);
        throw rawException;
      }
      catch (Exception exception) {
        DOMAINMODEL_Globals.throw_native_exception_string(exception.ToString());
        throw exception;
      }
    }))();
  }


  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod. Index N belongs to swigDelegateN, and
  /// the types must match the override's signature exactly or the lookup finds a different
  /// overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{  };
  /// <summary>
  /// putAttr has two overloads, selected by a string name here or an OdDAI_ExplicitAttribute in 23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{ typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{ typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{  };
  /// <summary>
  /// Native-facing callback signatures. Objects cross as IntPtr and names as string. The
  /// declarations are listed in text order (0, 1, 10, ...), but pairing with fields and type arrays
  /// goes by the number in the name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_1();
  public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationSegment_10();
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_11();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_16();
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_20();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_21();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationSegment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_28();
  public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationSegment_3();
  public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationSegment_4();
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_5();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationSegment_7();
  public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationSegment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationSegment_9(IntPtr vd);
}
}
