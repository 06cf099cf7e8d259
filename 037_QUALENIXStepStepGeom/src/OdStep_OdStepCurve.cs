/*
 * Wraps a native object: most public methods call an entry point in StepGeom_GlobalsPINVOKE and
 * then rethrow any exception the native side left pending. The parameterless constructor creates
 * the native object. Through SwigDirectorConnect it then registers one delegate for each virtual
 * method that a managed subclass overrides, so native code can call back into those overrides. The
 * SwigDirectorMethod handlers turn raw pointers into wrappers, call the managed method and return
 * raw handles, passing managed exceptions back to native code. Dispose frees the native object
 * only while this wrapper owns it.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using QUALENIX.Step.StepCore;

public class OdStep_OdStepCurve : OdStep_OdStepGeometricRepresentationItem {
  /// <summary>
  /// Pointer to the native object as this class sees it; it can differ from the pointer the base
  /// class holds, which comes from the upcast in the constructor. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by OdStep_OdStepCurve_SWIGUpcast while this class
  /// keeps cPtr unchanged, because in native code with multiple inheritance a base-class view of an
  /// object can sit at a different address. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepCurve(nint cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing; after Dispose the stored pointer is also zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two Dispose calls from running at once. The ownership flag is cleared before
  /// the native delete, so a second call finds it false and only resets the handle, and a wrapper
  /// that never owned the object just drops its pointer. base.Dispose runs in every case so the
  /// base class releases its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The cast is done in native code; this method adds no managed type check of pObj.
  /// </summary>
  public static OdStep_OdStepCurve cast(OdRxObject pObj) {
    OdStep_OdStepCurve ret = Helpers.GetRXObject<OdStep_OdStepCurve>(StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection picks the native entry point on every call: the SwigExplicit one when a managed
  /// subclass declares its own isA, the plain one otherwise. queryX, getGeCurveCopy, transformBy
  /// and is3d use the same pattern.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_isASwigExplicitOdStep_OdStepCurve(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes0, so only an override taking exactly one OdRxClass
  /// parameter counts.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_queryXSwigExplicitOdStep_OdStepCurve(swigCPtr, OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdGe_EntityId with no range check, so a value with no named member
  /// comes through as that bare number.
  /// </summary>
  public OdGe_EntityId entityId() {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_entityId(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdGe_EntityId)ret;
  }

  /// <summary>
  /// Virtual so a subclass can supply the curve, and native code reaches such an override through
  /// swigDelegate17. getGeCurve passes false as the first flag to Helpers.GetObject, where this
  /// method passes true.
  /// </summary>
  public virtual OdGeCurve3d getGeCurveCopy() {
    OdGeCurve3d ret = Helpers.GetObject<OdGeCurve3d>((SwigDerivedClassHasMethod("getGeCurveCopy", swigMethodTypes17) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_getGeCurveCopySwigExplicitOdStep_OdStepCurve(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_getGeCurveCopy(swigCPtr)), true, false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and absent from the callback table, so a subclass cannot change what native code
  /// gets here.
  /// </summary>
  public OdGeCurve3d getGeCurve() {
    OdGeCurve3d ret = Helpers.GetObject<OdGeCurve3d>(StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_getGeCurve(swigCPtr), false, false);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failed transform comes back as an OdResult status code; only a pending native exception
  /// makes this throw.
  /// </summary>
  public override OdResult transformBy(OdGeMatrix3d transform) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("transformBy", swigMethodTypes15) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_transformBySwigExplicitOdStep_OdStepCurve(swigCPtr, OdGeMatrix3d.getCPtr(transform)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(transform)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code can reach this through swigDelegate18. setIs3d below has no callback and goes
  /// straight to the native setter.
  /// </summary>
  public virtual bool is3d() {
    bool ret = (SwigDerivedClassHasMethod("is3d", swigMethodTypes18) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_is3dSwigExplicitOdStep_OdStepCurve(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_is3d(swigCPtr));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIs3d(bool val) {
    StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_setIs3d(swigCPtr, val);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(nint ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the parameterless constructor, this calls neither SwigDirectorConnect nor
  /// DelegateHolder.
  /// </summary>
  public static OdStep_OdStepCurve createObject() {
    OdStep_OdStepCurve ret = Helpers.GetRXObject<OdStep_OdStepCurve>(StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: SwigDirectorConnect passes swigCPtr to director_connect, so the native object
  /// must already exist and its pointer must be stored. The pending check runs first, so a failed
  /// native construction throws before any callbacks are wired. The result of GetCurrentTransaction
  /// is discarded.
  /// </summary>
  public OdStep_OdStepCurve() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepCurve(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepCurve>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// A delegate is created only for methods that a subclass overrides. The fields for the rest stay
  /// null and go to native code as null. The nineteen arguments follow a fixed order, 0 to 18, that
  /// must match the native callback table. Adding a method therefore means adding a delegate type,
  /// a field, a type list and an argument at the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepCurve_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepCurve_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepCurve_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepCurve_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepCurve_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepCurve_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepCurve_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepCurve_15(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStep_OdStepCurve_16(SwigDirectorMethodbodyContainer);
    if (SwigDerivedClassHasMethod("getGeCurveCopy", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdStep_OdStepCurve_17(SwigDirectorMethodgetGeCurveCopy);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdStep_OdStepCurve_18(SwigDirectorMethodis3d);
    StepGeom_GlobalsPINVOKE.OdStep_OdStepCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
  }

  /// <summary>
  /// Finds the instance method by name and exact parameter types among public and non-public
  /// members, then asks whether its declaring type is a proper subclass. For a plain
  /// OdStep_OdStepCurve the declaring type is this class or a base, so the result is false. For a
  /// subclass that overrides is3d, GetMethod returns that override, whose declaring type is the
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepCurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The protocol pointer is wrapped, and the virtual queryX runs so that an override is reached.
  /// The raw handle of its result goes back to native code.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each managed exception is handed to a native throw helper instead of unwinding into the native
  /// caller. OdError types go through throw_native_OdError, and anything else is reduced to its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e1) {
      StepGeom_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      StepGeom_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      StepGeom_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      StepGeom_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// The cast selects drawableType as declared on OdGiDrawable; the enum result goes back to native
  /// code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as OdDAI_OdCompound).isPersistent();
  }

  /// <summary>
  /// The try block runs inside an immediately invoked Func so the handle can be returned from it.
  /// Each catch forwards the exception to native code and then rethrows, because the delegate must
  /// return a value or throw on every path.
  /// </summary>
  private nint SwigDirectorMethodid() {
    nint SwigResult = ((nint)((System.Func<nint> )delegate {
      try {
        HandleRef cPtr = OdDbStub.getCPtr((this as OdDAI_OdCompound).id());
        return cPtr.Handle;
      } catch (OdEdEmptyInput e1) {
        StepGeom_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (OdEdOtherInput e2) {
        StepGeom_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (OdError e3) {
        StepGeom_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        StepGeom_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    })());
    return SwigResult;
  }

  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      (this as OdGiDrawable).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e1) {
      StepGeom_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      StepGeom_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      StepGeom_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      StepGeom_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  private nint SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this as OdGiDrawable).gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return (this as OdGiDrawable).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// compose returns nothing, so unlike the value-returning handlers no rethrow follows the native
  /// throw helper.
  /// </summary>
  private void SwigDirectorMethodcompose() {
    try {
      (this as OdDAI_OdCompound).compose();
    } catch (OdEdEmptyInput e1) {
      StepGeom_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      StepGeom_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      StepGeom_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      StepGeom_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  private nint SwigDirectorMethodowningStepFile() {
    return OdStepFile.getCPtr((this as OdDAI_OdCompound).owningStepFile()).Handle;
  }

  /// <summary>
  /// The LPWStr marshalling makes attrName arrive as a null-terminated UTF-16 string. Delegate type
  /// 12 carries the same attribute so both sides agree.
  /// </summary>
  private nint SwigDirectorMethodgetAttr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName) {
    nint SwigResult = ((nint)((System.Func<nint> )delegate {
      try {
        HandleRef cPtr = OdRxValue.getCPtr((this as OdStep_OdStepCompound).getAttr(attrName));
        return cPtr.Handle;
      } catch (OdEdEmptyInput e1) {
        StepGeom_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (OdEdOtherInput e2) {
        StepGeom_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (OdError e3) {
        StepGeom_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        StepGeom_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    })());
    return SwigResult;
  }

  /// <summary>
  /// The result goes back as a UTF-16 native string, matching the return attribute on delegate type
  /// 13.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return (this as OdStep_OdStepCompound).getBlockName();
  }

  private bool SwigDirectorMethoddraw(nint pWd) {
    return draw(Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// The native matrix pointer is wrapped in a new OdGeMatrix3d for the call, and the OdResult
  /// status goes back as its int value.
  /// </summary>
  private int SwigDirectorMethodtransformBy(nint transform) {
    return (int)transformBy(new OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape as SwigDirectorMethodid.
  /// </summary>
  private nint SwigDirectorMethodbodyContainer() {
    nint SwigResult = ((nint)((System.Func<nint> )delegate {
      try {
        HandleRef cPtr = OdDAI_OdBodyVariant.getCPtr(bodyContainer());
        return cPtr.Handle;
      } catch (OdEdEmptyInput e1) {
        StepGeom_Globals.throw_native_OdError(e1);
        throw e1;
      } catch (OdEdOtherInput e2) {
        StepGeom_Globals.throw_native_OdError(e2);
        throw e2;
      } catch (OdError e3) {
        StepGeom_Globals.throw_native_OdError(e3);
        throw e3;
      } catch (System.Exception e4) {
        StepGeom_Globals.throw_native_exception_string(e4.ToString());
        throw e4;
      }
    })());
    return SwigResult;
  }

  private nint SwigDirectorMethodgetGeCurveCopy() {
    return OdGeCurve3d.getCPtr(getGeCurveCopy()).Handle;
  }

  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  private object locker = new object();

  /// <summary>
  /// One native callback signature per virtual method. Delegate type N, field swigDelegateN and
  /// swigMethodTypesN all refer to the same method, so their indexes must stay aligned. Pointer
  /// arguments and results are nint handles, not wrappers.
  /// </summary>
  public delegate nint SwigDelegateOdStep_OdStepCurve_0(nint protocolClass);
  public delegate nint SwigDelegateOdStep_OdStepCurve_1();
  public delegate void SwigDelegateOdStep_OdStepCurve_2(nint pSource);
  public delegate int SwigDelegateOdStep_OdStepCurve_3();
  public delegate bool SwigDelegateOdStep_OdStepCurve_4();
  public delegate nint SwigDelegateOdStep_OdStepCurve_5();
  public delegate void SwigDelegateOdStep_OdStepCurve_6(nint pGsNode);
  public delegate nint SwigDelegateOdStep_OdStepCurve_7();
  public delegate uint SwigDelegateOdStep_OdStepCurve_8(nint vd);
  public delegate uint SwigDelegateOdStep_OdStepCurve_9();
  public delegate void SwigDelegateOdStep_OdStepCurve_10();
  public delegate nint SwigDelegateOdStep_OdStepCurve_11();
  public delegate nint SwigDelegateOdStep_OdStepCurve_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepCurve_13();
  public delegate bool SwigDelegateOdStep_OdStepCurve_14(nint pWd);
  public delegate int SwigDelegateOdStep_OdStepCurve_15(nint transform);
  public delegate nint SwigDelegateOdStep_OdStepCurve_16();
  public delegate nint SwigDelegateOdStep_OdStepCurve_17();
  public delegate bool SwigDelegateOdStep_OdStepCurve_18();

  /// <summary>
  /// Kept in fields so each delegate handed to native code stays reachable as long as this wrapper
  /// does. If the garbage collector reclaimed one while native code still held its function
  /// pointer, that callback would fail.
  /// </summary>
  private SwigDelegateOdStep_OdStepCurve_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepCurve_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepCurve_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepCurve_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepCurve_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepCurve_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepCurve_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepCurve_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepCurve_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepCurve_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepCurve_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepCurve_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepCurve_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepCurve_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepCurve_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepCurve_15 swigDelegate15;
  private SwigDelegateOdStep_OdStepCurve_16 swigDelegate16;
  private SwigDelegateOdStep_OdStepCurve_17 swigDelegate17;
  private SwigDelegateOdStep_OdStepCurve_18 swigDelegate18;

  /// <summary>
  /// Exact parameter types that SwigDerivedClassHasMethod uses to pick the overload. An empty array
  /// matches a parameterless method, and a type that differs from the declared parameter makes the
  /// lookup miss the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = new Type[] {  };
}

}
