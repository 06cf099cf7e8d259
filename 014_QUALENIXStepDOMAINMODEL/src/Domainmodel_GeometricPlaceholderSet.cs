/*
 * Wraps a native geometric placeholder-set entity so managed code can create, cast, query and edit
 * it, and so managed subclasses can override its native virtual methods. Each public method passes
 * the native pointer held in swigCPtr to an entry point in DOMAINMODEL_GlobalsPINVOKE and then
 * rethrows any exception the native side left pending. The parameterless constructor builds a
 * native object and then calls SwigDirectorConnect. That method uses reflection to find which
 * virtual methods a subclass overrides, and registers a delegate for each one with the native
 * object. Native code then calls back through the private SwigDirectorMethod callbacks, which
 * convert raw pointers into wrapper objects and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps its own pointer to the same
/// native object for calls that need this exact type.
/// </summary>
public class Domainmodel_GeometricPlaceholderSet : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer to the native object, held with this wrapper as its owner. Dispose sets it to
  /// IntPtr.Zero, and getCPtr hands it to other wrappers so they can pass this object to native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields stay null unless a subclass overrides the matching method. Holding them in
  /// instance fields keeps each delegate reachable from this wrapper while the native side may
  /// still call it.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricPlaceholderSet_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// entry point, and cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not connect director callbacks, so overrides on wrappers built this way are
  /// not called from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricPlaceholderSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as passed in, not the upcast one, because the entry points of this class
    // expect a pointer of this type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so native calls such as initEntity or cast receive
  /// a null pointer instead of a NullReferenceException being thrown.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricPlaceholderSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads disposing at once cannot both reach the native delete. A
  /// second call finds Handle already zero and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The native delete runs only when this wrapper owns the object. A wrapper built with
          // cMemoryOwn false just forgets its pointer.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a later Dispose on this wrapper
            // or on its base cannot issue a second delete for the same pointer.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricPlaceholderSet(swigCPtr);
          }
          // The handle is set to zero whether or not a delete happened, so later calls see a dead
          // wrapper and the check above is skipped.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs inside the same lock, so the base class releases its own share of the state before
        // another thread can enter.
        base.Dispose(disposing);
      }
}

  /// <summary>
  /// Gets the class descriptor for this entity type from native code. No instance is needed, so it
  /// can be called before any object exists.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_desc(), false, true);
    // Native entry points record failures in a pending slot and do not throw across the boundary.
    // Each call is followed by this check, which turns the recorded failure into a managed
    // exception at the point of the call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Uses the explicit entry point when a subclass overrides isA. A base.isA() call from that
  /// override then reaches the native implementation instead of coming back through the director
  /// into the override again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_isASwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// protocolClass may be null; getCPtr then passes a null pointer. The result is wrapped through
  /// GetRXObject with the same flags as isA, so the two read their results in the same way.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_queryXSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Static, and acts on the supplied entity definition instead of on an instance. A null entity
  /// reaches native code as a null pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. Unlike desc and isA, it passes true as the
  /// second flag to GetRXObject, as cast and the parameterless createObject also do.
  /// </summary>
  public static Domainmodel_GeometricPlaceholderSet createObject(OdDAI_Model model) {
    Domainmodel_GeometricPlaceholderSet tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricPlaceholderSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast entry point. A null pObj
  /// reaches native code as a zero pointer, and the result is wrapped with the same flags as
  /// createObject.
  /// </summary>
  public static Domainmodel_GeometricPlaceholderSet cast(OdRxObject pObj) {
    Domainmodel_GeometricPlaceholderSet tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricPlaceholderSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Fills the array that the caller supplies. Only the raw Handle is passed, so the caller must
  /// keep Elements alive, and not disposed, until the call returns.
  /// </summary>
  public void getElements(OdArray_OdDAI_Select_OdObjectsAllocator Elements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getElements(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Elements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a set wrapper over native storage and passes false as the second constructor argument,
  /// the same position this class's own constructor uses for memory ownership. This method makes no
  /// pending-exception check after its native call.
  /// </summary>
  public OdDAI_SetOfSelect elements() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_elements(swigCPtr), false);
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, then connects the director callbacks.
  /// The pending check must come before SwigDirectorConnect, because connecting after a failed
  /// native construction would register callbacks on an object that was never built.
  /// </summary>
  public Domainmodel_GeometricPlaceholderSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricPlaceholderSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reflection in SwigDirectorConnect uses GetType(), which already reports the subclass inside
    // this constructor, so overrides are detected even though the subclass constructor body has
    // not run yet.
    SwigDirectorConnect();
    // Passes the fully connected wrapper to DelegateHolder once all delegate fields are set.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The return value is discarded; only the call itself takes place here.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native result is wrapped in a new OdRxValue with false as its second argument. As in isA,
  /// a subclass override routes through the explicit entry point to avoid calling itself again.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue tmp = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getAttrSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getInstanceTypeSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Returns the native success flag unchanged. val may be null and then reaches native code as a
  /// zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool tmp = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_putAttrSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override bool testAttr(string explicitAttrName) {
    bool tmp = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_testAttrSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Has no return value, so both branches are plain statements. The pending check still runs
  /// afterwards, so a native failure surfaces here.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_unsetAttrSwigExplicitDomainmodel_GeometricPlaceholderSet(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and takes a raw pointer instead of a wrapper, so it can be called before
  /// a wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string tmp = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Parameterless overload of createObject that uses a different native entry point and is not
  /// tied to any model. Its result is wrapped with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_GeometricPlaceholderSet createObject() {
    Domainmodel_GeometricPlaceholderSet tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricPlaceholderSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Decides, for each of the 29 director slots, whether the running type overrides that method,
  /// and creates a delegate only for the overridden ones. For example, a subclass that overrides
  /// only getAttr(string) leaves every field null except swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) let reflection check each overload on its own; isKindOf, testAttr and putAttr
    // use the same split below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricPlaceholderSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 delegates, null or not, in slot order 0 to 28. This order must match the
    // parameter order of the native connect function, and the delegates must stay in the instance
    // fields above after this call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports true only when the most-derived method with this exact parameter list is declared in a
  /// subclass. For a plain instance, DeclaringType is this class or one of its bases, and a type is
  /// not a subclass of itself, so the result is false. For a subclass MySet that overrides
  /// getAttr(string), DeclaringType is MySet, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public, NonPublic and Instance are all searched, so protected virtual overrides are found
    // too. The exact parameter type array picks one overload among several with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricPlaceholderSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it needs queryX. The protocol class pointer is wrapped with both
  /// flags false, and the result goes back as a raw handle, which is zero when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks whose target returns void catch managed exceptions here and report them through
  /// DOMAINMODEL_Globals, so no managed exception unwinds through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is cast to int because the delegate signature for slot 3 returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a pointer wrap their body in an immediately invoked Func&lt;IntPtr&gt;.
  /// Every catch then reports the error to native code and ends with a throw, so the lambda has no
  /// path that ends without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (IntPtr)(
    new Func<IntPtr>(() => { try {
        // A null id() result becomes a zero handle through getCPtr, so native code receives a null
        // pointer instead of a managed exception.
        HandleRef retval = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return retval.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrows after the native report, so the lambda exits on this path by throwing.
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
    ))();

  }

  /// <summary>
  /// Wraps the incoming cache pointer with both GetRXObject flags false before passing it to the
  /// drawable's setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native drawing calls this with a viewport-draw pointer, which is wrapped with both flags false
  /// before the managed subViewportDraw runs.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This callback and the one below have no try block, so an exception from either override is not
  /// converted here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model as a raw handle; a null model comes back as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The native entity definition pointer is wrapped with both flags false before the type test
  /// runs. The string overload above passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-catch wrapping as the id callback, since it also returns a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (IntPtr)(
    new Func<IntPtr>(() => { try {
        // The value comes from the managed getAttr and its handle is passed back. The OdRxValue
        // built here holds the memory the returned handle points to.
        HandleRef retval = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr((string)(attrName)));
        return retval.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
    ))();

  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other pointer-to-wrapper conversions in this class, this one passes true as the
  /// second GetRXObject flag. putAttr__SWIG_1 below does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Native code calls it only to run the managed
  /// implementation, with exceptions converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped in a new OdRxValue with false as its second argument before the
  /// managed putAttr receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Matches the putAttr overload that takes an explicit attribute object, the one
  /// swigMethodTypes23 describes, instead of an attribute name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int because the slot 25 delegate returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly and has no try block, unlike copyFromLateImpl above, which
  /// returns nothing and catches.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection as a raw handle; a null collection gives a zero pointer. Errors are
  /// reported to native code and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (IntPtr)(
    new Func<IntPtr>(() => { try {
        HandleRef retval = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return retval.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
    ))();

  }

  /// <summary>
  /// The index of each array matches the delegate field and slot with the same number. Each array
  /// holds the exact parameter types of the overridable method, and SwigDerivedClassHasMethod uses
  /// it to choose the overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {};
  /// <summary>
  /// Slots 12 to 15 come in pairs that differ only in parameter type (string or OdDAI_Entity), so
  /// each isInstanceOf and isKindOf overload is detected separately.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {};
  /// <summary>
  /// Names the full OdRxValue type so the array matches the putAttr signature in
  /// SwigDerivedClassHasMethod.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {};

  /// <summary>
  /// The delegate types are listed in text order of their numbers (0, 1, 10, 11, …), not numeric
  /// order; only the number links each type to its field and parameter array. Wrapper objects cross
  /// as IntPtr and strings as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_1();
  /// <summary>
  /// Slots 9 and 10 return uint because the drawable flag methods return uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_GeometricPlaceholderSet_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_11();
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_20();
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_21();
  /// <summary>
  /// Both putAttr slots take the value as a raw pointer, which the callback wraps in an OdRxValue
  /// before calling the managed method.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricPlaceholderSet_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_28();
  public delegate int SwigDelegateDomainmodel_GeometricPlaceholderSet_3();
  public delegate bool SwigDelegateDomainmodel_GeometricPlaceholderSet_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_5();
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricPlaceholderSet_7();
  public delegate void SwigDelegateDomainmodel_GeometricPlaceholderSet_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricPlaceholderSet_9(IntPtr vd);

}

}
