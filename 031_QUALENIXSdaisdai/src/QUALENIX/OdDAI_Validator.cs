/*
 * Wraps a native validator object so managed code can configure and run validation. Each method
 * forwards the native pointer held in swigCPtr to a matching sdai_GlobalsPINVOKE entry point, then
 * rethrows any exception the native side recorded during that call. A caller creates a validator,
 * adds instance, model, extent or general tasks and notifiers, sets the validation type, healing
 * and progress meter, and then calls run, which reads only that stored native state. Subclasses
 * can override queryX, isA and copyFrom: the constructor uses reflection to find these overrides
 * and registers delegates so that native code calls back into them. Dispose releases the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Sdai {
namespace sdai {

/// <summary>
///Class permits to validate model according to  task list defined for validaiton.
/// </summary>
public class OdDAI_Validator : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native validator as this class's own type. It is wrapped in a HandleRef so the
  /// managed object stays reachable for the length of each native call that receives it, and it is
  /// reset to a zero handle once Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Validator(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Validator_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the pointer upcast to the root object type, while this class keeps the
    // original pointer for validator-specific calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Validator obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the instance lock so that two Dispose calls cannot both reach the native delete. The
  /// base Dispose runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds it false
          // and never frees the native object a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Validator(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later call
        // passes a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast the given object to a validator and wraps the resulting pointer.
  /// </summary>
  public static OdDAI_Validator cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_Validator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Validator>(sdai_GlobalsPINVOKE.OdDAI_Validator_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are not thrown across the call boundary. They are stored as a pending
    // exception, and this check rethrows it on the managed side, which is the same pattern used
    // after every native call in this class.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for the validator type. It needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Validator_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass declares its own isA, the call goes to the entry point with SwigExplicit in
    // its name, which runs the native implementation directly. Otherwise the ordinary virtual
    // entry is used, so a native call that is routed back through the director does not land in
    // the managed override again.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Validator_isASwigExplicitOdDAI_Validator(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Validator_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses the entry point the same way isA does, based on whether a subclass overrides
    // queryX(OdRxClass).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Validator_queryXSwigExplicitOdDAI_Validator(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Validator_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call may replace the context pointer through the ref parameter. The value is kept
  /// in a backup so the finally block can tell whether it changed. The finally block also runs when
  /// the call throws, so the caller's reference is updated either way.
  /// </summary>
  public static OdDAI_Validator createObject(ref OdDAI_InstanceValidationContext validationContext, OdDAIHostAppServicesBase pSevices, bool createTimer) {
    IntPtr __validationContext_cPtr = validationContext == null ? IntPtr.Zero : OdDAI_InstanceValidationContext.getCPtr(validationContext).Handle;
    IntPtr __validationContext_cPtrBackup = __validationContext_cPtr;
    try {
      OdDAI_Validator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Validator>(sdai_GlobalsPINVOKE.OdDAI_Validator_createObject__SWIG_0(ref __validationContext_cPtr, OdDAIHostAppServicesBase.getCPtr(pSevices), createTimer), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Three outcomes for the caller's context: a zero pointer sets it to null; a changed
      // pointer, for example 0x10 becoming 0x20, gets a new wrapper; an unchanged pointer leaves
      // the existing wrapper as it is.
      if (__validationContext_cPtr == IntPtr.Zero)
        validationContext = null;
      else if (__validationContext_cPtr != __validationContext_cPtrBackup)
        validationContext = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_InstanceValidationContext>(__validationContext_cPtr, true, false);
    }
  }

  /// <summary>
  /// Same flow as the overload above, but without the createTimer flag, so the native overload
  /// picks its own timer behaviour.
  /// </summary>
  public static OdDAI_Validator createObject(ref OdDAI_InstanceValidationContext validationContext, OdDAIHostAppServicesBase pSevices) {
    IntPtr __validationContext_cPtr = validationContext == null ? IntPtr.Zero : OdDAI_InstanceValidationContext.getCPtr(validationContext).Handle;
    IntPtr __validationContext_cPtrBackup = __validationContext_cPtr;
    try {
      OdDAI_Validator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Validator>(sdai_GlobalsPINVOKE.OdDAI_Validator_createObject__SWIG_1(ref __validationContext_cPtr, OdDAIHostAppServicesBase.getCPtr(pSevices)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (__validationContext_cPtr == IntPtr.Zero)
        validationContext = null;
      else if (__validationContext_cPtr != __validationContext_cPtrBackup)
        validationContext = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_InstanceValidationContext>(__validationContext_cPtr, true, false);
    }
  }

/// <summary>
/// Constructor.
/// </summary>
public OdDAI_Validator() : this(sdai_GlobalsPINVOKE.new_OdDAI_Validator(), true) {
  // The pending exception is checked before director setup, so a failed native construction never
  // gets callbacks wired to it.
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  // Registers delegates with the native object only for the methods a subclass overrides.
  SwigDirectorConnect();
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_Validator>(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
  QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = mmgr.GetCurrentTransaction();
}

/// <summary>
/// Sets progress meter to OdDAI_Validator.
/// </summary>
/// <param name="progressMeter">
/// OdDbHostAppProgressMeter to be set for OdDAI_Validator .
/// </param>
public void setProgressMeter(QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter progressMeter) {
    // Passes the progress meter's native pointer to the validator for later use.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setProgressMeter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(progressMeter));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets printing results to output during short information validaiton result printing process.
/// </summary>
/// <param name="printingResult">
/// Printing types for output .
/// </param>
public void setPrintingResult(OdDAI_Validator_PrintingResult printingResult) {
    // The enum is passed as its integer value, so its members must match the native numbering.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setPrintingResult(swigCPtr, (int)printingResult);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets tasks list for instance validation.
/// </summary>
public void setInstanceTasks(std_list_OdSmartPtr_OdDAI_InstanceValidationTask tasksList) {
    // Passes a whole native task list in one call, while addInstanceTask passes a single task. The
    // clear and count methods complete this set, and the model and extent methods repeat the same
    // pattern.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setInstanceTasks(swigCPtr, std_list_OdSmartPtr_OdDAI_InstanceValidationTask.getCPtr(tasksList));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Adds task for instance validation.
/// </summary>
public void addInstanceTask(OdDAI_InstanceValidationTask task) {
    sdai_GlobalsPINVOKE.OdDAI_Validator_addInstanceTask(swigCPtr, OdDAI_InstanceValidationTask.getCPtr(task));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Clears all instance validation tasks in OdDAI_Validator.
/// </summary>
public void clearInstanceTasks() {
    sdai_GlobalsPINVOKE.OdDAI_Validator_clearInstanceTasks(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns number of instance validation tasks in OdDAI_Validator.
/// </summary>
public int instanceTasksCount() {
    // Reads the task count from the native side each time, so it reflects tasks added through any
    // of the methods above.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Validator_instanceTasksCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Sets tasks list for model validation.
/// </summary>
public void setModelTasks(std_list_OdSmartPtr_OdDAI_ModelValidationTask tasksList) {
    // Same pattern as setInstanceTasks, applied to model tasks.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setModelTasks(swigCPtr, std_list_OdSmartPtr_OdDAI_ModelValidationTask.getCPtr(tasksList));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Adds task for model validation.
/// </summary>
public void addModelTask(OdDAI_ModelValidationTask task) {
    sdai_GlobalsPINVOKE.OdDAI_Validator_addModelTask(swigCPtr, OdDAI_ModelValidationTask.getCPtr(task));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Clears all model validation tasks in OdDAI_Validator.
/// </summary>
public void clearModelTasks() {
    sdai_GlobalsPINVOKE.OdDAI_Validator_clearModelTasks(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns number of model validation tasks in OdDAI_Validator.
/// </summary>
public int modelTasksCount() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Validator_modelTasksCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Sets tasks list for extent validation.
/// </summary>
public void setExtentTasks(std_list_OdSmartPtr_OdDAI_ExtentValidationTask tasksList) {
    // Same pattern as setInstanceTasks, applied to extent tasks.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setExtentTasks(swigCPtr, std_list_OdSmartPtr_OdDAI_ExtentValidationTask.getCPtr(tasksList));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Adds task for extent validation.
/// </summary>
public void addExtentTask(OdDAI_ExtentValidationTask task) {
    sdai_GlobalsPINVOKE.OdDAI_Validator_addExtentTask(swigCPtr, OdDAI_ExtentValidationTask.getCPtr(task));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Clears all extent validation tasks in OdDAI_Validator.
/// </summary>
public void clearExtentTasks() {
    sdai_GlobalsPINVOKE.OdDAI_Validator_clearExtentTasks(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns number of extent validation tasks in OdDAI_Validator.
/// </summary>
public int extentTasksCount() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Validator_extentTasksCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Adds common validation task in OdDAI_Validator.
/// </summary>
/// <param name="task">
/// Validation task .
/// </param>
public void addValidationTask(OdDAI_ValidationTask task) {
    // Takes the general task type rather than one of the instance, model or extent types. This
    // class has no count method for these tasks.
    sdai_GlobalsPINVOKE.OdDAI_Validator_addValidationTask(swigCPtr, OdDAI_ValidationTask.getCPtr(task));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Clears all defined validaiton tasks in OdDAI_Validator.
/// </summary>
public void clearValidationTasks() {
    // Clears the general tasks added through addValidationTask.
    sdai_GlobalsPINVOKE.OdDAI_Validator_clearValidationTasks(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets notifiers to output validation results.
/// </summary>
public void setNotifiers(std_list_OdSmartPtr_OdDAI_ValidationNotifier tasksList) {
    // The parameter holds notifiers even though it is named tasksList.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setNotifiers(swigCPtr, std_list_OdSmartPtr_OdDAI_ValidationNotifier.getCPtr(tasksList));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Adds notifier to output validation results.
/// </summary>
public void addNotifier(OdDAI_ValidationNotifier task) {
    // Adds a single notifier, as opposed to the whole list passed to setNotifiers.
    sdai_GlobalsPINVOKE.OdDAI_Validator_addNotifier(swigCPtr, OdDAI_ValidationNotifier.getCPtr(task));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Clears all notifiers list in OdDAI_Validator.
/// </summary>
public void clearNotifiers() {
    sdai_GlobalsPINVOKE.OdDAI_Validator_clearNotifiers(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets validaion type.
/// </summary>
/// <param name="validationType">
/// Validation type .
/// </param>
public void setValidationType(OdDAI_Validator_ValidationType validationType) {
    // The enum is converted to int the same way as in setPrintingResult.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setValidationType(swigCPtr, (int)validationType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Runs validation process.
/// </summary>
public void run() {
    // run takes no arguments, so everything it uses (tasks, notifiers, validation type, healing
    // flag, progress meter) must be set on this object beforehand. Errors raised during validation
    // come back through the pending-exception check.
    sdai_GlobalsPINVOKE.OdDAI_Validator_run(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns true if healing enabled.
/// </summary>
public bool isHealingEnable() {
    // Reads the healing flag stored natively by setHealingEnable.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Validator_isHealingEnable(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Sets healing enable.
/// </summary>
/// <param name="healingEnable">
/// True if healing enable .
/// </param>
public void setHealingEnable(bool healingEnable) {
    // Stores the flag natively, where run can read it.
    sdai_GlobalsPINVOKE.OdDAI_Validator_setHealingEnable(swigCPtr, healingEnable);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns internal timer value.
/// </summary>
public uint timerValue() {
    // Returns the native timer as an unsigned value. The createObject overload with createTimer is
    // the only place in this class that takes a timer flag.
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Validator_timerValue(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  protected static string getRealClassName(IntPtr ptr) { 
      // Static and takes a raw pointer, so it can name the native class behind any pointer without
      // a wrapper instance.
      string ret = sdai_GlobalsPINVOKE.OdDAI_Validator_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret; 
  }

/// <summary>
/// Creates new object
/// </summary>
public static OdDAI_Validator createObject() {
  // Creates a validator with no context and no services, and the wrapper takes ownership of the
  // result.
  OdDAI_Validator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Validator>(sdai_GlobalsPINVOKE.OdDAI_Validator_createObject__SWIG_2(), true, true);
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

  // ---------------- BEGIN director overrides management -----------------
  public delegate IntPtr SwigDelegateOdDAI_Validator_0(IntPtr protocolClass);
  /// <summary>
  /// Each delegate type matches the native signature of one overridable method: index 0 is queryX,
  /// 1 is isA and 2 is copyFrom.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Validator_1();
  public delegate void SwigDelegateOdDAI_Validator_2(IntPtr pSource);
  
  /// <summary>
  /// Stored in fields so the delegates stay referenced by this object while native code holds
  /// callbacks to them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDAI_Validator_0 swigDelegate0;
  private SwigDelegateOdDAI_Validator_1 swigDelegate1;
  private SwigDelegateOdDAI_Validator_2 swigDelegate2;
  
  private void SwigDirectorConnect() {
    // Methods with no override leave their delegate null, and null delegates are passed through as
    // they are, so native code receives callbacks only for overridden methods.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Validator_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Validator_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Validator_2(SwigDirectorMethodcopyFrom);
    sdai_GlobalsPINVOKE.OdDAI_Validator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }
  
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the public or non-public instance method with exactly the given parameter types on
    // the runtime type. If a subclass MyValidator overrides isA, DeclaringType is MyValidator and
    // the result is true. On a plain OdDAI_Validator, DeclaringType is OdDAI_Validator, and a type
    // is not a subclass of itself, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Validator));
    return hasDerivedMethod;
  }
  
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls in with a raw pointer. The pointer is wrapped, passed to the virtual
    // queryX, and the result handle is returned, which is zero when the result is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  private IntPtr SwigDirectorMethodisA() {
    // Native callback for isA. It returns the handle of the class descriptor produced by the
    // managed override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
  
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Managed exceptions must not escape into native code, so every exception is caught here and
      // raised again as a native error. OdError-family exceptions are passed as objects, and any
      // other exception is passed as its ToString text.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Exact parameter-type lists used by the reflection lookup, indexed like the delegates:
  /// queryX(OdRxClass), isA() and copyFrom(OdRxObject).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  // ---------------- END director overrides management -----------------
}

}
}
}
