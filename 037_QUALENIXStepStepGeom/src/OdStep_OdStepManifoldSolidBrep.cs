/*
 * Wraps a native manifold solid B-rep entity so managed code can create it, cast to it and call
 * its native methods, and so a managed subclass can override its virtual methods. Calls into
 * native code go through the P/Invoke layer, and each call is followed by a check for a pending
 * native exception, which is rethrown in managed code. When the parameterless constructor runs,
 * reflection looks for each virtual the runtime type overrides, and a delegate is registered for
 * each one. Native code then calls back through those delegates into the override. The
 * SwigDirectorMethod wrappers turn raw pointers into managed wrappers on the way in and wrappers
 * back into handles on the way out.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;

public class OdStep_OdStepManifoldSolidBrep : QUALENIX.Step.StepCore.OdStep_OdStepSolidModel {
  /// <summary>
  /// Native pointer for this level of the hierarchy; the base class is given the upcast pointer
  /// instead. It is reset to a zero handle once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields 0 to 14 hold the callback delegates registered with native code, one for each virtual
  /// that can be overridden, and each index matches the swigMethodTypes array with the same number.
  /// Keeping them in fields keeps the delegates reachable while native code holds their function
  /// pointers. A field stays null when the runtime type does not override that method.
  /// </summary>
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_0 swigDelegate0;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_1 swigDelegate1;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_2 swigDelegate2;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_3 swigDelegate3;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_4 swigDelegate4;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_5 swigDelegate5;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_6 swigDelegate6;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_7 swigDelegate7;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_8 swigDelegate8;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_9 swigDelegate9;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_10 swigDelegate10;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_11 swigDelegate11;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_12 swigDelegate12;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_13 swigDelegate13;
  private OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_14 swigDelegate14;
  private object locker;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepManifoldSolidBrep(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    locker = new object();
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepManifoldSolidBrep obj) {
    // A null object maps to a zero handle, so callers can pass null through to native code without
    // a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serialises concurrent Dispose calls, so the native delete runs at most once. The
    // zero-handle check makes later calls skip the delete, and ownership is cleared before
    // deleting so that a re-entered Dispose cannot free the object twice.
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepManifoldSolidBrep(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // base.Dispose runs even when the handle was already zero, so the base class always gets the
    // chance to release its own state.
    base.Dispose(disposing);
    }
  }

  new public static OdStep_OdStepManifoldSolidBrep cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast takes the handle of pObj, which is a zero handle when pObj is null, and the
    // result pointer is wrapped as this type.
    OdStep_OdStepManifoldSolidBrep ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepManifoldSolidBrep>(StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);;
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void compose() {
    // When a subclass overrides compose, the explicit native entry point runs the native
    // implementation directly. If the virtual native call were used instead, it would dispatch
    // back into the managed override, which would call this method again and loop without end.
    // Otherwise the ordinary virtual native call is made.
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes8)) StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_composeSwigExplicitOdStep_OdStepManifoldSolidBrep(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool draw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // The same override check as in compose applies here. A subclass whose draw calls base.draw
    // reaches the native implementation instead of looping back through the callback.
    bool ret = SwigDerivedClassHasMethod("draw", swigMethodTypes12) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_drawSwigExplicitOdStep_OdStepManifoldSolidBrep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_draw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getOuter() {
    // The returned id wrapper is created as the owner of the native value it wraps, so disposing
    // it frees that value.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_getOuter(swigCPtr), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void brep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep brep) {
    // Passes the native handle of the given OdBrBrep to the native brep method; nothing is
    // returned to managed code.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(brep));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, and works on a raw pointer, so it can be used on a native object before any managed
    // wrapper exists for it.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStep_OdStepManifoldSolidBrep createObject() {
    // The object is created by the native factory rather than by the parameterless constructor, so
    // SwigDirectorConnect does not run and no managed overrides are hooked up for this object.
    OdStep_OdStepManifoldSolidBrep ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepManifoldSolidBrep>(StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_createObject(), true, true);;
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. A pending exception from the native
  /// constructor is thrown before any callbacks are registered.
  /// </summary>
  public OdStep_OdStepManifoldSolidBrep() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepManifoldSolidBrep(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // This runs after SwigDirectorConnect, so the delegate fields are already set when this object
    // is passed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepManifoldSolidBrep>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each check compares the runtime type against an exact parameter list. Example: for a
    // subclass that overrides only draw(OdGiWorldDraw), only swigDelegate12 is created and the
    // other fourteen stay null.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_0(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_1(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_2(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_3(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_4(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_5(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_6(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_7(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_8(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_9(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_10(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_11(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_12(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_13(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepManifoldSolidBrep_14(SwigDirectorMethodbodyContainer);
    // All fifteen fields are passed to the native connect call in index order, so the order here
    // must match the native callback slots.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepManifoldSolidBrep_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches the exact parameter types for public and non-public instance methods on
    // the runtime type.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the most derived declaration of the method belongs to a
    // subclass. If this class or one of its bases declares it, no override exists and the native
    // implementation is used.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepManifoldSolidBrep));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Native pointer arguments are wrapped before the managed virtual is called. Exceptions are
      // caught from the most specific OdEd types down to System.Exception and handed to native
      // code, so that no managed exception crosses into native frames.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum goes back to native code as its underlying int value.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = drawableType();
    return (int)ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Methods that return a value wrap their body in a lambda. Every catch first hands the error
    // to native code and then rethrows it, so every path of the lambda either returns a handle or
    // throws.
    return new System.Func<IntPtr>(() => {
      try {
        // Only the raw handle of the returned stub is passed back. The managed object returned by
        // id() keeps no claim on it after this point.
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The incoming cache pointer is wrapped in a managed OdGsCache before the override is
      // called.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // This path has no exception translation, unlike the wrappers that use try/catch.
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode());
    return ret.Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped and the flags come back unchanged as a uint.
    uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodcompose() {
    try {
      // Calls the virtual compose. Native code reaches this callback only when a subclass
      // overrides compose, so the call goes to that override.
      compose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodowningStepFile() {
    // Returns only the raw handle of the owning file wrapper to native code.
    HandleRef ret = QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile());
    return ret.Handle;
  }

  /// <summary>
  /// attrName arrives from native code as a UTF-16 wide string, marshalled through LPWStr, and is
  /// passed unchanged to getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The returned string is marshalled back to native code as a UTF-16 wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return getBlockName();
  }

  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    // The world-draw pointer is wrapped and passed to the virtual draw, which reaches the subclass
    // override.
    return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    // The matrix wrapper is built without ownership, so it does not free the native matrix that
    // the caller still holds. The TransformResult enum goes back as an int.
    QUALENIX.Step.StepCore.OdStep_OdStepCompound.TransformResult ret = transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
    return (int)ret;
  }

  private IntPtr SwigDirectorMethodbodyContainer() {
    return new System.Func<IntPtr>(() => {
      try {
        // Hands the handle of the body container variant back to native code. Errors go through
        // the same catch-and-rethrow path as id and getAttr.
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant.getCPtr(bodyContainer());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Each array is the exact parameter list used to look up an override, and its index matches the
  /// delegate type and field with the same number. Example: index 13 is a single OdGeMatrix3d, the
  /// parameter of transformBy. An empty array matches only a parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  /// <summary>
  /// Each delegate type is the managed form of one native callback. Wrapped objects travel as
  /// IntPtr and enums as int, matching the SwigDirectorMethod wrappers above.
  /// </summary>
  public delegate void SwigDelegateOdStep_OdStepManifoldSolidBrep_0(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepManifoldSolidBrep_1();
  public delegate bool SwigDelegateOdStep_OdStepManifoldSolidBrep_2();
  public delegate IntPtr SwigDelegateOdStep_OdStepManifoldSolidBrep_3();
  public delegate void SwigDelegateOdStep_OdStepManifoldSolidBrep_4(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepManifoldSolidBrep_5();
  public delegate uint SwigDelegateOdStep_OdStepManifoldSolidBrep_6(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepManifoldSolidBrep_7();
  public delegate void SwigDelegateOdStep_OdStepManifoldSolidBrep_8();
  public delegate IntPtr SwigDelegateOdStep_OdStepManifoldSolidBrep_9();
  public delegate IntPtr SwigDelegateOdStep_OdStepManifoldSolidBrep_10([MarshalAs(UnmanagedType.LPWStr)] string attrName);
  /// <summary>
  /// Strings returned through delegate 11 are marshalled as UTF-16 wide strings, matching the
  /// attribute on SwigDirectorMethodgetBlockName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepManifoldSolidBrep_11();
  public delegate bool SwigDelegateOdStep_OdStepManifoldSolidBrep_12(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepManifoldSolidBrep_13(IntPtr transform);
  public delegate IntPtr SwigDelegateOdStep_OdStepManifoldSolidBrep_14();

}

}
