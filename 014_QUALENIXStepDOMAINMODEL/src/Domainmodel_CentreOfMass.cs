/*
 * Exposes a native centre-of-mass domain entity to managed code through a SWIG wrapper that holds
 * a handle to the native object and forwards each call over P/Invoke. Instances come from the
 * public constructors, from createObject or cast, or from an existing native pointer. A wrapper
 * that owns its native object deletes it in Dispose. When a managed subclass overrides a virtual
 * member, the parameterless constructor registers callback delegates, so native virtual calls
 * reach the override, and the forwarding methods then call a non-virtual native variant so they do
 * not loop back.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// The base type receives the pointer returned by the upcast call, while this class keeps the
/// pointer it was given, so every native call declared here uses swigCPtr rather than the base's
/// pointer.
/// </summary>
public class Domainmodel_CentreOfMass : QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeDependentProperty {
  /// <summary>
  /// Native pointer used by every call in this class. The HandleRef also refers to this wrapper,
  /// which keeps the wrapper reachable by the garbage collector until a P/Invoke call that receives
  /// it has returned. Dispose sets it to IntPtr.Zero, and that zero value is what makes a repeated
  /// Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields 0 to 28 hold the callbacks handed to native code in SwigDirectorConnect, and each one
  /// stays null unless a subclass overrides the matching method. Native code keeps only function
  /// pointers, which do not keep a delegate alive. Storing the delegates in fields ties their
  /// lifetime to this wrapper.
  /// </summary>
  private SwigDelegateDomainmodel_CentreOfMass_0 swigDelegate0;
  private SwigDelegateDomainmodel_CentreOfMass_1 swigDelegate1;
  private SwigDelegateDomainmodel_CentreOfMass_2 swigDelegate2;
  private SwigDelegateDomainmodel_CentreOfMass_3 swigDelegate3;
  private SwigDelegateDomainmodel_CentreOfMass_4 swigDelegate4;
  private SwigDelegateDomainmodel_CentreOfMass_5 swigDelegate5;
  private SwigDelegateDomainmodel_CentreOfMass_6 swigDelegate6;
  private SwigDelegateDomainmodel_CentreOfMass_7 swigDelegate7;
  private SwigDelegateDomainmodel_CentreOfMass_8 swigDelegate8;
  private SwigDelegateDomainmodel_CentreOfMass_9 swigDelegate9;
  private SwigDelegateDomainmodel_CentreOfMass_10 swigDelegate10;
  private SwigDelegateDomainmodel_CentreOfMass_11 swigDelegate11;
  private SwigDelegateDomainmodel_CentreOfMass_12 swigDelegate12;
  private SwigDelegateDomainmodel_CentreOfMass_13 swigDelegate13;
  private SwigDelegateDomainmodel_CentreOfMass_14 swigDelegate14;
  private SwigDelegateDomainmodel_CentreOfMass_15 swigDelegate15;
  private SwigDelegateDomainmodel_CentreOfMass_16 swigDelegate16;
  private SwigDelegateDomainmodel_CentreOfMass_17 swigDelegate17;
  private SwigDelegateDomainmodel_CentreOfMass_18 swigDelegate18;
  private SwigDelegateDomainmodel_CentreOfMass_19 swigDelegate19;
  private SwigDelegateDomainmodel_CentreOfMass_20 swigDelegate20;
  private SwigDelegateDomainmodel_CentreOfMass_21 swigDelegate21;
  private SwigDelegateDomainmodel_CentreOfMass_22 swigDelegate22;
  private SwigDelegateDomainmodel_CentreOfMass_23 swigDelegate23;
  private SwigDelegateDomainmodel_CentreOfMass_24 swigDelegate24;
  private SwigDelegateDomainmodel_CentreOfMass_25 swigDelegate25;
  private SwigDelegateDomainmodel_CentreOfMass_26 swigDelegate26;
  private SwigDelegateDomainmodel_CentreOfMass_27 swigDelegate27;
  private SwigDelegateDomainmodel_CentreOfMass_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native object, and cMemoryOwn decides whether Dispose deletes it. Pass false
  /// for an object owned elsewhere. This constructor does not call SwigDirectorConnect; only the
  /// parameterless one does.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_CentreOfMass(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle to pass to native calls for this object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at the same time cannot both
  /// delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // only drops its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even a second pass through this branch
          // cannot free the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CentreOfMass(swigCPtr);
        }
        // A zero handle makes a later Dispose skip the whole block. Any later native call from
        // this wrapper would then receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// <para>desc method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
  // Static call: it reads the native class descriptor without any instance handle, so it works
  // before an object exists.
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_desc(), false, true);
  // Native code records errors instead of throwing across the boundary. This check rethrows the
  // recorded exception, and ret is discarded. Each wrapper method below that calls native code
  // repeats this check.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>isA method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
  // When the runtime type is a subclass that declares its own isA, the explicit entry point runs
  // this class's native implementation directly. The plain entry dispatches virtually, would reach
  // the director callback and call the managed override again, and so would recurse if the
  // override calls base.isA(). For a plain Domainmodel_CentreOfMass the check is false and the
  // plain entry is used.
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_isASwigExplicitDomainmodel_CentreOfMass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_isA(swigCPtr)), false, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>queryX method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
  // Same override choice as isA, with the overload identified by the single OdRxClass parameter in
  // swigMethodTypes0. The reflection lookup runs on every call, not only at construction.
  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_queryXSwigExplicitDomainmodel_CentreOfMass(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>initEntity method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
  // Static call that passes only the entity definition's pointer to native code, so no instance of
  // this class is needed.
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// <para>createObject method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
  // Overload that creates the object in the given model through the __SWIG_0 native entry. The
  // parameterless createObject below uses __SWIG_1.
  QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>cast method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
  // The type check happens in native code, and the managed wrapper is built from whatever pointer
  // that code returns.
  QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>getCentrePoint method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public QUALENIX.Sdai.sdai.OdDAIObjectId getCentrePoint() {
  // The id wrapper is built with ownership false, so disposing it does not free native memory.
  QUALENIX.Sdai.sdai.OdDAIObjectId ret=new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getCentrePoint(swigCPtr), false);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>setCentrePoint method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public void setCentrePoint(QUALENIX.Sdai.sdai.OdDAIObjectId CentrePoint) {
  // Only the id's handle is passed on. This wrapper keeps no reference to the managed id object.
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_setCentrePoint(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(CentrePoint));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// <para>getDefinedIn method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
  // Built the same way as getCentrePoint: an id wrapper with ownership false around the native
  // result.
  QUALENIX.Sdai.sdai.OdDAIObjectId ret=new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getDefinedIn(swigCPtr), false);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>setDefinedIn method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
  // Same pattern as setCentrePoint: only the id's handle crosses to native code.
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// <para>Class constructor wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public Domainmodel_CentreOfMass() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CentreOfMass(), true) {
  // This runs after the native object is created, because SwigDirectorConnect needs swigCPtr. A
  // recorded creation error is rethrown before any callback is registered.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  // Registers the override callbacks with the native object. For a plain instance every delegate
  // passed is null.
  SwigDirectorConnect();
  // Runs after SwigDirectorConnect, so the delegate fields are already set when this wrapper is
  // handed to DelegateHolder.
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  // The returned transaction is not stored. Only the call itself happens here.
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

/// <summary>
/// <para>getAttr method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
  // The result wraps the native value with ownership false, so disposing it does not free native
  // memory. Like the other wrappers here, this one checks for a pending native
  // exception.
  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getAttrSwigExplicitDomainmodel_CentreOfMass(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getAttr(swigCPtr, attrName)), false);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>getInstanceType method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
  // Same override choice as isA, with the parameterless overload identified by the empty
  // swigMethodTypes16.
  QUALENIX.Sdai.sdai.OdDAI_Entity ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getInstanceTypeSwigExplicitDomainmodel_CentreOfMass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getInstanceType(swigCPtr)), false, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>putAttr method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
  // swigMethodTypes22 matches only putAttr(string, OdRxValue). Overriding the overload that takes
  // OdDAI_ExplicitAttribute does not switch this call to the explicit entry point. The value
  // crosses only as a handle.
  bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_putAttrSwigExplicitDomainmodel_CentreOfMass(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>testAttr method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override bool testAttr(string explicitAttrName) {
  // The check uses swigMethodTypes18, the string overload. The overload taking OdDAI_Attribute is
  // checked separately through swigMethodTypes19, and only in SwigDirectorConnect.
  bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_testAttrSwigExplicitDomainmodel_CentreOfMass(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_testAttr(swigCPtr, explicitAttrName));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>unsetAttr method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public override void unsetAttr(string explicitAttrName) {
  // A void method cannot use a conditional expression, so the same override choice is written as
  // if/else.
  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_unsetAttrSwigExplicitDomainmodel_CentreOfMass(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_unsetAttr(swigCPtr, explicitAttrName);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Takes a raw pointer instead of an instance, so native code can be asked for the class name
/// without a wrapper.
/// </summary>
protected static string getRealClassName(IntPtr ptr) {
  string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_getRealClassName(ptr);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// <para>createObject method wrapper for QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass</para>
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass createObject() {
  // Overload without a model, calling the __SWIG_1 native entry.
  QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass ret=QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_CentreOfMass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_createObject__SWIG_1(), true, true);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

  /// <summary>
  /// Builds one delegate for each virtual member that a subclass overrides, then hands all 29 slots
  /// to native code in a single call. Argument order is fixed: slot n must carry delegate n with
  /// the matching signature. Adding or reordering a slot therefore means changing the delegate
  /// type, the swigMethodTypes array and the director_connect argument list together. A slot with
  /// no override is passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the exact parameter list for its slot, so the same method name can appear in
    // two slots for two overloads.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CentreOfMass_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CentreOfMass_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CentreOfMass_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CentreOfMass_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CentreOfMass_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CentreOfMass_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CentreOfMass_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CentreOfMass_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CentreOfMass_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CentreOfMass_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CentreOfMass_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CentreOfMass_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Overriding one does not connect the other. isKindOf below
    // works the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CentreOfMass_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CentreOfMass_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CentreOfMass_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CentreOfMass_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CentreOfMass_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CentreOfMass_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CentreOfMass_18(SwigDirectorMethodtestAttr);
    // Second testAttr slot, for the OdDAI_Attribute overload. It is independent of slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CentreOfMass_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CentreOfMass_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CentreOfMass_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CentreOfMass_22(SwigDirectorMethodputAttr);
    // Second putAttr slot, for the OdDAI_ExplicitAttribute overload. Slot 22 covers the string
    // form.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CentreOfMass_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CentreOfMass_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CentreOfMass_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CentreOfMass_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CentreOfMass_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CentreOfMass_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Called once, from the parameterless constructor. The fields above keep every non-null
    // delegate alive for as long as this wrapper lives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfMass_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type's method with exactly these parameter types is declared in a
  /// strict subclass. For example, class Derived : Domainmodel_CentreOfMass overriding isA() has
  /// DeclaringType Derived, so the result is true. Without that override DeclaringType is this
  /// class or a base, and since IsSubclassOf is false for the type itself, the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public instance methods are searched as well, so protected overrides are found. The
    // parameter types must match exactly for the lookup to select an overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CentreOfMass));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native virtual calls to queryX land here. The raw argument is wrapped, and queryX is called
  /// virtually so the subclass override runs. The raw handle of the result goes back to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it through throw_native_OdError or
  /// throw_native_exception_string. A managed exception must not unwind through the native frames
  /// that invoked the delegate. Library errors are passed on as error objects, and any other
  /// exception is reduced to its ToString text.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is cast to int to match the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error to native code and then rethrow in managed
  /// code. Each catch must still leave the method, and there is no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The incoming node pointer is wrapped and passed to setGsNode. Errors are reported the same way
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The incoming viewport draw pointer is wrapped for the managed override. Errors are reported
  /// the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// The flags from the managed implementation go back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based form, which needs no wrapping. The entity-definition form below wraps its pointer
  /// with GetRXObject before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the managed getAttr. Failures are reported
  /// natively and then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The first GetRXObject flag here is true, as for the explicit attribute in putAttr__SWIG_1,
  /// while the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback. Errors are reported to native code the same way as in copyFrom.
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
  /// The incoming value is wrapped with ownership false, so disposing this temporary wrapper never
  /// frees the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes OdDAI_ExplicitAttribute. This class does not declare
  /// that overload, so it is inherited.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int to match the return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback for late copying. Errors are reported the same way as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the managed override. Errors are reported
  /// natively and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Delegate types for slots 0 to 28. Object arguments and results cross as IntPtr, and names
  /// cross as string. Each signature must match the native callback for its slot, so none can
  /// change on its own.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_1();
  public delegate void SwigDelegateDomainmodel_CentreOfMass_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CentreOfMass_3();
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_4();
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_5();
  public delegate void SwigDelegateDomainmodel_CentreOfMass_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_7();
  public delegate void SwigDelegateDomainmodel_CentreOfMass_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CentreOfMass_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CentreOfMass_10();
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_11();
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_16();
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CentreOfMass_20();
  public delegate void SwigDelegateDomainmodel_CentreOfMass_21();
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CentreOfMass_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CentreOfMass_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CentreOfMass_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CentreOfMass_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CentreOfMass_28();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to select exact overloads, where array n
  /// belongs to slot n. They are static and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA here.
  /// </summary>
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
  /// <summary>
  /// Slots 22 and 23 share the name putAttr. Only these two-element lists tell the string form
  /// apart from the OdDAI_ExplicitAttribute form.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
