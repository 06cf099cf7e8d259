/*
 * Wraps a native geometric-representation-relationship object in a managed class. The class both
 * calls into the native library and lets native code call back into managed overrides. Public
 * members call DOMAINMODEL_GlobalsPINVOKE entry points, and most turn the returned pointer into a
 * wrapper through Helpers.GetRXObject. After the call they check for, and rethrow, any exception
 * the native side left pending. The parameterless constructor builds a delegate for each virtual
 * member that a managed subclass overrides and registers all 29 delegate slots with the native
 * object, so native calls reach the private SwigDirectorMethod bridges. Dispose deletes the native
 * object only while this wrapper owns it, and then clears the stored pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds its own native pointer next to the one kept by the base wrapper. The same instance also
/// serves as the target of native callbacks when a subclass overrides a virtual member.
/// </summary>
public class Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace : Domainmodel_GeometricRepresentationRelationship {
  /// <summary>
  /// Raw pointer to the native object as this type. HandleRef keeps this wrapper reachable while a
  /// P/Invoke call that receives it is running. Dispose sets it to a zero handle, and every
  /// instance call passes it as the first argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching member. Keeping
  /// the delegate in a field keeps it reachable for as long as this wrapper, while native code may
  /// still call through it.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_27 swigDelegate27;
  /// <summary>
  /// Slot 28 is the last of the 29 slots, numbered 0 through 28. Each index lines up with
  /// swigMethodTypes of the same number and with the argument position in director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_28 swigDelegate28;

  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether Dispose may delete it. The base
  /// constructor receives the pointer converted by the Upcast entry point, not cPtr itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted pointer, because this class's own native calls expect the object as
    // this type. The upcast value may differ from it when the native base part sits at an offset.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for any wrapper, including a null reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once; repeated calls find a zero handle and only run
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance makes the check-then-clear sequence atomic against a concurrent Dispose
    // of the same wrapper.
    lock(this) {
      // A zero handle means the object was already released, or was created around a null pointer,
      // so there is nothing to delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited rather than declared here. It is cleared before the delete,
          // so no later Dispose on this wrapper or its base sees ownership and deletes the same
          // native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(swigCPtr);
        }
        // Clearing the handle is done whether or not the wrapper owned the object, so a borrowed
        // pointer is also forgotten after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, inside the same lock, so the base wrapper can release its own state
      // even when this level had nothing left to do.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the runtime class descriptor of the native type; it is static and needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The pending-exception check must follow the native call. The native side records its error
    // instead of throwing across the boundary, and Retrieve turns that record into a managed
    // exception here.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entry points. If the runtime type overrides isA, the Explicit variant
  /// is called, which runs the native implementation directly. Otherwise the ordinary virtual entry
  /// point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a subclass whose isA override calls base.isA(), SwigDerivedClassHasMethod returns true
    // and the Explicit variant runs. The call therefore does not go back through the director into
    // the same override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_isASwigExplicitDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass, with the same override-aware choice of
  /// entry point as isA. A null protocolClass is passed on as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_queryXSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup for a native entity definition. Nothing is returned; only a pending native
  /// exception surfaces here.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance of this type inside the given model and wraps it. The second
  /// GetRXObject flag is true here, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic native object wrapper into a wrapper of this type through the native cast
  /// entry point. The result is built with the same flags as createObject.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name and returns it as a value object. It uses the same choice between
  /// the Explicit and virtual entry points as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result is an OdRxValue built directly from the returned pointer rather than fetched
    // through GetRXObject, so the pending check comes after the wrapper already exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_getAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the Explicit entry point when a
  /// subclass overrides getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_getInstanceTypeSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It is static and takes a raw
  /// pointer, so it can be used before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance that is not placed in any model and wraps it, using the same flags
  /// as the model overload.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace createObject() {
    Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object and passes ownership true, so Dispose will delete it.
  /// </summary>
  public Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace(), true) {
    // The pending check runs before director setup, so a failed native constructor throws here and
    // no callbacks are registered on a bad pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect
    // registers the delegates on that pointer.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields it may hold on to are already
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable members, builds a delegate only when the runtime type overrides
  /// it. The fields of members that are not overridden stay null, and then all 29 fields go to
  /// native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // On a plain instance of this class nothing is overridden, so every delegate stays null. On a
    // subclass overriding only queryX, just swigDelegate0 is set and the other 28 stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The two lookups differ only
    // in the parameter-type arrays, so each overload gets its own slot and bridge.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional: the delegate in position N must be the one for slot N, or native
    // code would call the wrong bridge with mismatched arguments.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the object's runtime type declares its own version of a member that takes
  /// exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() returns the most-derived type. GetMethod finds the public or non-public instance
    // method with those exact parameter types, so it finds the most-derived declaration of that
    // overload.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases. For an instance of this
    // class, isA is declared here, so the result is false. For a subclass that overrides isA,
    // DeclaringType is the subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a subclass overrides queryX. It wraps the native class pointer,
  /// runs the managed queryX and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for an overridden isA; it returns the raw pointer of the descriptor the
  /// override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom: wraps the source pointer and runs the managed copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      // Exceptions are caught from the most specific type to the most general. OdError-based ones
      // go to throw_native_OdError, and any other exception reaches native code only as its
      // ToString text.
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      // The catch-all keeps a managed exception from escaping into the native caller; the message
      // text is handed over instead.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// drawableType returns an enum, and the delegate signature carries it to native code as its int
  /// value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast picks the member as it is declared on OdGiDrawable, because the delegate for slot 4
  /// was matched against that name and empty parameter list.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Native callback that runs the drawable's member of this name and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
  return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex01) {
  DOMAINMODEL_Globals.throw_native_OdError(ex01);
  // Each catch rethrows after forwarding, because every path of a method that returns a value must
  // return or throw.
  throw ex01;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex02) {
  DOMAINMODEL_Globals.throw_native_OdError(ex02);
  throw ex02;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex03) {
  DOMAINMODEL_Globals.throw_native_OdError(ex03);
  throw ex03;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
}
  }

  /// <summary>
  /// Native callback for setGsNode, wrapping the cache pointer before the call; exceptions go
  /// through the same forwarding chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for subViewportDraw: wraps the draw context and forwards any failure to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the vd pointer as a viewport draw object and returns the flag word unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags as the uint the delegate signature expects.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, registered in slot 12 and matched by the string parameter
  /// array.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf, slot 13; the raw pointer is wrapped as
  /// OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition given by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Native callback for an overridden getAttr; it returns the raw pointer of the managed OdRxValue
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
  return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex01) {
  DOMAINMODEL_Globals.throw_native_OdError(ex01);
  // The rethrow after forwarding keeps a return-or-throw on every path of this value-returning
  // method.
  throw ex01;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex02) {
  DOMAINMODEL_Globals.throw_native_OdError(ex02);
  throw ex02;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex03) {
  DOMAINMODEL_Globals.throw_native_OdError(ex03);
  throw ex03;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
}
  }

  /// <summary>
  /// String overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload of testAttr, slot 19. The second GetRXObject flag is true here, unlike the
  /// other bridges, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback for setInverseCounterParts; it has no arguments or result, only exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for resetInverseCounterParts, with the same exception forwarding as
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Name-based putAttr callback, slot 22. The incoming value pointer is wrapped in a new OdRxValue
  /// before the managed override runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-based putAttr callback, slot 23. The attribute is wrapped with the second flag true,
  /// and the value the same way as the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for unsetAttr by name, with exception forwarding.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int because the delegate for slot 25 returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native callback for copyFromLateImpl with the other instance wrapped; failures are forwarded
  /// to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(emptyInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
      DOMAINMODEL_Globals.throw_native_OdError(otherInputError);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for copyFromEarlyImpl; the bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData; failures are
  /// forwarded and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
  return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex01) {
  DOMAINMODEL_Globals.throw_native_OdError(ex01);
  throw ex01;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex02) {
  DOMAINMODEL_Globals.throw_native_OdError(ex02);
  throw ex02;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex03) {
  DOMAINMODEL_Globals.throw_native_OdError(ex03);
  throw ex03;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
}
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod; array N describes the member in slot
  /// N, for example slot 0 is queryX(OdRxClass).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a member, such as isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  /// <summary>
  /// Arrays 12 and 13 share the name isInstanceOf and differ only here, which is how the two
  /// overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] { };
  private static Type[] swigMethodTypes21 = new Type[] { };
  /// <summary>
  /// putAttr takes two parameters, so both types must match for an override to be found.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] { };
  /// <summary>
  /// Callback signatures handed to native code: object results and object arguments travel as
  /// IntPtr, and flags, enums and truth values as uint, int and bool.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_1();
  /// <summary>
  /// The declarations run in text order (0, 1, 10, 11 and so on); only the numeric suffix ties a
  /// delegate type to its slot.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_11();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_20();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_21();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_28();
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_3();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_5();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_7();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithSameCoordinateSpace_9(IntPtr vd);
}

}
