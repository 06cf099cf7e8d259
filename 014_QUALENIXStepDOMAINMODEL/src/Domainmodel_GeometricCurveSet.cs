/*
 * Wraps a native geometric curve set entity for .NET: each instance holds a handle to a native
 * object, forwards calls through DOMAINMODEL_GlobalsPINVOKE, and rethrows any error that native
 * code left pending after a call. A managed subclass can override virtual members. When the
 * parameterless constructor runs, reflection finds which of 29 members the subclass overrides,
 * builds a callback delegate for each one, and hands them all to the native object so native code
 * can call back into those overrides. Each callback wraps native pointers as managed objects,
 * calls the managed member, and turns managed exceptions into native errors. The constructor flag
 * decides whether this wrapper owns the native object, and Dispose releases it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_GeometricCurveSet :
  Domainmodel_GeometricSet {
  /// <summary>
  /// cPtr points at the native curve set. The base constructor gets the pointer returned by the
  /// upcast call, so the base and this class each hold a pointer typed for their own level. When
  /// cMemoryOwn is true, Dispose here deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricCurveSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // This is stored after the base constructor has run, so Dispose and every call in this class
    // use the pointer that was not upcast.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a handle holding IntPtr.Zero, so callers can pass null through to
  /// native code without their own check. Otherwise the stored handle is returned as is, with no
  /// change of ownership.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricCurveSet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }   protected override void Dispose(bool disposing) {   lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {        if(swigCMemOwn) {
          // The flag is cleared before the delete, so once a delete has started no later Dispose
          // call can delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricCurveSet(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
        // does not own it also stops pointing at it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base level is released only after this level is finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, and shared by all instances. It returns the native class descriptor for this entity
  /// type, and new hides the base version so that a call through this type gets this type's
  /// descriptor.
  /// </summary>
  new public static OdRxClass desc() {
    // Every native call in this class is followed by this check. Native code records an error
    // instead of throwing across the boundary, and Retrieve rethrows it here as a managed
    // exception before the result is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry is called, which runs this
  /// class's native implementation directly. Calling the ordinary entry in that case would dispatch
  /// through the callback back into the override and recurse. With no override, the ordinary
  /// virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_isASwigExplicitDomainmodel_GeometricCurveSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Picks a native entry the same way isA does, using the parameter list in swigMethodTypes0 to
  /// find the override.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_queryXSwigExplicitDomainmodel_GeometricCurveSet(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Static. It passes the entity definition to native initialisation for this entity type and
  /// returns nothing, so the only way a failure shows up is the pending-exception check.
  /// </summary>
  new public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_initEntity(OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model and wraps it. It differs from the
  /// parameterless overload only in passing the model to native code.
  /// </summary>
  new public static Domainmodel_GeometricCurveSet createObject(OdDAI_Model model) {
    Domainmodel_GeometricCurveSet ret = Helpers.GetRXObject<Domainmodel_GeometricCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Converts a general object handle to this type through the native cast entry, then wraps
  /// whatever pointer that entry returns.
  /// </summary>
  public static Domainmodel_GeometricCurveSet cast(OdRxObject pObj) {
    Domainmodel_GeometricCurveSet ret = Helpers.GetRXObject<Domainmodel_GeometricCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_cast(OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Fills the caller's array through its raw handle instead of returning a new array, so the array
  /// must still be alive when this is called.
  /// </summary>
  public void getElements(OdArray_OdDAI_Select_OdObjectsAllocator Elements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_getElements(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Elements).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set returned for this curve set, passing false as the wrapper's flag.
  /// </summary>
  public OdDAI_SetOfSelect elements() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_elements(swigCPtr), false);    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects the callbacks. Order matters here. The
  /// pending-exception check comes first, so no callbacks are connected to a failed object.
  /// SwigDirectorConnect must run after the chained constructor has set swigCPtr, because it passes
  /// that handle to native code.
  /// </summary>
  public Domainmodel_GeometricCurveSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricCurveSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction mem = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Picks a native entry the same way isA does, using swigMethodTypes16. It returns the entity
  /// definition that describes this instance's type.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_getInstanceTypeSwigExplicitDomainmodel_GeometricCurveSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Static and protected. It asks native code for the class name of the object at ptr, which may
  /// be a more derived native type than this wrapper.
  /// </summary>
  new protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The parameterless overload. It creates a native instance through a separate native entry, with
  /// no model argument.
  /// </summary>
  new public static Domainmodel_GeometricCurveSet createObject() {
    Domainmodel_GeometricCurveSet ret = Helpers.GetRXObject<Domainmodel_GeometricCurveSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Handle to the native object, typed for this class; it is zero after Dispose. HandleRef also
  /// keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Each delegate stays referenced from a field for the life of this wrapper, because native code
  /// keeps only a function pointer to it. If the delegate were only a local, the garbage collector
  /// could reclaim it and a later callback would jump into freed memory. A field stays null when
  /// the matching member is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricCurveSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricCurveSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricCurveSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricCurveSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricCurveSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricCurveSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricCurveSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricCurveSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricCurveSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricCurveSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricCurveSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricCurveSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricCurveSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricCurveSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricCurveSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricCurveSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricCurveSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricCurveSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricCurveSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricCurveSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricCurveSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricCurveSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricCurveSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricCurveSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricCurveSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricCurveSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricCurveSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricCurveSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricCurveSet_28 swigDelegate28;
  /// <summary>
  /// Goes through the 29 overridable members in fixed index order, 0 to 28, and creates a callback
  /// delegate only when the runtime type overrides that member. A plain
  /// Domainmodel_GeometricCurveSet therefore connects only null slots, while a subclass that
  /// overrides only isA fills swigDelegate1 and nothing else. It is called once, from the
  /// parameterless constructor.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricCurveSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricCurveSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricCurveSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricCurveSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricCurveSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricCurveSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricCurveSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricCurveSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricCurveSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricCurveSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricCurveSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricCurveSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Separate type arrays,
    // such as string versus OdDAI_Entity, let reflection detect an override of each overload on
    // its own, and each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricCurveSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricCurveSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricCurveSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricCurveSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricCurveSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricCurveSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricCurveSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricCurveSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricCurveSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricCurveSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricCurveSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricCurveSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricCurveSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricCurveSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricCurveSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricCurveSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricCurveSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to native code in one call, in index order. That order must match the
    // native connect entry, so adding or removing a member means changing the delegate types, the
    // type arrays, the fields and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricCurveSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly the given parameter types, public or not,
  /// instance members only. A member counts as overridden only when its declaring class is a strict
  /// subclass of this one. On a subclass that overrides isA, DeclaringType is that subclass and the
  /// result is true. On a plain instance, DeclaringType is this class or a base class and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricCurveSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these callbacks. The raw pointer is wrapped as a managed object, the virtual
  /// member runs and so reaches the subclass override, and the result goes back as a raw handle.
  /// Exceptions thrown by queryX are not caught in this method.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch everything the override throws and hand it to native code.
  /// OdError and the two listed kinds go through throw_native_OdError, and any other exception is
  /// passed on as its ToString text. The specific kinds come first because C# uses the first catch
  /// that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is sent to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value and can fail run the call inside a lambda. Each catch reports
  /// the error to native code and then rethrows. The rethrow gives every path of the lambda a
  /// return or a throw, as C# requires, and is reached only if the report call returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    var class_return_value = new System.Func<System.IntPtr>(() => { try { return OdDbStub.getCPtr(id()).Handle; } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } })();
 return class_return_value; 
  }

  /// <summary>
  /// Uses the same catch pattern as copyFrom, and wraps the native cache pointer before the
  /// override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike setGsNode, this callback does not catch exceptions from gsNode.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw context for the override, and sends errors back through the
  /// shared catch pattern.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's flags are passed back unchanged as an unsigned value, the same as in
  /// subRegenSupportFlags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name straight through; the delegate signature marshals the
  /// string, with no wrapper object.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity overload wraps the native definition pointer first. Its delegate is separate from
  /// the string overload's, because the two are looked up by different parameter types.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override produces. This is the callback
  /// counterpart of getInstanceType above.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as id. The attribute value goes back to native code as the handle
  /// of the OdRxValue wrapper the override returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    var class_return_value = new System.Func<System.IntPtr>(() => { try { return OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } })();
 return class_return_value; 
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the string overload, this wraps the attribute pointer with true as the second
  /// GetRXObject argument, the same as the explicit-attribute putAttr callback does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments. Errors go through the shared catch pattern, as in
  /// resetInverseCounterParts.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as its flag. The bool
  /// result goes straight back to native code, and exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Uses the shared catch pattern; the attribute name comes in as a marshalled string.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The other instance arrives as a raw pointer and is wrapped first. The comparison result, an
  /// enum, goes back as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same catch pattern as copyFrom, with an application instance as the source.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, without catching exceptions, unlike the
  /// late-implementation copy above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda pattern as id and getAttr, and returns the handle of the key collection
  /// the override produced.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    var class_return_value = new System.Func<System.IntPtr>(() => { try { return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } })();
 return class_return_value; 
  }

  /// <summary>
  /// These delegate signatures match the native callback slots one for one. Object arguments and
  /// results travel as IntPtr, enums as int, flags as uint and names as string. Index N here lines
  /// up with swigDelegateN, swigMethodTypesN and the Nth delegate argument of director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_1();
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricCurveSet_3();
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_5();
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_7();
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricCurveSet_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricCurveSet_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_11();
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_20();
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_21();
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricCurveSet_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricCurveSet_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricCurveSet_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricCurveSet_28();

  /// <summary>
  /// The parameter types of the managed member each delegate stands for, used by
  /// SwigDerivedClassHasMethod for exact overload lookup. An empty array matches a member with no
  /// parameters. The arrays are static, so one set serves every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type, so the string/OdRxValue
  /// array and the OdDAI_ExplicitAttribute/OdRxValue array each pick out exactly one overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
