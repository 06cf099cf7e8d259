/*
 * Wraps a native geometric-intersection entity object in a managed class, and for managed
 * subclasses routes native virtual calls back into their overrides. Each instance holds a native
 * pointer in swigCPtr. Each public method passes that pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry point, wraps any returned pointer through Helpers.GetRXObject, and then rethrows any
 * exception the native call left pending. The parameterless constructor creates a native object
 * and calls SwigDirectorConnect. That method uses reflection to find which of 29 virtual methods a
 * subclass overrides and passes matching delegates to the native object.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

	using global::System;
	using global::System.Runtime.InteropServices;

	public class Domainmodel_GeometricIntersection : QUALENIX.Step.DOMAINMODEL.Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Raw native pointer for this object, kept apart from the base class's pointer because the base
  /// receives the upcast address. getCPtr hands it to native calls, and Dispose zeroes it once the
  /// object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slot 0 of 29. Each slot stays null unless SwigDirectorConnect finds an override for
  /// the matching method. Holding the delegate in a field keeps it reachable for as long as this
  /// object lives, which matters because a delegate marshaled to native code as a function pointer
  /// must stay alive while native code may call it.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricIntersection_0 swigDelegate0 ;
  private SwigDelegateDomainmodel_GeometricIntersection_1 swigDelegate1 ;
  private SwigDelegateDomainmodel_GeometricIntersection_2 swigDelegate2 ;
  private SwigDelegateDomainmodel_GeometricIntersection_3 swigDelegate3 ;
  private SwigDelegateDomainmodel_GeometricIntersection_4 swigDelegate4 ;
  private SwigDelegateDomainmodel_GeometricIntersection_5 swigDelegate5 ;
  private SwigDelegateDomainmodel_GeometricIntersection_6 swigDelegate6 ;
  private SwigDelegateDomainmodel_GeometricIntersection_7 swigDelegate7 ;
  private SwigDelegateDomainmodel_GeometricIntersection_8 swigDelegate8 ;
  private SwigDelegateDomainmodel_GeometricIntersection_9 swigDelegate9 ;
  private SwigDelegateDomainmodel_GeometricIntersection_10 swigDelegate10 ;
  private SwigDelegateDomainmodel_GeometricIntersection_11 swigDelegate11 ;
  private SwigDelegateDomainmodel_GeometricIntersection_12 swigDelegate12 ;
  private SwigDelegateDomainmodel_GeometricIntersection_13 swigDelegate13 ;
  private SwigDelegateDomainmodel_GeometricIntersection_14 swigDelegate14 ;
  private SwigDelegateDomainmodel_GeometricIntersection_15 swigDelegate15 ;
  private SwigDelegateDomainmodel_GeometricIntersection_16 swigDelegate16 ;
  private SwigDelegateDomainmodel_GeometricIntersection_17 swigDelegate17 ;
  private SwigDelegateDomainmodel_GeometricIntersection_18 swigDelegate18 ;
  private SwigDelegateDomainmodel_GeometricIntersection_19 swigDelegate19 ;
  private SwigDelegateDomainmodel_GeometricIntersection_20 swigDelegate20 ;
  private SwigDelegateDomainmodel_GeometricIntersection_21 swigDelegate21 ;
  private SwigDelegateDomainmodel_GeometricIntersection_22 swigDelegate22 ;
  private SwigDelegateDomainmodel_GeometricIntersection_23 swigDelegate23 ;
  private SwigDelegateDomainmodel_GeometricIntersection_24 swigDelegate24 ;
  private SwigDelegateDomainmodel_GeometricIntersection_25 swigDelegate25 ;
  private SwigDelegateDomainmodel_GeometricIntersection_26 swigDelegate26 ;
  private SwigDelegateDomainmodel_GeometricIntersection_27 swigDelegate27 ;
  private SwigDelegateDomainmodel_GeometricIntersection_28 swigDelegate28 ;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the address converted by the
  /// Upcast entry point, while swigCPtr keeps the address as given. cMemoryOwn is passed on to the
  /// base, and Dispose deletes the native object only while swigCMemOwn is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricIntersection(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper maps to a zero handle rather than
  /// throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricIntersection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock on this serialises concurrent calls, and
  /// after the first pass swigCPtr is zero, so later calls go straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later path through this
          // method can delete the same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricIntersection(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // handing out the address after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and on every call, so the base class releases its own state for the
      // upcast pointer even when this wrapper never owned anything.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the runtime class descriptor for this type. The new modifier hides the base class's
  /// static desc, so which one runs depends on the compile-time type the call is written against.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_desc(),false, true);
    // If the native call left an exception pending, it is retrieved and thrown here, after the
    // call has returned. The same check follows most native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this calls the explicit entry point for this class's
  /// own native implementation; otherwise it calls the ordinary virtual entry point. If an override
  /// called base.isA() through the virtual entry, the native side would dispatch back through the
  /// director delegate into the override and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_isASwigExplicitDomainmodel_GeometricIntersection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_isA(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same override test as isA to queryX with one OdRxClass parameter
  /// (swigMethodTypes0). A null protocolClass reaches native code as a zero handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_queryXSwigExplicitDomainmodel_GeometricIntersection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition's handle to the native initialisation for this type. It is static
  /// and marked new, so it hides the base version rather than overriding it.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Unlike desc and isA, it wraps the result
  /// with true as the second GetRXObject argument, the same value cast uses.
  /// </summary>
  public static new Domainmodel_GeometricIntersection createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricIntersection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricIntersection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to view pObj as this type and wraps the returned pointer. What happens
  /// for an object of another type is decided by the native cast.
  /// </summary>
  public static new Domainmodel_GeometricIntersection cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricIntersection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricIntersection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any result travels through DerivedFrom. Only its raw handle is passed, so
  /// the caller must supply a collection whose native handle stays valid for the call.
  /// </summary>
  public void getDerivedFrom(QUALENIX.Sdai.sdai.OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_getDerivedFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new set object, passing false as the constructor's
  /// second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId derivedFrom() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a native object this wrapper owns, then does four steps in order: surfaces any
  /// construction error, connects the director delegates, registers this object with
  /// DelegateHolder, and asks the memory manager for the current transaction.
  /// </summary>
  public Domainmodel_GeometricIntersection() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricIntersection(), true) {
    // Checked before any delegate is connected, so a failed native construction throws without
    // connecting anything.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that pointer to native code together with the delegates.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when this instance
    // is registered under its own type.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometricIntersection>(this);
    // The returned transaction is discarded; only the call itself is made here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Same override dispatch as isA, returning the entity definition that describes this instance's
  /// type.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_getInstanceTypeSwigExplicitDomainmodel_GeometricIntersection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_getInstanceType(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Asks native code for the class name of the object at an arbitrary raw pointer, without needing
  /// a wrapper. It is protected and static, and hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates a native instance without a model, through the second
  /// native createObject entry point.
  /// </summary>
  public static new Domainmodel_GeometricIntersection createObject() {
    Domainmodel_GeometricIntersection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricIntersection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_createObject__SWIG_1(),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a managed subclass overrides. For a plain
  /// Domainmodel_GeometricIntersection, no method found can be declared in a subclass, so the slots
  /// stay null and native code receives null for each. Slot numbers match the swigMethodTypes
  /// arrays and delegate types with the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricIntersection_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricIntersection_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricIntersection_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricIntersection_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricIntersection_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricIntersection_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricIntersection_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricIntersection_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricIntersection_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricIntersection_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricIntersection_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricIntersection_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). isKindOf, testAttr and putAttr are split the same way into
    // separate slots.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricIntersection_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricIntersection_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricIntersection_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricIntersection_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricIntersection_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricIntersection_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricIntersection_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricIntersection_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricIntersection_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricIntersection_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricIntersection_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricIntersection_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricIntersection_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricIntersection_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricIntersection_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricIntersection_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricIntersection_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes the pointer and all 29 slots to native code in index order, 0 to 28, null slots
    // included.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricIntersection_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// True only when the method matching the exact name and parameter types is declared in a class
  /// derived from this one. A method declared here or in a base class gives false, because
  /// IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with an exact parameter-type match, so an
    // override with the same signature reports the subclass as its declaring type. For example,
    // "putAttr" with swigMethodTypes22 (string, OdRxValue) does not match the overload taking
    // OdDAI_ExplicitAttribute.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricIntersection));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when queryX is overridden. The raw argument becomes a wrapper, the
  /// override runs, and the returned object's handle goes back, or a zero handle if the override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the override's descriptor, or zero if it returns null. Exceptions are
  /// not caught here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This void callback catches every exception and passes it to DOMAINMODEL_Globals instead of
  /// letting it leave the delegate. The three Od exception types are caught before the general
  /// catch, so they take the throw_native_OdError path.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other exception is passed on only as its ToString text, so its managed type is not
      // carried along.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is cast to int to fit the native return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return (bool)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent());
  }

  /// <summary>
  /// Unlike the void callbacks, this one reports the exception and then rethrows it, because a
  /// value-returning path cannot end a catch without returning or throwing. The body is an
  /// immediately invoked Func so the whole try fits in one return expression.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })() ;
  }

  /// <summary>
  /// Same catch pattern as copyFrom. The cache pointer is wrapped as OdGsCache before setGsNode is
  /// called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache handle from gsNode, or zero if it returns null. There is no exception
  /// handling here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, then casts the returned flags to uint for native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false, false)));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags());
  }

  /// <summary>
  /// Returns the owning model's handle, or zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName));
  }

  /// <summary>
  /// Overload slot 13: the entity definition arrives as a raw pointer and is wrapped as
  /// OdDAI_Entity, whereas slot 12 receives the entity name directly as a string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false, false)));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false, false)));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same return-then-rethrow shape as id. Hands back the handle of the OdRxValue that getAttr
  /// returns for the attribute name.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })() ;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName));
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as GetRXObject's second
  /// argument, as is the explicit attribute in putAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (bool)(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true, false)));
  }

  /// <summary>
  /// Void callback with the same four catches, running the subclass's inverse-counterpart update.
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
    } catch (global::System.Exception e) {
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the value pointer in a new OdRxValue with false as its second argument. The override's
  /// bool result is returned unchanged, and exceptions are not caught.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's comparison result to native code as an int, without exception handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false)));
  }

  /// <summary>
  /// Same catch pattern as copyFrom, with the other instance wrapped as OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly; exceptions are not caught.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return (bool)(copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false)));
  }

  /// <summary>
  /// Same return-then-rethrow shape as id. Hands back the handle of the attribute key collection
  /// from the override, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })() ;
  }

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod. Each array's index is the delegate slot it
  /// tests, so editing one changes which overload is detected for that slot. They are static, so
  /// all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays select the parameterless overload, as here for isA.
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
  /// The string arrays at indices 12, 14, 17, 18 and 24 select the name-based overloads, each
  /// distinct from its entity or attribute sibling.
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
  /// Delegate signatures for the 29 slots, listed in text order of their numbers (0, 1, 10, 11,
  /// ...) rather than numeric order. Each matches the SwigDirectorMethod it wraps, with wrapper
  /// objects passed as IntPtr and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_1();
  public delegate uint SwigDelegateDomainmodel_GeometricIntersection_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_11();
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_20();
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_21();
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricIntersection_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_28();
  public delegate int SwigDelegateDomainmodel_GeometricIntersection_3();
  public delegate bool SwigDelegateDomainmodel_GeometricIntersection_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_5();
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricIntersection_7();
  public delegate void SwigDelegateDomainmodel_GeometricIntersection_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricIntersection_9(IntPtr vd);

}
}
