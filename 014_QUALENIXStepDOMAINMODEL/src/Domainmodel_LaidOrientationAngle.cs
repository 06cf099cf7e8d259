/*
 * Wraps one native laid-orientation-angle object for managed code and lets a managed subclass
 * override its virtual methods. Each instance holds a handle to the native object, and every
 * static or instance call goes through DOMAINMODEL_GlobalsPINVOKE. After each call, any error the
 * native side left pending is rethrown as a managed exception. The public no-argument constructor
 * creates a native object that this wrapper owns, then connects callbacks for every virtual method
 * that a subclass overrides. When native code later calls such a method, it runs the managed
 * override through the private SwigDirectorMethod bridges, which convert raw pointers to wrappers
 * and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance keeps two views of the same native object: the base class holds the pointer
/// converted to the base type, and swigCPtr holds the pointer for this exact type, which the native
/// calls in this class take.
/// </summary>
public class Domainmodel_LaidOrientationAngle : Domainmodel_PlyOrientationAngle {
  /// <summary>
  /// Handle to the native object for this type. It is zeroed on Dispose, so a nonzero handle means
  /// the wrapper still refers to a live native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper deletes the native object. The base constructor
  /// receives the pointer after the native upcast, so both levels refer to one object through the
  /// right type.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LaidOrientationAngle(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the whole
    // of any native call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls expect for obj. A null wrapper maps to a zero handle, so
  /// native code receives a null pointer instead of the call failing in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LaidOrientationAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native resources, then always chains to the base class inside the same
  /// lock, so concurrent Dispose calls on one instance are serialized.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a second Dispose skips the delete
      // and only reaches base.Dispose again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so even a repeated or
          // re-entrant Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LaidOrientationAngle(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a borrowed wrapper
        // also stops pointing at native memory after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type, fetched from native code. It hides the inherited static
  /// of the same name, so the descriptor a caller gets depends on the class named in the call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_desc(), false);
    // The native call only records an error; this check turns it into a managed exception before
    // the result is returned. Every later native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the native object has been set to call back into managed code
  /// for isA. The plain native isA would then reach the override again, so the explicit entry point
  /// runs this class's own native version instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_isASwigExplicitDomainmodel_LaidOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_isA(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as isA: if a subclass overrides queryX, the explicit native entry point is used so
  /// that calling base behaviour does not loop back through the callback. protocolClass may be
  /// null; getCPtr then passes a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_queryXSwigExplicitDomainmodel_LaidOrientationAngle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that hands the native side the entity description for this type. A null entity is
  /// passed as a zero handle.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance bound to model and wraps it. The wrapper is requested with true as
  /// the second argument, unlike desc, isA and queryX, which pass false.
  /// </summary>
  public new static Domainmodel_LaidOrientationAngle createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LaidOrientationAngle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaidOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper into this type through the native cast. A null pObj is sent
  /// as a zero handle.
  /// </summary>
  public static Domainmodel_LaidOrientationAngle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LaidOrientationAngle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaidOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit native entry point when a subclass overrides getInstanceType, for the same
  /// reason as isA: the plain entry point would call back into that override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_getInstanceTypeSwigExplicitDomainmodel_LaidOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_getInstanceType(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the native class name for a raw pointer without building a wrapper first, which is
  /// why it takes IntPtr rather than an object.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model). It calls a different native factory and
  /// applies the same wrapping and pending-error check.
  /// </summary>
  public new static Domainmodel_LaidOrientationAngle createObject() {
    Domainmodel_LaidOrientationAngle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaidOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_createObject__SWIG_1(), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-error check runs before the
  /// callbacks are connected, so a failed native construction throws before any callback is
  /// registered.
  /// </summary>
  public Domainmodel_LaidOrientationAngle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LaidOrientationAngle(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle is stored by the chained constructor, because the connect call
    // passes swigCPtr to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not kept; only the call itself takes place.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each overridable method, a delegate is created only when the runtime type overrides that
  /// method below this class; the rest stay null. The native connect call then receives the 29
  /// slots, numbered 0 to 28, in a fixed order. Slot N always pairs swigMethodTypesN, the
  /// SwigDelegate…_N type and the swigDelegateN field, so a change to one must be made to all of
  /// them and to the native order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LaidOrientationAngle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LaidOrientationAngle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LaidOrientationAngle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LaidOrientationAngle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LaidOrientationAngle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LaidOrientationAngle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LaidOrientationAngle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LaidOrientationAngle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LaidOrientationAngle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LaidOrientationAngle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LaidOrientationAngle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LaidOrientationAngle_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Each overload has its
    // own parameter-type array and slot, so a subclass may override one overload without the
    // other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LaidOrientationAngle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LaidOrientationAngle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LaidOrientationAngle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LaidOrientationAngle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LaidOrientationAngle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LaidOrientationAngle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LaidOrientationAngle_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LaidOrientationAngle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LaidOrientationAngle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LaidOrientationAngle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LaidOrientationAngle_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LaidOrientationAngle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LaidOrientationAngle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LaidOrientationAngle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LaidOrientationAngle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LaidOrientationAngle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LaidOrientationAngle_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates go to native code in index order; a null slot leaves that method to the native
    // implementation.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaidOrientationAngle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types and reports whether it
  /// is declared in a class strictly derived from this one. Example: on a plain instance of this
  /// class, isA is found here, and IsSubclassOf of the class itself is false. On a subclass that
  /// overrides isA, the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance members are searched, so an override with any access
    // level counts.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LaidOrientationAngle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. The raw pointer is wrapped, the virtual call reaches the managed
  /// override, and the returned wrapper is turned back into a raw handle, which is zero if the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA. It returns the raw handle of the class the override reports, or zero for a
  /// null result.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Managed exceptions must not pass back into the native caller, so each
  /// kind is caught and handed to a native error-raising routine. OdError-family exceptions keep
  /// their error object, and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the drawable type to int because the callback signature for slot 3 returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls the member through the OdGiDrawable view of this object and returns its result
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Methods that return a value run their body in a lambda. After reporting the error to native
  /// code, each catch rethrows, so every path either returns a handle or throws, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();}

  /// <summary>
  /// Callback for setGsNode. The raw cache pointer is wrapped without ownership flags set, and
  /// errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current graphics-system node, or zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw. The viewport-draw pointer is wrapped for the duration of the
  /// managed override, and errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, or zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12. Strings cross the boundary as managed strings, so no wrapping is
  /// needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-based overload, slot 13. The entity pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based isKindOf, slot 15. The entity pointer is wrapped like the isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for getInstanceType. It returns the raw handle of the entity the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. It returns the raw handle of the value the override produces and uses
  /// the same catch-report-rethrow shape as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();}

  /// <summary>
  /// Name-based testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-based testAttr, slot 19. Unlike most bridges here, it wraps the pointer with true as
  /// the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments. Errors are translated into native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error translation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Name-based putAttr, slot 22. The raw value pointer is wrapped in a new OdRxValue, constructed
  /// with false, before the override runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-based putAttr, slot 23. The attribute is wrapped with true as the second GetRXObject
  /// argument, and the value is wrapped as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr by name, with the same error translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int because the callback signature for slot 25 returns
  /// int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the override, translating errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's boolean result unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData. It returns the raw handle of the key collection and
  /// uses the catch-report-rethrow shape as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oEx) {
      DOMAINMODEL_Globals.throw_native_OdError(oEx);
      throw oEx;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();}

  /// <summary>
  /// Parameter types used by SwigDerivedClassHasMethod to find the exact overload for each slot. An
  /// empty array selects the parameterless overload; for example, index 12 holds string and index
  /// 13 holds OdDAI_Entity, which separates the two isInstanceOf overloads.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures seen by native code: objects cross as IntPtr, and other values as string,
  /// bool, int or uint. Each signature must match the matching SwigDirectorMethod bridge and the
  /// native slot of the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_1();
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LaidOrientationAngle_3();
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_4();
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_5();
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_7();
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LaidOrientationAngle_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LaidOrientationAngle_10();
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_11();
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_16();
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_20();
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_21();
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LaidOrientationAngle_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LaidOrientationAngle_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LaidOrientationAngle_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LaidOrientationAngle_28();

  /// <summary>
  /// The connected delegates are stored in fields so they stay reachable for as long as this
  /// wrapper does while native code may call them; a slot left null was not connected.
  /// </summary>
  SwigDelegateDomainmodel_LaidOrientationAngle_0 swigDelegate0;
  SwigDelegateDomainmodel_LaidOrientationAngle_1 swigDelegate1;
  SwigDelegateDomainmodel_LaidOrientationAngle_2 swigDelegate2;
  SwigDelegateDomainmodel_LaidOrientationAngle_3 swigDelegate3;
  SwigDelegateDomainmodel_LaidOrientationAngle_4 swigDelegate4;
  SwigDelegateDomainmodel_LaidOrientationAngle_5 swigDelegate5;
  SwigDelegateDomainmodel_LaidOrientationAngle_6 swigDelegate6;
  SwigDelegateDomainmodel_LaidOrientationAngle_7 swigDelegate7;
  SwigDelegateDomainmodel_LaidOrientationAngle_8 swigDelegate8;
  SwigDelegateDomainmodel_LaidOrientationAngle_9 swigDelegate9;
  SwigDelegateDomainmodel_LaidOrientationAngle_10 swigDelegate10;
  SwigDelegateDomainmodel_LaidOrientationAngle_11 swigDelegate11;
  SwigDelegateDomainmodel_LaidOrientationAngle_12 swigDelegate12;
  SwigDelegateDomainmodel_LaidOrientationAngle_13 swigDelegate13;
  SwigDelegateDomainmodel_LaidOrientationAngle_14 swigDelegate14;
  SwigDelegateDomainmodel_LaidOrientationAngle_15 swigDelegate15;
  SwigDelegateDomainmodel_LaidOrientationAngle_16 swigDelegate16;
  SwigDelegateDomainmodel_LaidOrientationAngle_17 swigDelegate17;
  SwigDelegateDomainmodel_LaidOrientationAngle_18 swigDelegate18;
  SwigDelegateDomainmodel_LaidOrientationAngle_19 swigDelegate19;
  SwigDelegateDomainmodel_LaidOrientationAngle_20 swigDelegate20;
  SwigDelegateDomainmodel_LaidOrientationAngle_21 swigDelegate21;
  SwigDelegateDomainmodel_LaidOrientationAngle_22 swigDelegate22;
  SwigDelegateDomainmodel_LaidOrientationAngle_23 swigDelegate23;
  SwigDelegateDomainmodel_LaidOrientationAngle_24 swigDelegate24;
  SwigDelegateDomainmodel_LaidOrientationAngle_25 swigDelegate25;
  SwigDelegateDomainmodel_LaidOrientationAngle_26 swigDelegate26;
  SwigDelegateDomainmodel_LaidOrientationAngle_27 swigDelegate27;
  SwigDelegateDomainmodel_LaidOrientationAngle_28 swigDelegate28;

  private object locker = new object();
}

}
