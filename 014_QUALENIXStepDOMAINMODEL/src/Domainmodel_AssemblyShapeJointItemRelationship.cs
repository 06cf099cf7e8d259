/*
 * Wraps a native relationship object that links a relating item and a related item, each held as
 * an object id, and exposes it to managed code through P/Invoke calls on
 * DOMAINMODEL_GlobalsPINVOKE. Each wrapper keeps the native pointer in swigCPtr. Public methods
 * pass that pointer to a native entry point, then rethrow any exception the native side left
 * pending before returning. When a managed subclass overrides one of the virtual methods checked
 * in SwigDirectorConnect, the parameterless constructor detects this by reflection and registers a
 * delegate for that override with the native object. Native virtual calls then come back through
 * the matching SwigDirectorMethod adapter into the override. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A subclass that overrides any method named in SwigDirectorConnect changes what native callers
/// see. This holds only for instances built through the parameterless constructor, because the
/// (IntPtr, bool) constructor never connects the delegates.
/// </summary>
public class Domainmodel_AssemblyShapeJointItemRelationship : Domainmodel_ShapeElementRelationship {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the upcast pointer held by
  /// the base class. Dispose sets it to a zero handle, and every later call from this class then
  /// passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable method, 0 to 28, in the same order as swigMethodTypes0..28
  /// and the delegate types below. Each stays null unless the runtime type overrides that method.
  /// Holding them in fields keeps each delegate reachable for as long as this wrapper is, which the
  /// runtime requires while native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_AssemblyShapeJointItemRelationship_SWIGUpcast, so it sees the object as its own
  /// type, while this class keeps the pointer as given. cMemoryOwn decides whether Dispose will
  /// delete the native object. This path does not call SwigDirectorConnect, so subclass overrides
  /// are not seen by native callers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyShapeJointItemRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the raw handle that native calls take. A null wrapper maps to a handle around
  /// IntPtr.Zero, so native entry points receive a null pointer instead of the call failing on a
  /// null dereference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyShapeJointItemRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that two concurrent Dispose calls cannot both reach the
  /// delete. On a first call with an owned object, ownership is cleared, the native object is
  /// deleted and the handle is zeroed. On a repeat call the handle is already zero, so only
  /// base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a later Dispose cannot delete the same
          // object twice, even if the delete call throws.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyShapeJointItemRelationship(swigCPtr);
        }
        // The handle is zeroed for non-owned wrappers too, so this wrapper stops referring to the
        // native object either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class's Dispose is reached on every path, including repeat calls and wrappers
      // that never owned their object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: fetches the native class descriptor for this type, independent of any instance. The
  /// pending-exception check after the call turns a native failure into a managed exception before
  /// the wrapped descriptor is returned. Every public method in this class follows the same
  /// call-then-check order.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points. If the runtime type overrides isA, it calls the
  /// ...isASwigExplicit... entry; otherwise it calls the plain virtual one. This lets a subclass's
  /// base.isA() reach this class's native implementation instead of being dispatched back into its
  /// own override. For a plain instance, SwigDerivedClassHasMethod returns false and the plain
  /// entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_isASwigExplicitDomainmodel_AssemblyShapeJointItemRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with swigMethodTypes0 describing the single OdRxClass
  /// parameter. protocolClass crosses to native code as the raw handle from OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_queryXSwigExplicitDomainmodel_AssemblyShapeJointItemRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards the handle of the given entity definition to the native initEntity entry for
  /// this type. It touches no instance state and returns nothing, other than rethrowing a pending
  /// native exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model through the model-taking overload (__SWIG_0)
  /// and wraps the returned pointer. Unlike desc and isA, it passes true as the second GetRXObject
  /// argument. The parameterless createObject further down uses overload __SWIG_1 and takes no
  /// model.
  /// </summary>
  public static Domainmodel_AssemblyShapeJointItemRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AssemblyShapeJointItemRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJointItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands pObj's handle to the native cast entry and wraps whatever pointer comes back.
  /// Like createObject, it passes true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_AssemblyShapeJointItemRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyShapeJointItemRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJointItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating and Related are the two ends of this relationship, each read and written as an
  /// OdDAIObjectId rather than as the object itself. Each call builds a new OdDAIObjectId wrapper
  /// around the native result, with false as the constructor's second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle crosses to native code. This class keeps no managed reference to Relating
  /// after the call.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship: each call returns a fresh
  /// OdDAIObjectId wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating: only the handle of Related is passed, and no managed reference to it is
  /// kept here.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of steps matters. First, this(...) creates the native object, takes ownership (true)
  /// and sets swigCPtr. Next, a pending creation failure is rethrown before anything uses that
  /// pointer. Then SwigDirectorConnect registers delegates for overridden methods,
  /// DelegateHolder.OnHoldSwigDirectorDelegates receives this instance, and finally the memory
  /// manager's current transaction is fetched and the result discarded.
  /// </summary>
  public Domainmodel_AssemblyShapeJointItemRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyShapeJointItemRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This step needs swigCPtr, which the chained constructor has already set. The exception check
    // above keeps it from running after a failed native creation.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override check as isA, with the empty swigMethodTypes16. The descriptor is
  /// wrapped with false as the second GetRXObject argument, the same as isA and desc.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_getInstanceTypeSwigExplicitDomainmodel_AssemblyShapeJointItemRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance and returns the string the native side reports for
  /// it. It is static and protected, so it needs no wrapper around the pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native creation through overload __SWIG_1 without a model. The result is wrapped the same way
  /// as in createObject(model).
  /// </summary>
  public static Domainmodel_AssemblyShapeJointItemRelationship createObject() {
    Domainmodel_AssemblyShapeJointItemRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeJointItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check asks whether the runtime type overrides that method with that exact parameter list.
  /// Example: for a subclass that overrides only isA, swigDelegate1 is set and the other 28 fields
  /// stay null. All 29 are still passed to director_connect in fixed order, null slots included.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_11(SwigDirectorMethodowningModel);
    // Overloads are told apart by their parameter lists. isInstanceOf(string) uses
    // swigMethodTypes12 and delegate 12, and isInstanceOf(OdDAI_Entity) uses swigMethodTypes13 and
    // delegate 13. isKindOf (14/15), testAttr (18/19) and putAttr (22/23) pair up the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Called once, from the parameterless constructor. Every delegate field must be assigned
    // before this line, because the values they hold at this moment are what the native side
    // receives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeJointItemRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. It then checks whether the declaring type is strictly below this
  /// class. Example: for subclass MyRel overriding isA(), the lookup finds MyRel.isA, so the result
  /// is true. For a plain instance, the declaring type is this class or an ancestor, and
  /// IsSubclassOf returns false because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyShapeJointItemRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native side calls this adapter through swigDelegate0. It wraps the raw protocolClass
  /// pointer with GetRXObject, calls the virtual queryX and returns the result's raw handle.
  /// Adapters are registered only for overridden methods, so the virtual call here lands in the
  /// subclass override.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// This adapter has no catch, so an exception from the override is not translated here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
  }

  /// <summary>
  /// The void adapters catch from most specific to least: OdEdEmptyInput, OdEdOtherInput, any other
  /// OdError, then any Exception. OdError kinds are passed to throw_native_OdError, and anything
  /// else is reduced to its ToString() text for throw_native_exception_string. Nothing is rethrown
  /// afterwards, so the adapter returns normally after the hand-off.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The (int) cast turns the value returned by drawableType into the delegate's int return type.
  /// There is no exception translation here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    {
      return (int)this.drawableType();
    }
  }

  private bool SwigDirectorMethodisPersistent() {
    {
      return this.isPersistent();
    }
  }

  /// <summary>
  /// The value-returning adapters translate errors the same way as the void ones. They then rethrow
  /// the managed exception with throw, because they have no value to return on that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The raw pGsNode pointer is wrapped as an OdGsCache before the virtual call. Errors are
  /// translated as in the copyFrom adapter and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is taken first and then converted to a raw handle through
  /// OdGsCache.getCPtr. No exception handling is done here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret =
    this.gsNode();
    {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
    }
  }

  /// <summary>
  /// The raw arg0 pointer is wrapped as an OdGiViewportDraw before the virtual call. Errors are
  /// translated as in the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The vd pointer is wrapped as an OdGiViewportDraw, and the returned uint goes back to native
  /// code unchanged. There is no catch.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The (uint) cast converts the value returned by subRegenSupportFlags into the delegate's uint
  /// return type.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    {
      return (uint)this.subRegenSupportFlags();
    }
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owner. There is no exception
  /// translation.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    }
  }

  /// <summary>
  /// The entity name already arrives as a managed string, so no wrapping is needed before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    {
      return this.isInstanceOf(entityName);
    }
  }

  /// <summary>
  /// The raw entityDef pointer is wrapped as an OdDAI_Entity before the virtual isInstanceOf call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    {
      return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
  }

  /// <summary>
  /// String overload of isKindOf. The name is passed straight through to the override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    {
      return this.isKindOf(entityName);
    }
  }

  /// <summary>
  /// The raw entityDef pointer is wrapped as an OdDAI_Entity before the virtual isKindOf call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    {
      return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
  }

  /// <summary>
  /// Calls the public getInstanceType above. Because that method is virtual, the subclass override
  /// runs rather than the native call path shown there.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    }
  }

  /// <summary>
  /// The attribute value crosses back to native code as the raw handle from OdRxValue.getCPtr.
  /// Errors are translated and then rethrown, as in the id adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// String overload of testAttr. The name is passed through unchanged and there is no catch.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    {
      return this.testAttr(explicitAttrName);
    }
  }

  /// <summary>
  /// Unlike the other adapters, this one passes true as the second GetRXObject argument when
  /// wrapping the OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Only error translation surrounds the call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the setInverseCounterParts adapter: no arguments, with errors translated and not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped with new OdRxValue(val, false) instead of GetRXObject. The bool result goes
  /// back to native code unchanged, with no catch.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// explicitAttr is wrapped through GetRXObject with true as the second argument, and val is
  /// wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void adapter: errors from unsetAttr are translated as in the copyFrom adapter and not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// otherInstance is wrapped as an OdDAI_ApplicationInstance. The (int) cast converts the
  /// comparison result into the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void adapter with full error translation. otherInstance is wrapped the same way as in
  /// comparedToLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection crosses back to native code as a raw handle. Errors are translated and then
  /// rethrown, as in the id adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// These are the signatures the native side calls through. They use only IntPtr, string, bool,
  /// int, uint and void, so every managed object crosses as a raw pointer and is rewrapped in the
  /// matching adapter. The numbering matches the swigDelegate fields and the swigMethodTypes
  /// arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_1();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_5();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_7();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_20();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeJointItemRelationship_28();

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, indexed the same way as the delegates.
  /// An empty array selects the parameterless overload. They are static, so each is built once for
  /// the type rather than per instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
