/*
 * Wraps a native validation-notifier object so managed code can call it and also subclass it. Each
 * wrapper holds a handle to the native object, and every public method forwards through
 * sdai_GlobalsPINVOKE, then rethrows any exception the native call left pending. When a subclass
 * is built with the parameterless constructor, reflection finds which virtual methods the runtime
 * type overrides. Delegates for just those methods are handed to the native object, so native
 * calls reach the managed overrides through the private SwigDirectorMethod bridges. The bridges
 * turn raw pointers into wrapper objects and turn managed exceptions into native errors.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ValidationNotifier : Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Handle to the native object for this level of the hierarchy. The HandleRef keeps this wrapper
  /// reachable during a native call. Dispose resets it to a zero handle, and getCPtr then hands
  /// that zero handle to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// class receives the pointer converted by the upcast call, while swigCPtr keeps the pointer as
  /// passed in, so each level addresses its own view of the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ValidationNotifier(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
  /// around IntPtr.Zero, which marshals as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ValidationNotifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag is cleared before the delete call,
  /// inside the lock. The handle is zeroed even for non-owning wrappers, so later calls pass a null
  /// pointer and not a stale one. Base disposal runs whether or not the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this)  {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ValidationNotifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_ValidationNotifier cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ValidationNotifier ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check: an exception raised on the native
    // side is stored in SWIGPendingException and rethrown here as a managed exception before any
    // value is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static descriptor of this class, unlike isA, which reports the class of a particular instance
  /// and can be overridden.
  /// </summary>
  public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit entry point is called. That way a subclass
  /// override calling base.isA() reaches the native base implementation and is not dispatched back
  /// into itself through the connected delegate.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_isASwigExplicitOdDAI_ValidationNotifier(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-plain dispatch as isA, keyed on the OdRxClass parameter list in
  /// swigMethodTypes0.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_queryXSwigExplicitOdDAI_ValidationNotifier(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a native instance through the native factory, not through the public constructor. No
  /// director delegates are connected, so managed overrides play no part in the returned object.
  /// </summary>
  public static OdDAI_ValidationNotifier createObject() {
    OdDAI_ValidationNotifier ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards one outcome to the native object: the instance id, the task, its invalid-parameter
  /// details and the logical result. Both overloads call one fixed entry point each, with no check
  /// for a subclass override.
  /// </summary>
  public virtual void onValidationResult(OdDAIObjectId instanceId, OdDAI_ValidationTask validationTask, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams, OdDAI_Logical result) {
    sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onValidationResult__SWIG_0(swigCPtr, OdDAIObjectId.getCPtr(instanceId), OdDAI_ValidationTask.getCPtr(validationTask), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams), OdDAI_Logical.getCPtr(result));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Carries a whole set of invalid object ids for one task, where the other overload carries a
  /// single instance.
  /// </summary>
  public virtual void onValidationResult(OdDAI_ValidationTask validationTask, OdDAIObjectIds invalidObjects, OdDAI_Logical result) {
    sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onValidationResult__SWIG_1(swigCPtr, OdDAI_ValidationTask.getCPtr(validationTask), OdDAIObjectIds.getCPtr(invalidObjects), OdDAI_Logical.getCPtr(result));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the explicit entry point when overridden, so base.onStartValidation() from an override
  /// runs the native base behaviour.
  /// </summary>
  public virtual void onStartValidation() {
    if (SwigDerivedClassHasMethod("onStartValidation", swigMethodTypes5)) sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onStartValidationSwigExplicitOdDAI_ValidationNotifier(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onStartValidation(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onEndValidation() {
    if (SwigDerivedClassHasMethod("onEndValidation", swigMethodTypes6)) sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onEndValidationSwigExplicitOdDAI_ValidationNotifier(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onEndValidation(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The time value goes unchanged to whichever entry point the override check selects.
  /// </summary>
  public virtual void onTimeReport(uint time) {
    if (SwigDerivedClassHasMethod("onTimeReport", swigMethodTypes7)) sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onTimeReportSwigExplicitOdDAI_ValidationNotifier(swigCPtr, time); else sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_onTimeReport(swigCPtr, time);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the native pointer of modelInfo to the native object.
  /// </summary>
  public void setModelInfo(OdDAI_NotifierExtraInfo modelInfo) {
    sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_setModelInfo(swigCPtr, OdDAI_NotifierExtraInfo.getCPtr(modelInfo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code is returned as null, not wrapped; otherwise a new wrapper is
  /// built with false as its second argument.
  /// </summary>
  public OdDAI_NotifierExtraInfo getModelInfo() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_getModelInfo(swigCPtr);
    OdDAI_NotifierExtraInfo ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_NotifierExtraInfo(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so a class name can be looked up for a raw native pointer before any wrapper exists
  /// for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method. Holding the
  /// delegates in fields keeps them reachable, so the garbage collector does not reclaim a delegate
  /// whose function pointer native code still holds.
  /// </summary>
  private SwigDelegateOdDAI_ValidationNotifier_0 swigDelegate0;
  private SwigDelegateOdDAI_ValidationNotifier_1 swigDelegate1;
  private SwigDelegateOdDAI_ValidationNotifier_2 swigDelegate2;
  private SwigDelegateOdDAI_ValidationNotifier_3 swigDelegate3;
  private SwigDelegateOdDAI_ValidationNotifier_4 swigDelegate4;
  private SwigDelegateOdDAI_ValidationNotifier_5 swigDelegate5;
  private SwigDelegateOdDAI_ValidationNotifier_6 swigDelegate6;
  private SwigDelegateOdDAI_ValidationNotifier_7 swigDelegate7;

  /// <summary>
  /// Only this constructor creates an owning native object and connects director delegates;
  /// wrappers built from an existing pointer never do.
  /// </summary>
  public OdDAI_ValidationNotifier() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationNotifier(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the delegating constructor has stored swigCPtr, because director_connect passes
    // that handle to native code.
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager memoryManager_ = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager_.GetCurrentTransaction();
  }

  /// <summary>
  /// Indices 0 to 7 line up across the delegate fields, the delegate types and swigMethodTypes, and
  /// director_connect receives all eight in that order. Example: a subclass that overrides only
  /// onEndValidation sets just swigDelegate6, and the other seven arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDAI_ValidationNotifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDAI_ValidationNotifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDAI_ValidationNotifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("onValidationResult", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDAI_ValidationNotifier_3(SwigDirectorMethodonValidationResult__SWIG_0);
    if (SwigDerivedClassHasMethod("onValidationResult", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDAI_ValidationNotifier_4(SwigDirectorMethodonValidationResult__SWIG_1);
    if (SwigDerivedClassHasMethod("onStartValidation", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDAI_ValidationNotifier_5(SwigDirectorMethodonStartValidation);
    if (SwigDerivedClassHasMethod("onEndValidation", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDAI_ValidationNotifier_6(SwigDirectorMethodonEndValidation);
    if (SwigDerivedClassHasMethod("onTimeReport", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDAI_ValidationNotifier_7(SwigDirectorMethodonTimeReport);
    sdai_GlobalsPINVOKE.OdDAI_ValidationNotifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types on the
  /// runtime type. It reports whether the type that declares it is a strict subclass of this class.
  /// For a plain OdDAI_ValidationNotifier, or a subclass that doesn't override the method, the
  /// declaring type is this class or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ValidationNotifier));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge. It wraps the incoming class pointer, runs the possibly overridden
  /// queryX and returns the raw handle of the result. Unlike the void bridges below, it does no
  /// exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class the possibly overridden isA reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// OdEdEmptyInput, OdEdOtherInput and OdError are each passed to throw_native_OdError. Any other
  /// exception is reduced to its ToString text and raised natively, so a managed exception is
  /// converted rather than left to unwind into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rebuilds managed wrappers for all four native arguments, then calls the four-parameter
  /// overload, which may be overridden. The id and logical wrappers get true as their second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodonValidationResult__SWIG_0(IntPtr instanceId, IntPtr validationTask, IntPtr invalidParams, IntPtr result) {
    try {
      onValidationResult(new OdDAIObjectId(instanceId, true), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ValidationTask>(validationTask, true, false), Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, true, false), new OdDAI_Logical(result, true));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Here the OdDAIObjectIds wrapper gets false as its second argument, while the logical wrapper
  /// gets true, as in the other bridge.
  /// </summary>
  private void SwigDirectorMethodonValidationResult__SWIG_1(IntPtr validationTask, IntPtr invalidObjects, IntPtr result) {
    try {
      onValidationResult(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ValidationTask>(validationTask, true, false), new OdDAIObjectIds(invalidObjects, false), new OdDAI_Logical(result, true));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as the other void bridges, around a call with no arguments.
  /// </summary>
  private void SwigDirectorMethodonStartValidation() {
    try {
      onStartValidation();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the start bridge for the end-of-validation callback.
  /// </summary>
  private void SwigDirectorMethodonEndValidation() {
    try {
      onEndValidation();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the native unsigned value straight to the possibly overridden onTimeReport.
  /// </summary>
  private void SwigDirectorMethodonTimeReport(uint time) {
    try {
      onTimeReport(time);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native-facing signatures: every object crosses as an IntPtr, and only the last delegate takes
  /// a plain value, the uint time.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_ValidationNotifier_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_ValidationNotifier_1();
  public delegate void SwigDelegateOdDAI_ValidationNotifier_2(IntPtr pSource);
  public delegate void SwigDelegateOdDAI_ValidationNotifier_3(IntPtr instanceId, IntPtr validationTask, IntPtr invalidParams, IntPtr result);
  public delegate void SwigDelegateOdDAI_ValidationNotifier_4(IntPtr validationTask, IntPtr invalidObjects, IntPtr result);
  public delegate void SwigDelegateOdDAI_ValidationNotifier_5();
  public delegate void SwigDelegateOdDAI_ValidationNotifier_6();
  public delegate void SwigDelegateOdDAI_ValidationNotifier_7(uint time);

  /// <summary>
  /// Parameter lists used both to find overrides and to choose explicit calls. For example,
  /// swigMethodTypes4 tells the set-of-ids onValidationResult apart from the four-argument overload
  /// in swigMethodTypes3, which has the same name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDAIObjectId), typeof(OdDAI_ValidationTask), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase), typeof(OdDAI_Logical)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDAI_ValidationTask), typeof(OdDAIObjectIds), typeof(OdDAI_Logical)};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(uint)};
}

}
