/*
 * Wraps a native tool-centre-point frame so managed code can create, cast, query and dispose it
 * through P/Invoke calls on DOMAINMODEL_GlobalsPINVOKE. Each wrapper holds a HandleRef to its
 * native object, and the base AxisPlacement wrapper is given an upcast pointer for its own part.
 * When a managed subclass overrides any of 29 virtual methods, the public constructor builds a
 * delegate for each override and passes the whole set to the native object, so native calls to
 * those virtuals come back into managed code. Calls into native code check the pending-exception
 * slot afterwards and rethrow it in managed code. Callbacks from native code report managed
 * exceptions to the native side instead.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed side of a native object whose base part is handled by Domainmodel_AxisPlacement. The
/// inherited swigCMemOwn flag decides whether disposing this wrapper deletes the native object.
/// </summary>
public class Domainmodel_ToolCentrePointFrame : Domainmodel_AxisPlacement {
  /// <summary>
  /// Pointer to this class's native object. HandleRef keeps the wrapper reachable for the length of
  /// a native call that uses it. Dispose sets it to IntPtr.Zero, and that zero value is how Dispose
  /// later sees that the object was already released.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ToolCentrePointFrame(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ToolCentrePointFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on this wrapper so that two threads disposing at once cannot both reach the
  /// delete. swigCMemOwn is cleared before the native delete, so a second Dispose finds nothing to
  /// delete. A wrapper that does not own its object only drops the handle. base.Dispose runs on
  /// every call, including when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToolCentrePointFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type. It needs no instance and so has no
  /// override check. The first GetRXObject flag is false here and in isA, queryX and
  /// getInstanceType, and true in both createObject overloads and in cast. Keep that pattern when
  /// adding similar members.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_desc(), false, true);
    // The native side records a failure in a pending slot instead of throwing across the boundary.
    // The slot is checked right after the call so the error is thrown here, before ret is
    // returned. If an error is pending, ret is dropped.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit variant is called, which runs the native
  /// implementation without virtual dispatch. Otherwise a base call from the override would go
  /// through the native virtual, back through the connected delegate into the override again, and
  /// recurse without end. With no override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_isASwigExplicitDomainmodel_ToolCentrePointFrame(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware choice as isA, looked up with swigMethodTypes0, which lists the
  /// single OdRxClass parameter. A null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_queryXSwigExplicitDomainmodel_ToolCentrePointFrame(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands the entity definition to native initialisation for this type and
  /// returns nothing. Only a pending native error, checked afterwards, reports failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model and wraps it. A null model is sent to native
  /// code as a zero pointer.
  /// </summary>
  public static Domainmodel_ToolCentrePointFrame createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ToolCentrePointFrame ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolCentrePointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any OdRxObject wrapper and returns the native cast result wrapped as this type. Any
  /// object can be passed, and the outcome for other types depends on what the native cast returns.
  /// </summary>
  public static Domainmodel_ToolCentrePointFrame cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ToolCentrePointFrame ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolCentrePointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA pattern: explicit native call when a subclass overrides getInstanceType
  /// (swigMethodTypes16, no parameters), virtual call otherwise.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_getInstanceTypeSwigExplicitDomainmodel_ToolCentrePointFrame(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than on a wrapper instance, so it can be called before any
  /// managed wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates the native object without a model argument. Its result is wrapped the
  /// same way as the model overload.
  /// </summary>
  public static Domainmodel_ToolCentrePointFrame createObject() {
    Domainmodel_ToolCentrePointFrame ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToolCentrePointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and marks it owned (true), so Dispose deletes it. The
  /// pending-error check comes before SwigDirectorConnect, so a failed allocation throws before any
  /// delegates are built or connected. The this(...) call has already set swigCPtr by the time
  /// SwigDirectorConnect uses it.
  /// </summary>
  public Domainmodel_ToolCentrePointFrame() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToolCentrePointFrame(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Step.DOMAINMODEL.Domainmodel_ToolCentrePointFrame>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction Transaction = MemMgr.GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// Runs only from the public constructor. For each virtual method it asks whether the runtime
  /// type overrides it. If so, it stores a delegate to the matching SwigDirectorMethod; if not,
  /// that field stays null. All 29 fields are then passed to native code in index order, so the
  /// position of each argument must match the native connect signature.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass declaring queryX(OdRxClass) matches swigMethodTypes0, so swigDelegate0
    // is set and native queryX calls reach that override through SwigDirectorMethodqueryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ToolCentrePointFrame_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ToolCentrePointFrame_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ToolCentrePointFrame_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ToolCentrePointFrame_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ToolCentrePointFrame_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ToolCentrePointFrame_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ToolCentrePointFrame_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ToolCentrePointFrame_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ToolCentrePointFrame_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ToolCentrePointFrame_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ToolCentrePointFrame_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ToolCentrePointFrame_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads. They are told apart only by the parameter
    // arrays: string in 12 and 14, OdDAI_Entity in 13 and 15. Each overload gets its own delegate
    // slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ToolCentrePointFrame_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ToolCentrePointFrame_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ToolCentrePointFrame_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ToolCentrePointFrame_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ToolCentrePointFrame_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ToolCentrePointFrame_17(SwigDirectorMethodgetAttr);
    // testAttr is likewise split by parameter type into slot 18 (string name) and slot 19
    // (OdDAI_Attribute). putAttr below uses slot 22 (name and value) and slot 23 (explicit
    // attribute and value).
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ToolCentrePointFrame_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ToolCentrePointFrame_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ToolCentrePointFrame_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ToolCentrePointFrame_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ToolCentrePointFrame_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ToolCentrePointFrame_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ToolCentrePointFrame_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ToolCentrePointFrame_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ToolCentrePointFrame_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ToolCentrePointFrame_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ToolCentrePointFrame_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Each delegate field, whether null or set, goes in its numbered position. Reordering these
    // arguments would bind callbacks to the wrong native virtuals.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolCentrePointFrame_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetType() gives the runtime type, so the lookup finds the most-derived public or non-public
  /// instance method with exactly these parameter types. It returns true only when that method is
  /// declared in a strict subclass. For a plain Domainmodel_ToolCentrePointFrame, queryX is
  /// declared on this class itself, and IsSubclassOf is false for the same type. For a subclass
  /// MyFrame overriding isA, DeclaringType is MyFrame and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToolCentrePointFrame));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming class pointer with both GetRXObject flags
  /// false and calls the managed override. The result is returned as a raw handle, and a null
  /// result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor from the managed isA override, or zero if the override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind into the native caller. Each one is caught and handed to
  /// DOMAINMODEL_Globals, which raises it as a native error. The more specific exception types are
  /// caught before the final System.Exception clause, which passes only the exception's text.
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
  /// Casts to OdGiDrawable to reach that member, then converts the enum result to int because the
  /// delegate signature carries an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside a Func so that the try/catch can produce the returned handle. After a
  /// failure is reported to the native side, the exception is thrown again, so that path never
  /// returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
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
  /// Wraps the native cache pointer as OdGsCache and forwards it to the drawable override. Failures
  /// are reported to the native side in the same order as in the copyFrom callback.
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

  /// <summary>
  /// Returns the handle of the cache object from the override, or zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport drawing context to subViewportDraw. Exceptions are reported natively
  /// instead of propagating into the caller.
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
  /// No try/catch here, unlike subViewportDraw. The uint flags value from the override is passed
  /// back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration support flags as a raw uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach owningModel and returns its handle, which is zero for
  /// a null model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf. The string arrives already marshalled from native code.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload. It wraps the native pointer as OdDAI_Entity before calling the
  /// managed method.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, routed like isInstanceOf__SWIG_0.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition isKindOf. The pointer is wrapped with both flags false, as in the
  /// isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the managed getInstanceType override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads the attribute value from the override and returns its handle. It uses the same Func and
  /// rethrow pattern as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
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
  /// Name-based attribute test. Its bool result is returned without conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with the first GetRXObject flag
  /// set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to setInverseCounterParts. A failure inside it is reported to the native side instead
  /// of escaping.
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
  /// Forwards to resetInverseCounterParts with the same error handling as setInverseCounterParts.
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
  /// The value pointer is wrapped by calling the OdRxValue constructor directly with false, rather
  /// than through GetRXObject. The name-based putAttr override then decides the bool result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped as OdDAI_ExplicitAttribute with the first flag true. The value is
  /// wrapped the same way as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to unsetAttr with the same exception reporting as the other void callbacks.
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
  /// Wraps the other instance and casts the comparison result to int for the delegate. No
  /// exceptions are caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the wrapped other instance. Exceptions are reported natively.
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
  /// Returns the bool from copyFromEarlyImpl directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic attribute key collection. It follows the Func and rethrow
  /// pattern used by id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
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
  /// These fields keep each connected delegate reachable for as long as the wrapper lives. Native
  /// code holds only function pointers, which do not keep a delegate alive on their own. A field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ToolCentrePointFrame_0 swigDelegate0;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_1 swigDelegate1;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_2 swigDelegate2;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_3 swigDelegate3;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_4 swigDelegate4;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_5 swigDelegate5;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_6 swigDelegate6;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_7 swigDelegate7;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_8 swigDelegate8;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_9 swigDelegate9;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_10 swigDelegate10;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_11 swigDelegate11;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_12 swigDelegate12;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_13 swigDelegate13;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_14 swigDelegate14;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_15 swigDelegate15;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_16 swigDelegate16;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_17 swigDelegate17;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_18 swigDelegate18;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_19 swigDelegate19;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_20 swigDelegate20;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_21 swigDelegate21;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_22 swigDelegate22;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_23 swigDelegate23;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_24 swigDelegate24;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_25 swigDelegate25;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_26 swigDelegate26;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_27 swigDelegate27;
  private SwigDelegateDomainmodel_ToolCentrePointFrame_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find an override with an exact
  /// signature. Array N belongs to delegate N. Empty arrays mark parameterless methods such as isA
  /// and gsNode.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// Callback signatures expected by the native connect call. Object arguments and results travel
  /// as IntPtr, and names travel as string. The declarations are in text order of their names, not
  /// numeric order; only each name's number ties it to its field and argument position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_1();
  public delegate uint SwigDelegateDomainmodel_ToolCentrePointFrame_10();
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_11();
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_16();
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_20();
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_21();
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ToolCentrePointFrame_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_28();
  public delegate int SwigDelegateDomainmodel_ToolCentrePointFrame_3();
  public delegate bool SwigDelegateDomainmodel_ToolCentrePointFrame_4();
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_5();
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ToolCentrePointFrame_7();
  public delegate void SwigDelegateDomainmodel_ToolCentrePointFrame_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ToolCentrePointFrame_9(IntPtr vd);
}

}
