/*
 * Wraps a native relationship entity between a planned and a realized individual part version, so
 * managed code can create, cast, query and edit it through the DOMAINMODEL_GlobalsPINVOKE entry
 * points. Each public call passes the stored native handle to an entry point, wraps any returned
 * pointer in a managed object, then rethrows any exception the native side left pending. When a
 * managed subclass is built with the parameterless constructor, reflection finds which virtual
 * methods the subclass overrides. Only for those methods are delegates registered, so native
 * virtual calls come back into the managed overrides. Dispose releases the native object only when
 * this wrapper owns it, and the handle is zeroed afterwards.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two handles to the same native object: the upcast one kept by the base class and this
/// class's own swigCPtr. Members declared here use swigCPtr, and members inherited from the base
/// use the upcast handle.
/// </summary>
public class Domainmodel_ProductPlannedToRealized : Domainmodel_IndividualPartVersionRelationship {
  /// <summary>
  /// Handle to the native object, typed for this class's entry points. Dispose sets it to
  /// IntPtr.Zero, and the native delete runs only while it is non-zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There are 29 delegate fields, numbered 0 to 28, and each matches the delegate type and
  /// swigMethodTypes array with the same number. A field is assigned only when the runtime subclass
  /// overrides the matching method, and otherwise it stays null. Keeping each delegate in a field
  /// keeps it reachable for as long as this wrapper is, while native code may still call through
  /// it.
  /// </summary>
  private SwigDelegateDomainmodel_ProductPlannedToRealized_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProductPlannedToRealized_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the native upcast, and
  /// this class keeps the pointer it was given. cMemoryOwn decides whether Dispose deletes the
  /// native object. Directors are not connected here, so a wrapper built this way does not route
  /// native virtual calls to managed overrides.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProductPlannedToRealized(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProductPlannedToRealized obj) {
    // A null wrapper maps to a zero handle, so a native call can receive "no object" without a
    // null check at each call site.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that two calls to Dispose cannot both see a non-zero handle and delete
  /// the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A repeated or re-entrant Dispose
        // therefore finds nothing left to free, even if the delete call raises an error.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductPlannedToRealized(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the native object, so the
        // wrapper can no longer reach a native object it must treat as gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base always gets its own Dispose, even when this level had no handle left, so the base
      // can release the upcast handle it keeps.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_desc(), false, true);
    // Every native call in this class is followed by this check. The native side records an
    // exception instead of unwinding across the boundary, and here it is raised as a managed
    // exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the virtual class query. When the runtime type overrides isA itself, the explicit
  /// entry point is called, which runs this class's native implementation directly. That way a base
  /// call from the override does not go through the director back into the override and recurse
  /// without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_isASwigExplicitDomainmodel_ProductPlannedToRealized(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA. The protocol class is passed as its native handle, and a null
  /// protocolClass becomes a zero handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_queryXSwigExplicitDomainmodel_ProductPlannedToRealized(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition's handle to the native side for this entity type. Nothing is
  /// returned, so only a pending native exception reports failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. A null model reaches the
  /// native call as a zero handle.
  /// </summary>
  public static Domainmodel_ProductPlannedToRealized createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ProductPlannedToRealized ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductPlannedToRealized>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast any runtime object to this type, then wraps the result. What the
  /// native cast yields for an incompatible or null object is decided on the native side.
  /// </summary>
  public static Domainmodel_ProductPlannedToRealized cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ProductPlannedToRealized ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductPlannedToRealized>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id of the relating end of the relationship. The returned pointer is wrapped
  /// with false as the ownership flag.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    // Passing false follows this file's constructor convention, in which the second argument is
    // the ownership flag.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a new relating object id. The id travels as its native handle, and a null id becomes a
  /// zero handle.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the object id of the related end, wrapped the same way as getRelating.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a new related object id, with the same null handling as setRelating.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, so Dispose will delete it.
  /// </summary>
  public Domainmodel_ProductPlannedToRealized() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductPlannedToRealized(), true) {
    // The pending-exception check runs before the directors connect, so a failed native
    // construction is reported before swigCPtr is used to register callbacks.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for the virtual methods the runtime subclass overrides. For a plain
    // instance of this class, none are registered.
    SwigDirectorConnect();
    // Passes the new instance to the shared DelegateHolder after its delegate fields have been
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ProductPlannedToRealized>( this );
            
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager curMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTransaction = curMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Overrides the instance-type query with the same explicit-or-virtual dispatch as isA, using
  /// swigMethodTypes16 to find the parameterless overload.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_getInstanceTypeSwigExplicitDomainmodel_ProductPlannedToRealized(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class name for a raw pointer. It is static, so it works on a pointer that
  /// has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance that belongs to no model, in contrast to the overload that takes
  /// a model, and wraps it.
  /// </summary>
  public static Domainmodel_ProductPlannedToRealized createObject() {
    Domainmodel_ProductPlannedToRealized ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductPlannedToRealized>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each director slot in order and then connects all 29 delegates in one native call.
  /// Overloaded names such as isInstanceOf, isKindOf, testAttr and putAttr each take two slots,
  /// told apart only by their parameter type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductPlannedToRealized_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductPlannedToRealized_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductPlannedToRealized_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductPlannedToRealized_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductPlannedToRealized_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductPlannedToRealized_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductPlannedToRealized_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductPlannedToRealized_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductPlannedToRealized_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductPlannedToRealized_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductPlannedToRealized_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductPlannedToRealized_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductPlannedToRealized_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductPlannedToRealized_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductPlannedToRealized_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductPlannedToRealized_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductPlannedToRealized_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductPlannedToRealized_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductPlannedToRealized_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductPlannedToRealized_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductPlannedToRealized_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductPlannedToRealized_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductPlannedToRealized_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductPlannedToRealized_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductPlannedToRealized_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductPlannedToRealized_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductPlannedToRealized_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductPlannedToRealized_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductPlannedToRealized_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null delegates are passed along with the others, and their order must match the numbering of
    // the delegate types and type arrays.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductPlannedToRealized_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with this exact name and these exact parameter types on the runtime
  /// type, searching public and non-public members. It returns true only when the method is
  /// declared in a subclass. For example, for a plain Domainmodel_ProductPlannedToRealized the
  /// declaring type is the class itself, IsSubclassOf is false for the same type, and so the result
  /// is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The exact parameter types are what make overloads distinct. isKindOf with string matches
    // only the string overload, even when a subclass overrides only the entity overload.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductPlannedToRealized));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. The raw protocol pointer is wrapped, the virtual queryX runs (which
  /// dispatches to the override), and the result is returned as a raw handle. A null result becomes
  /// a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA. It returns the handle of the class the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Nothing is returned, so every managed exception is caught and reported
  /// to the native side instead of crossing the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The two specific input errors and OdError are each caught before the general
      // System.Exception, so they keep their error type when passed to the native side.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception reaches the native side only as its text from ToString.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Callback for isPersistent. It returns the override's bool directly and has no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for id. The work runs inside a Func so the same catch-and-report blocks can wrap a
  /// method that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return tmp.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrowing after the report gives each catch path an exit, as the compiler requires in a
        // lambda that must return an IntPtr.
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
    }).Invoke();
  }

  /// <summary>
  /// Callback for setGsNode. It wraps the cache pointer, calls the override, and reports any
  /// exception to the native side.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Callback for gsNode. It returns the handle of the cache object that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw. It wraps the viewport-draw pointer and reports exceptions the
  /// same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Callback for subViewportDrawLogicalFlags. It wraps the viewport-draw pointer and returns the
  /// override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Callback for subRegenSupportFlags. It returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for owningModel. It returns the handle of the model the override reports, and a null
  /// model becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload of isInstanceOf. The entity name arrives as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the entity overload of isInstanceOf. It wraps the entity-definition pointer
  /// first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Callback for the entity overload of isKindOf. It wraps the entity-definition pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for getInstanceType. It returns the handle of the entity definition the override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. Like id, it wraps the work in a Func so exceptions can be reported and
  /// the lambda still returns an IntPtr on its success path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return tmp.Handle;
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
    }).Invoke();
  }

  /// <summary>
  /// Callback for the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the attribute overload of testAttr. Its first GetRXObject argument is true,
  /// unlike most callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It takes no arguments and reports any exception to the
  /// native side.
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

  /// <summary>
  /// Callback for resetInverseCounterParts. It uses the same catch-and-report pattern.
  /// </summary>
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
  /// Callback for the string overload of putAttr. The value pointer is wrapped with false as the
  /// ownership flag, so the wrapper is created as not owning the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the explicit-attribute overload of putAttr. The attribute is wrapped with true as
  /// the first GetRXObject argument, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr. It uses the same catch-and-report pattern as the other void callbacks.
  /// </summary>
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
  /// Callback for comparedToLateImpl. It wraps the other instance and casts the enum result to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. It wraps the other instance and reports any exception to the
  /// native side.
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

  /// <summary>
  /// Callback for copyFromEarlyImpl. It returns the override's bool and has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It uses the same Func pattern as id and getAttr and
  /// returns the collection's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmp.Handle;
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
    }).Invoke();
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick the exact overload. Each
  /// array's number matches the director slot and delegate type with the same number.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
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
  /// <summary>
  /// Slots 12 and 13, like 14 and 15, share a method name, and these arrays are what tell the
  /// string and entity overloads apart.
  /// </summary>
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
  /// <summary>
  /// putAttr overloads need both parameter types listed, so that a subclass overriding only one of
  /// them is detected correctly.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Native-facing signatures for the director callbacks. Managed objects cross as IntPtr handles,
  /// and names and attribute names cross as strings.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_1();
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductPlannedToRealized_3();
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_5();
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_7();
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductPlannedToRealized_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductPlannedToRealized_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_11();
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_20();
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_21();
  /// <summary>
  /// The two putAttr signatures differ only in the first parameter, a string name in one and an
  /// attribute pointer in the other.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductPlannedToRealized_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductPlannedToRealized_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductPlannedToRealized_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProductPlannedToRealized_28();
}

}
