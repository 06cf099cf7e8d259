/*
 * Wraps a native bounded-curve entity in a managed class derived from Domainmodel_Curve and keeps
 * the native pointer in a HandleRef. Each static and instance method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then checks the pending-exception slot and rethrows any
 * recorded error as a managed exception. The parameterless constructor creates a native object
 * that this wrapper owns. It then uses reflection to find which virtual methods a further-derived
 * managed class overrides, and registers one callback delegate per override with the native
 * object. Native code invokes those delegates, which turn raw pointers into wrapper objects, run
 * the managed override and route managed exceptions through DOMAINMODEL_Globals helpers.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// <para>Auto-generated Managed version for Domainmodel_BoundedCurve</para>
/// </summary>
public class Domainmodel_BoundedCurve : QUALENIX.Step.DOMAINMODEL.Domainmodel_Curve {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class receives the upcast pointer
  /// instead, so the two can differ. Dispose sets this handle to zero, which marks the wrapper as
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN field holds the callback registered for the method at index N in
  /// SwigDirectorConnect. It stays null unless a derived class overrides that method. Because the
  /// fields hold references, the delegate objects stay reachable from this instance for as long as
  /// native code may call them.
  /// </summary>
  private SwigDelegateDomainmodel_BoundedCurve_0 swigDelegate0;
  private SwigDelegateDomainmodel_BoundedCurve_1 swigDelegate1;
  private SwigDelegateDomainmodel_BoundedCurve_2 swigDelegate2;
  private SwigDelegateDomainmodel_BoundedCurve_3 swigDelegate3;
  private SwigDelegateDomainmodel_BoundedCurve_4 swigDelegate4;
  private SwigDelegateDomainmodel_BoundedCurve_5 swigDelegate5;
  private SwigDelegateDomainmodel_BoundedCurve_6 swigDelegate6;
  private SwigDelegateDomainmodel_BoundedCurve_7 swigDelegate7;
  private SwigDelegateDomainmodel_BoundedCurve_8 swigDelegate8;
  private SwigDelegateDomainmodel_BoundedCurve_9 swigDelegate9;
  private SwigDelegateDomainmodel_BoundedCurve_10 swigDelegate10;
  private SwigDelegateDomainmodel_BoundedCurve_11 swigDelegate11;
  private SwigDelegateDomainmodel_BoundedCurve_12 swigDelegate12;
  private SwigDelegateDomainmodel_BoundedCurve_13 swigDelegate13;
  private SwigDelegateDomainmodel_BoundedCurve_14 swigDelegate14;
  private SwigDelegateDomainmodel_BoundedCurve_15 swigDelegate15;
  private SwigDelegateDomainmodel_BoundedCurve_16 swigDelegate16;
  private SwigDelegateDomainmodel_BoundedCurve_17 swigDelegate17;
  private SwigDelegateDomainmodel_BoundedCurve_18 swigDelegate18;
  private SwigDelegateDomainmodel_BoundedCurve_19 swigDelegate19;
  private SwigDelegateDomainmodel_BoundedCurve_20 swigDelegate20;
  private SwigDelegateDomainmodel_BoundedCurve_21 swigDelegate21;
  private SwigDelegateDomainmodel_BoundedCurve_22 swigDelegate22;
  private SwigDelegateDomainmodel_BoundedCurve_23 swigDelegate23;
  private SwigDelegateDomainmodel_BoundedCurve_24 swigDelegate24;
  private SwigDelegateDomainmodel_BoundedCurve_25 swigDelegate25;
  private SwigDelegateDomainmodel_BoundedCurve_26 swigDelegate26;
  private SwigDelegateDomainmodel_BoundedCurve_27 swigDelegate27;
  private SwigDelegateDomainmodel_BoundedCurve_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer converted by
  /// Domainmodel_BoundedCurve_SWIGUpcast, while this class stores the unconverted pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BoundedCurve(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns the handle to pass to native calls. A null argument gives a zero handle, so native
  /// code receives a null pointer instead of the call failing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BoundedCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Locks on the instance so two concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already released, so a repeated Dispose only reaches
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_Domainmodel_BoundedCurve runs, so no later
        // path on this instance issues a second delete. A wrapper built with cMemoryOwn false
        // never deletes the native object.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BoundedCurve(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so the wrapper never
        // again passes the stale pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including repeated ones, so the base class can release
      // its own upcast handle under its own rules.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the class descriptor of the native type. Unlike isA, it needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    var temp_result = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_desc(), false, true);
    // Native entry points record failures instead of throwing across the boundary. This check
    // turns a recorded failure into a managed exception before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// When a derived managed class overrides isA, the explicit native entry point is used. That runs
  /// the native implementation directly instead of dispatching through the registered callback back
  /// into the managed override, which would recurse.
  /// </summary>
  public override OdRxClass isA() {
    var temp_result = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_isASwigExplicitDomainmodel_BoundedCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Uses the same explicit-versus-virtual native dispatch as isA, chosen by whether a derived
  /// class overrides queryX(OdRxClass). protocolClass is passed through getCPtr, so a null argument
  /// reaches native code as a null pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    var temp_result = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_queryXSwigExplicitDomainmodel_BoundedCurve(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Static native call that takes the entity definition. It hides the base class version with new,
  /// so which one runs depends on the static type used at the call site.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Creates a native instance in the given model and wraps the returned pointer as a
  /// Domainmodel_BoundedCurve. A pending native error is thrown before any result is returned.
  /// </summary>
  public new static Domainmodel_BoundedCurve createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    var temp_result = Helpers.GetRXObject<Domainmodel_BoundedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer. A null pObj is sent
  /// as a zero pointer.
  /// </summary>
  public new static Domainmodel_BoundedCurve cast(OdRxObject pObj) {
    var temp_result = Helpers.GetRXObject<Domainmodel_BoundedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Picks between the explicit and the virtual native entry point in the same way as isA. It must
  /// do so because getInstanceType is also one of the methods native code can call back into.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    var temp_result = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_getInstanceTypeSwigExplicitDomainmodel_BoundedCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Reads the class name that native code reports for a raw pointer, without building a wrapper
  /// around it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string temp_result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Overload of createObject that takes no model; it calls a separate native entry point.
  /// </summary>
  public new static Domainmodel_BoundedCurve createObject() {
    var temp_result = Helpers.GetRXObject<Domainmodel_BoundedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return temp_result;
  }
  /// <summary>
  /// Creates a new native object owned by this wrapper. The order matters: the pending-error check
  /// comes first, so a failed construction throws before any callbacks are registered against the
  /// native pointer.
  /// </summary>
  public Domainmodel_BoundedCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BoundedCurve(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks must be connected in the constructor. Without this step, native virtual calls
    // would never reach overrides in derived managed classes.
    SwigDirectorConnect();
    // Passes this instance, after its delegates are connected, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  /// <summary>
  /// For each of the 29 overridable methods, creates a callback delegate only if the runtime type
  /// overrides that method. All 29 slots are then passed to native code in one call, with null for
  /// any method not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for an instance whose runtime type is exactly Domainmodel_BoundedCurve, every check
    // here returns false. The methods are declared either in this class or in its bases, and
    // neither is a subclass of this class, so all 29 delegates stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BoundedCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BoundedCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BoundedCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BoundedCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BoundedCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BoundedCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BoundedCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BoundedCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BoundedCurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BoundedCurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BoundedCurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BoundedCurve_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BoundedCurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BoundedCurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BoundedCurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BoundedCurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BoundedCurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BoundedCurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BoundedCurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BoundedCurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BoundedCurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BoundedCurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BoundedCurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BoundedCurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BoundedCurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BoundedCurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BoundedCurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BoundedCurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BoundedCurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native director_connect signature, slot 0 through slot 28.
    // Reordering the arguments would bind callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }
  /// <summary>
  /// Reports whether the method named methodName, with exactly the parameter types in methodTypes,
  /// is declared in a class below Domainmodel_BoundedCurve.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type. The exact parameter
    // type array tells overloads apart, such as isInstanceOf(string) and
    // isInstanceOf(OdDAI_Entity).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so an override declared in
    // Domainmodel_BoundedCurve does not count. Only a declaration in a further-derived class does.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BoundedCurve));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer, calls the virtual queryX so the
  /// derived override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }
  /// <summary>
  /// Any managed exception from copyFrom is caught here and handed to a DOMAINMODEL_Globals helper
  /// instead of unwinding into the native caller. The specific OdEd types are listed before OdError
  /// and Exception so that each is matched by its own clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// The managed drawableType result is cast to int to match the integer return type of delegate
  /// slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((OdGiDrawable)this).drawableType());
  }
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }
  /// <summary>
  /// The lambda lets a try block return a value. The throw that follows each helper call gives
  /// every path a return or a throw, and it only runs if the helper returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }
  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache before calling setGsNode. Failures are
  /// converted the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Returns the handle of whatever gsNode returns. A null cache gives a zero pointer through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Wraps the viewport-draw pointer and returns the uint flags from subViewportDrawLogicalFlags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }
  /// <summary>
  /// This method and the ones that follow call through the OdDAI_OdDAIObjectSDAI view of this
  /// object. Each returns either the native handle or the plain bool result to the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }
  /// <summary>
  /// The string and entity overloads of isInstanceOf and isKindOf use separate slots (12 to 15).
  /// Each slot's type array lets reflection report an override of one overload independently of the
  /// other.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }
  /// <summary>
  /// Same lambda-and-rethrow shape as the id callback. The attribute value is returned by the
  /// handle of its OdRxValue wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }
  /// <summary>
  /// Unlike most callbacks here, it passes true as the second flag to GetRXObject when wrapping the
  /// attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }
  /// <summary>
  /// Runs the managed setInverseCounterParts, and converts any exception through the same helpers
  /// as copyFrom so nothing propagates into native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue, calls the managed putAttr and returns its bool
  /// result to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }
  /// <summary>
  /// Overload keyed by an explicit attribute object instead of a name. Like testAttr__SWIG_1, it
  /// wraps the attribute with true as the second GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Casts the managed comparedToLateImpl result to int so it fits the integer return type of
  /// delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }
  /// <summary>
  /// Converts exceptions like the other void callbacks. copyFromEarlyImpl below returns its bool
  /// result directly and has no such handling.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  /// <summary>
  /// Returns the handle of the OdDAI_AttributeKeyCollection from getDynamicAttributesKeyData,
  /// converting any exception as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch(OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. The array at index N describes the
  /// managed method whose callback is stored in slot N, and an empty array matches a method with no
  /// parameters.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures in the form native code sees: wrapper objects become IntPtr, and enum
  /// results become int. Slot N pairs with swigMethodTypesN and with the Nth argument of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_1();
  public delegate void SwigDelegateDomainmodel_BoundedCurve_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BoundedCurve_3();
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_4();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_5();
  public delegate void SwigDelegateDomainmodel_BoundedCurve_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_7();
  public delegate void SwigDelegateDomainmodel_BoundedCurve_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BoundedCurve_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BoundedCurve_10();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_11();
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_16();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BoundedCurve_20();
  public delegate void SwigDelegateDomainmodel_BoundedCurve_21();
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BoundedCurve_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BoundedCurve_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BoundedCurve_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BoundedCurve_27(IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28, belongs to getDynamicAttributesKeyData. Adding a slot means extending the
  /// fields, SwigDirectorConnect, the type arrays and these delegates together.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurve_28();
}
}
