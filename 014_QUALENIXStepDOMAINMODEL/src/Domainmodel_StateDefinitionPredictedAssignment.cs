/*
 * Wraps one native state-definition predicted-assignment object in a managed class. Public methods
 * pass the stored native handle to DOMAINMODEL_GlobalsPINVOKE entry points, and after each call
 * they rethrow any exception the native side left pending. A wrapper comes from the parameterless
 * constructor, from createObject or cast, or from the (IntPtr, bool) constructor, which adopts an
 * existing pointer; Dispose frees the native object only when this wrapper owns it. When a
 * subclass overrides any of 29 virtual members, the parameterless constructor finds those
 * overrides by reflection and hands native code one delegate per overridden member. Native calls
 * to such a member then come back through a private bridge method, which turns raw pointers into
 * wrappers, calls the virtual member and returns a raw handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base wrapper and this class share one native object: the base gets the upcast pointer and
/// this class keeps the unconverted one in swigCPtr. Both are released through the Dispose chain
/// below.
/// </summary>
public class Domainmodel_StateDefinitionPredictedAssignment : Domainmodel_StateDefinitionStateAssignment {
  /// <summary>
  /// Native pointer in this class's own type, used for every call made from this class. Dispose
  /// sets it to a zero handle, so a call made after disposal passes a null pointer to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate N is set only when a subclass overrides the matching member (see SwigDirectorConnect)
  /// and otherwise stays null. Holding the delegates in instance fields keeps them reachable for as
  /// long as the wrapper lives, and a marshalled delegate stays callable from native code only
  /// while it is reachable.
  /// </summary>
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_0 swigDelegate0;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_1 swigDelegate1;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_2 swigDelegate2;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_3 swigDelegate3;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_4 swigDelegate4;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_5 swigDelegate5;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_6 swigDelegate6;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_7 swigDelegate7;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_8 swigDelegate8;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_9 swigDelegate9;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_10 swigDelegate10;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_11 swigDelegate11;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_12 swigDelegate12;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_13 swigDelegate13;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_14 swigDelegate14;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_15 swigDelegate15;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_16 swigDelegate16;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_17 swigDelegate17;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_18 swigDelegate18;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_19 swigDelegate19;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_20 swigDelegate20;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_21 swigDelegate21;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_22 swigDelegate22;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_23 swigDelegate23;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_24 swigDelegate24;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_25 swigDelegate25;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_26 swigDelegate26;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_27 swigDelegate27;
  private Domainmodel_StateDefinitionPredictedAssignment.SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base constructor receives the pointer converted by the
  /// SWIGUpcast entry point to the base class's native type, because a base part of a native object
  /// can sit at a different address from the object itself. swigCPtr keeps the unconverted value
  /// for this class's own calls. cMemoryOwn goes to the base, and Dispose reads the inherited
  /// swigCMemOwn flag to decide whether to delete the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionPredictedAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native entry points. A null argument yields a zero
  /// handle, so native code receives a null pointer instead of a NullReferenceException being
  /// thrown here. A disposed wrapper also yields a zero handle, because Dispose zeroes swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateDefinitionPredictedAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this wrapper, so two threads disposing it at the same time cannot both reach the
  /// delete call for the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the pointer only forgets it. An owning wrapper clears the
        // flag before deleting, so a repeated Dispose cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionPredictedAssignment(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip straight to base.Dispose, which means the
        // base is reached on every call, including repeats.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no instance is needed: it returns the class descriptor for this type, whereas isA
  /// asks a live instance for its runtime descriptor. The result is wrapped with false as
  /// GetRXObject's second argument, the same as in isA and queryX.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_desc(), false, true);
    // Native failures are recorded as a pending exception rather than thrown across the boundary.
    // Checking right after the call turns the failure into a managed exception before ret is
    // returned. Every public wrapper in this class repeats this check after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this body runs only when that override calls base.isA(). In
  /// that case it uses the SwigExplicit entry point instead of the plain one, because the plain one
  /// could route back through the delegate connected for isA into the override. Example: a subclass
  /// whose isA calls base.isA() takes the first branch, and a plain instance takes the second.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_isASwigExplicitDomainmodel_StateDefinitionPredictedAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0, the signature also used to connect
  /// delegate 0, so both places agree on which queryX overload counts. protocolClass reaches native
  /// code through OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_queryXSwigExplicitDomainmodel_StateDefinitionPredictedAssignment(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the native handle of an entity definition to this type's native init entry
  /// point. It touches no wrapper state, so it can be called before any instance exists.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the native overload that takes a model, then wraps it.
  /// It passes true as GetRXObject's second argument where desc, isA and queryX pass false, so new
  /// objects and looked-up descriptors are wrapped with different flags.
  /// </summary>
  public static Domainmodel_StateDefinitionPredictedAssignment createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StateDefinitionPredictedAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionPredictedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code converts pObj to this type, and the result is wrapped with the same flags as in
  /// createObject. What comes back for an object of some other type is decided on the native side.
  /// </summary>
  public static Domainmodel_StateDefinitionPredictedAssignment cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StateDefinitionPredictedAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionPredictedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDAIObjectId around the returned pointer on every call, passing false as its
  /// second argument, so two calls give two distinct managed objects even when they refer to the
  /// same native id.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedTo() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the id through the native setter using the id's native handle. No copy of the id is
  /// kept on the managed side.
  /// </summary>
  public void setAssignedTo(global::QUALENIX.Sdai.sdai.OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_setAssignedTo(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh native object that this wrapper owns (true is passed on as cMemoryOwn). The
  /// pending check runs before SwigDirectorConnect, so a failed native construction throws before
  /// any callbacks are connected to the new pointer.
  /// </summary>
  public Domainmodel_StateDefinitionPredictedAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionPredictedAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has stored swigCPtr, because the connection is made on that
    // pointer. The (IntPtr, bool) constructor does not call it, so a wrapper built only by that
    // constructor connects no callbacks here.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already set when the wrapper is
    // handed to DelegateHolder.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override test as isA, here with swigMethodTypes16: a subclass override reaches
  /// this body only through base.getInstanceType(), which goes to the explicit native entry point.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionPredictedAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no wrapper instance: it takes a raw pointer rather than swigCPtr and returns the class
  /// name string reported by the native side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like createObject(model), but it uses the parameterless native overload, so no model is passed
  /// and the wrap flags are the same.
  /// </summary>
  public static Domainmodel_StateDefinitionPredictedAssignment createObject() {
    Domainmodel_StateDefinitionPredictedAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionPredictedAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check pairs a member name with the parameter types in swigMethodTypesN, and on a match
  /// binds delegate N to the bridge method for that member. Members that no subclass overrides
  /// leave their delegate null, which marshals to native code as a null function pointer. Overloads
  /// are told apart only by their type arrays: isInstanceOf taking a string uses array and delegate
  /// 12, and the overload taking an OdDAI_Entity uses 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed in index order 0 to 28, and the native connect function takes them by
    // position. Adding or reordering a member therefore means keeping the field, type array,
    // delegate type, bridge method and this argument in step.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionPredictedAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with this name and these exact parameter
  /// types on the runtime type, then reports whether it was declared in a subclass. Example: for a
  /// plain instance GetType() is this class, isA is declared here, and IsSubclassOf of the same
  /// type is false. For B deriving from this class and overriding isA, DeclaringType is B, so the
  /// result is true. A member that is not overridden is declared here or higher up, which also
  /// gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionPredictedAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Every bridge below is reachable from native code only when its delegate was connected, which
  /// means a subclass overrides that member. This one wraps the raw class pointer with false, false
  /// flags, calls the virtual queryX so the override runs, and returns the result's raw handle. It
  /// has no catch, unlike the void bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor given by the overriding isA, found by the same
  /// override test as the public isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Void bridges report failures instead of rethrowing. OdEdEmptyInput, OdEdOtherInput and OdError
  /// go to throw_native_OdError, and any other exception is reduced to its ToString() text for
  /// throw_native_exception_string. The method then returns normally. The first three clauses all
  /// make the same call.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object, and virtual dispatch still reaches the
  /// subclass override. The result is cast to int to match delegate 3's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  /// <summary>
  /// Returns the bool from the overriding isPersistent as is, with no catch.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Bridges that return a value and catch exceptions run their body in a Func that is invoked at
  /// once. After reporting the exception to native code, each clause rethrows with throw e, so
  /// every path either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new global::System.Func<IntPtr>(() => { try {
      IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      return ret;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }).Invoke();
  }

  /// <summary>
  /// Wraps the raw pointer as OdGsCache before passing it to setGsNode through the OdGiDrawable
  /// view. Failures are reported as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object the overriding gsNode gives back, with no
  /// catch.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Calls subViewportDraw on this directly rather than through a cast, after wrapping the
  /// viewport-draw pointer. Failures are reported as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the uint flags from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart that returns the override's uint support flags as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// owningModel, isInstanceOf, isKindOf, getInstanceType, getAttr and both testAttr overloads are
  /// all called through the OdDAI_OdDAIObjectSDAI view. This bridge returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// The name overload receives the entity name already marshalled as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// The definition overload wraps the raw entity pointer as OdDAI_Entity before calling
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Same as the name overload of isInstanceOf, but it calls isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Same as the definition overload of isInstanceOf, but it calls isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the entity given by the overriding getInstanceType. The public
  /// getInstanceType above must use the explicit entry point when called as base, or it could come
  /// back here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue given by getAttr for the named attribute. Exceptions
  /// are reported and rethrown as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<IntPtr>(() => { try {
      IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      return ret;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }).Invoke();
  }

  /// <summary>
  /// Name overload of testAttr: passes the explicit attribute name straight through and returns the
  /// bool without a catch.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Wraps the attribute pointer with true as GetRXObject's second argument, where the entity and
  /// application-instance bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Parameterless void bridge; failures are reported as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts with the same reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val in a new OdRxValue with false as its second argument, then returns putAttr's bool to
  /// native code with no catch.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload by attribute object: the attribute is wrapped with true as the second flag and the
  /// value as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Void bridge for unsetAttr by name; failures are reported as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and casts comparedToLateImpl's result to int to match delegate 25's
  /// return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Void bridge that copies from another wrapped instance; failures are reported as in the
  /// copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool to native code with no catch, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData. Exceptions are
  /// reported and rethrown as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<IntPtr>(() => { try {
      IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return ret;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }).Invoke();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Array N must match the parameters of the
  /// member checked for delegate N. An empty array matches only the parameterless overload, for
  /// example isA, and a wrong array can make the lookup pick a different overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Callback signatures handed to native code. Object arguments and results cross as IntPtr, names
  /// as string, and flags as uint. Each delegate N mirrors the bridge bound to it in
  /// SwigDirectorConnect and the N-th parameter of the native connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionPredictedAssignment_28();
}

}
