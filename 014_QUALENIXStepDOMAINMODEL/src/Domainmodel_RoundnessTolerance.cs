/*
 * Wraps a native roundness-tolerance object from the domain model for .NET code. Each wrapper
 * holds a HandleRef to its native instance and forwards calls through DOMAINMODEL_GlobalsPINVOKE,
 * throwing afterwards any native error left pending by the call. Static members create, cast and
 * describe native objects. Instance overrides pick a virtual or a non-virtual "explicit" native
 * call, depending on whether a managed subclass redefines the method. A subclass built with the
 * parameterless constructor gets a delegate for each of the 29 overridable methods it redefines,
 * so native code can call its overrides through the SwigDirectorMethod handlers; Dispose frees the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed face of one native object; instances either own that object, and delete it on Dispose,
/// or only point at one owned elsewhere, as decided by the cMemoryOwn flag.
/// </summary>
public class Domainmodel_RoundnessTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Pointer to the native object as this exact type; the base class is given the upcast pointer
  /// instead, so the two can hold different addresses for the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer: the base receives the pointer converted to the base type,
  /// while this class keeps the original. It does not run SwigDirectorConnect, so a wrapper made
  /// this way never has its managed overrides called back from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RoundnessTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the length of
    // each platform-invoke call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RoundnessTolerance obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer rather than
    // a managed error being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the wrapper so two threads disposing at once cannot both delete the native object.
  /// The ownership flag is cleared before the delete call, and the handle is zeroed afterwards. A
  /// second Dispose therefore skips the native delete but still reaches base.Dispose, which always
  /// runs last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RoundnessTolerance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. The
  /// pending-exception check after the call turns a native failure recorded during it into a
  /// managed exception; every native call in this file is followed by the same check.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isA is overridable from managed code, which raises the question of which native entry point to
  /// call.
  /// </summary>
  public override OdRxClass isA() {
    // If a subclass overrides isA, the explicit entry point runs the native implementation
    // directly. A subclass calling base.isA() therefore reaches native code instead of being
    // dispatched back into its own override. Without an override, the normal virtual native call
    // is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_isASwigExplicitDomainmodel_RoundnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA. The protocol class is passed by handle, so a null
  /// protocolClass arrives natively as a null pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_queryXSwigExplicitDomainmodel_RoundnessTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup call for an entity definition; it returns nothing, and a failure surfaces
  /// only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. A null model becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public static Domainmodel_RoundnessTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RoundnessTolerance ret = Helpers.GetRXObject<Domainmodel_RoundnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side downcast of any OdRxObject to this type. The result is wrapped with the same flags
  /// as createObject, unlike the describing calls above.
  /// </summary>
  public static Domainmodel_RoundnessTolerance cast(OdRxObject pObj) {
    Domainmodel_RoundnessTolerance ret = Helpers.GetRXObject<Domainmodel_RoundnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. A subclass override is honoured, using
  /// the same explicit-or-virtual switch as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_getInstanceTypeSwigExplicitDomainmodel_RoundnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it can be asked about a native object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject that takes no model; it uses a different native entry point from the
  /// model-taking version.
  /// </summary>
  public static Domainmodel_RoundnessTolerance createObject() {
    Domainmodel_RoundnessTolerance ret = Helpers.GetRXObject<Domainmodel_RoundnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor allocates a native object owned by this wrapper and sets swigCPtr
  /// before this body runs. SwigDirectorConnect depends on that order, because it passes swigCPtr
  /// to native code. The delegates are then handed to DelegateHolder, and the memory manager's
  /// current transaction is fetched but not used here.
  /// </summary>
  public Domainmodel_RoundnessTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RoundnessTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// One field per overridable method, numbered to match swigMethodTypesN and SwigDelegate..._N.
  /// Each field stays null unless a subclass overrides the matching method. Because the fields
  /// belong to the wrapper, the delegates given to native code stay reachable as long as the
  /// wrapper does.
  /// </summary>
  private SwigDelegateDomainmodel_RoundnessTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_RoundnessTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_RoundnessTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_RoundnessTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_RoundnessTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_RoundnessTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_RoundnessTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_RoundnessTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_RoundnessTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_RoundnessTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_RoundnessTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_RoundnessTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_RoundnessTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_RoundnessTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_RoundnessTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_RoundnessTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_RoundnessTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_RoundnessTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_RoundnessTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_RoundnessTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_RoundnessTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_RoundnessTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_RoundnessTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_RoundnessTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_RoundnessTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_RoundnessTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_RoundnessTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_RoundnessTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_RoundnessTolerance_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Registers callbacks for the overridable methods. Each check looks up a method by name and
  /// exact parameter types, so overloads sharing a name (isInstanceOf, isKindOf, testAttr, putAttr)
  /// are tested separately. All 29 slots are then passed in one native call, with null for each
  /// method the runtime type does not redefine. For a plain instance every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RoundnessTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RoundnessTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RoundnessTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RoundnessTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RoundnessTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RoundnessTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RoundnessTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RoundnessTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RoundnessTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RoundnessTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RoundnessTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RoundnessTolerance_11(SwigDirectorMethodowningModel);
    // Overload taking a string name (swigMethodTypes12); the next check covers the overload taking
    // an OdDAI_Entity (swigMethodTypes13), and each gets its own delegate slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RoundnessTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RoundnessTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RoundnessTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RoundnessTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RoundnessTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RoundnessTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RoundnessTolerance_18(SwigDirectorMethodtestAttr);
    // testAttr has two overloads, by name string and by OdDAI_Attribute, told apart only by
    // swigMethodTypes18 and swigMethodTypes19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RoundnessTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RoundnessTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RoundnessTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RoundnessTolerance_22(SwigDirectorMethodputAttr);
    // putAttr by OdDAI_ExplicitAttribute; the string-named overload above uses slot 22, and this
    // one uses slot 23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RoundnessTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RoundnessTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RoundnessTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RoundnessTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RoundnessTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RoundnessTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect function, delegate 0 first through delegate
    // 28 last; swapping two would route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RoundnessTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived instance method with this name and exact parameter types, public or
  /// not, then checks whether it was declared below this class. Example: for a subclass MyTol
  /// overriding isA(), DeclaringType is MyTol, which is a subclass, so the result is true. For a
  /// plain Domainmodel_RoundnessTolerance, DeclaringType is this class or an ancestor, and
  /// IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RoundnessTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, runs the managed queryX, and returns the
  /// result's raw handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; returns the descriptor's handle, or zero if the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom for a native caller. No managed exception is allowed to unwind into
  /// the native frames: OdError-family exceptions go to throw_native_OdError, and anything else is
  /// passed as its ToString() text to throw_native_exception_string. Nothing is rethrown here,
  /// because the method returns void.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and converts the drawable type to int for
  /// the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards the persistence query unchanged as a bool; no exception handling is added around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returning a value from inside try/catch is done through an immediately invoked lambda. Each
  /// catch first reports the error to native code, then rethrows, because the lambda has no value
  /// to return on that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch(OdEdEmptyInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch(OdEdOtherInput ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch(OdError ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch(Exception ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString()); 
        throw ex4;
      }
    })();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before handing it to the drawable's setGsNode.
  /// Errors are reported to native code in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Returns the current cache's handle, which is zero when gsNode() returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for drawing in a viewport. The draw context is wrapped from its pointer for
  /// the duration of the call, and errors are reported to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport context and returns the override's flag bits unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags as raw bits, with no wrapping needed.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle through the OdDAI_OdDAIObjectSDAI view, or zero if the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based instance check; the string crosses the boundary as is, with no pointer wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based instance check; the entity definition pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind check, paired with the definition-based overload below.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer, then asks the override whether this object is of that
  /// kind.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType; returns the definition's handle, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Attribute read for a native caller. The OdRxValue's handle is returned, and errors are
  /// reported then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch(OdEdEmptyInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch(OdEdOtherInput ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch(OdError ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch(Exception ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString()); 
        throw ex4;
      }
    })();
  }

  /// <summary>
  /// Tests an attribute by name and returns the override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the first flag, where the other callbacks in this file pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback: errors from the override are reported to native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with false as the second argument, the position this file's own
  /// constructor uses for the ownership flag, before calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the string overload, but the attribute arrives as a pointer and is wrapped as
  /// OdDAI_ExplicitAttribute first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Clears a named attribute through the managed override; errors are forwarded to native code and
  /// not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the managed comparison, and casts its result to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another native instance through the managed override, with the usual error
  /// forwarding for a void method.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput ex1) {
       DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch(OdEdOtherInput ex2) {
       DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch(OdError ex3) {
       DOMAINMODEL_Globals.throw_native_OdError(ex3);
    } catch(Exception ex4) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Returns the override's success flag directly. Unlike copyFromLateImpl, it has no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection built by the override. As in getAttr, errors are
  /// reported and then rethrown from inside the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch(OdEdEmptyInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch(OdEdOtherInput ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch(OdError ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch(Exception ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString()); 
        throw ex4;
      }
    })();
  }

  // Parameter types of the overridable methods, one set per director delegate
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// Empty arrays make GetMethod match only the parameterless overload. A non-empty array must list
  /// the exact declared parameter types, or an override with a different signature is not matched.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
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
  /// Two-argument lookup: an override counts only if it takes a string and an OdRxValue, in that
  /// order.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// The last entry, for getDynamicAttributesKeyData, takes no parameters, matching delegate slot
  /// 28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };

  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_0
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_0(IntPtr protocolClass);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_1
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_1();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_2
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_2(IntPtr pSource);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_3
  public delegate int SwigDelegateDomainmodel_RoundnessTolerance_3();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_4
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_4();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_5
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_5();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_6
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_6(IntPtr pGsNode);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_7
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_7();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_8
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_8(IntPtr arg0);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_9
  public delegate uint SwigDelegateDomainmodel_RoundnessTolerance_9(IntPtr vd);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_10
  public delegate uint SwigDelegateDomainmodel_RoundnessTolerance_10();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_11
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_11();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_12
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_12(string entityName);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_13
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_13(IntPtr entityDef);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_14
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_14(string entityName);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_15
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_15(IntPtr entityDef);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_16
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_16();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_17
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_17(string attrName);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_18
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_18(string explicitAttrName);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_19
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_19(IntPtr attribute);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_20
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_20();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_21
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_21();
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_22
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_22(string explicitAttrName, IntPtr val);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_23
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_23(IntPtr explicitAttr, IntPtr val);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_24
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_24(string explicitAttrName);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_25
  public delegate int SwigDelegateDomainmodel_RoundnessTolerance_25(IntPtr otherInstance);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_26
  public delegate void SwigDelegateDomainmodel_RoundnessTolerance_26(IntPtr otherInstance);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_27
  public delegate bool SwigDelegateDomainmodel_RoundnessTolerance_27(IntPtr otherInstance);
  
  // Callback for SwigDelegateDomainmodel_RoundnessTolerance_28
  public delegate IntPtr SwigDelegateDomainmodel_RoundnessTolerance_28();
}
}
