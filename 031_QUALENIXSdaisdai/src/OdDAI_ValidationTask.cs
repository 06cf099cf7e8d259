/*
 * Wraps a native validation task and the objects it uses to report invalid items. Every managed
 * member forwards to a native entry point in sdai_GlobalsPINVOKE and then rethrows any exception
 * the native call left pending. Each wrapper holds a HandleRef to its native object and shares an
 * ownership flag with its base. In the report classes, a derived Dispose clears that flag after
 * deleting, so the base Dispose only drops its handle. A caller creates or casts a task and runs
 * initializeValidation, then finishValidation; the native side may replace or clear the report
 * passed by ref. Some report classes connect a delegate so native calls to invalidItemsCount reach
 * a managed override.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed handle for a native validation task object. Lifetime and ownership follow the OdRxObject
/// base, and the task-specific calls are forwarded through swigCPtr.
/// </summary>
public class OdDAI_ValidationTask : OdRxObject {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so the two handles may differ and each is passed only to entry points for its own
  /// type.
  /// </summary>
  private HandleRef swigCPtr;

  private readonly Object locker = new Object();

  /// <summary>
  /// The base gets the pointer converted by the native upcast function, and this class keeps the
  /// raw pointer for its own calls; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for a null wrapper, so static helpers can pass null tasks to native
  /// code without a null check at each call site.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ValidationTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both see a non-zero
  /// handle and delete twice. After the first pass the handle is zero, and later calls only reach
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the base Dispose that runs next sees
          // this object as no longer owned.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls on a
        // disposed task hand a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code does the type check on the object behind pObj. A null pObj is sent as a zero
  /// pointer by OdRxObject.getCPtr.
  /// </summary>
  public static OdDAI_ValidationTask cast(OdRxObject pObj) {
    OdDAI_ValidationTask ret = Helpers.GetRXObject<OdDAI_ValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Any native failure during the cast is stored as pending, and it is thrown here before the
    // possibly empty result is returned. Every forwarding member in this file repeats this check
    // right after its native call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for this type; isA below asks the instance at hand and may report a
  /// more derived native class.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass on the native object and wraps whatever
  /// pointer comes back.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that asks native code to construct a new task and wraps the result. It is the way to
  /// get a fresh task, since the pointer constructor only adopts an existing one.
  /// </summary>
  public static OdDAI_ValidationTask createObject() {
    OdDAI_ValidationTask ret = Helpers.GetRXObject<OdDAI_ValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts a validation run with the given context and host services. The native call may fill in,
  /// swap or clear the report through invalidParams, and the returned logical holds the outcome.
  /// </summary>
  public virtual OdDAI_Logical initializeValidation(OdDAI_ValidationContext validationContext, OdDAIHostAppServicesBase pServices, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The caller's current report, or zero for null, is sent in as the starting value of the
    // native out-pointer.
    IntPtr tmp_out0 = invalidParams == null ?  IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    // Keeps the starting pointer so the finally block can tell whether native code replaced the
    // report or left it as it was.
    IntPtr tmp_out0_start = tmp_out0;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_initializeValidation(swigCPtr, OdDAI_ValidationContext.getCPtr(validationContext), OdDAIHostAppServicesBase.getCPtr(pServices), ref tmp_out0), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // Runs in finally, so invalidParams is brought in line with the native out-pointer even when
      // the pending-exception check throws.
      if(tmp_out0 == IntPtr.Zero)
      {
        // Native code cleared the report, or none was passed and none was produced: the caller's
        // variable becomes null.
        invalidParams = null;
      }
      else if (tmp_out0 != tmp_out0_start)
      {
        // Native code returned a different report, for example zero in and pointer P out when the
        // caller passed null, so a new wrapper is built around P. If the pointer is unchanged, the
        // caller keeps its existing wrapper and no second wrapper is made for the same object.
        invalidParams = Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(tmp_out0, true, false);
      }
    }
  }

  /// <summary>
  /// Ends a validation run with the same out-pointer handling as initializeValidation: the report
  /// is cleared when native returns zero, rewrapped when the pointer changes, and left alone when
  /// it matches.
  /// </summary>
  public virtual OdDAI_Logical finishValidation(ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    IntPtr tmp_out0 = invalidParams == null ?  IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    IntPtr tmp_out0_start = tmp_out0;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_finishValidation(swigCPtr, ref tmp_out0), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      if(tmp_out0 == IntPtr.Zero)
      {
        invalidParams = null;
      }
      else if (tmp_out0 != tmp_out0_start)
      {
        invalidParams = Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(tmp_out0, true, false);
      }
    }
  }

  /// <summary>
  /// Text supplied by the native task; derived native tasks can return their own.
  /// </summary>
  public virtual string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null native pointer yields null. Otherwise the map is wrapped with false as the ownership
  /// flag, so disposing the returned wrapper is not meant to delete the map the task holds.
  /// </summary>
  public virtual std_map_OdAnsiString_OdAnsiString additionalInformation() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_additionalInformation(swigCPtr);
    std_map_OdAnsiString_OdAnsiString ret = (cPtr == IntPtr.Zero) ? null : new std_map_OdAnsiString_OdAnsiString(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native healing switch; setHealingEnable below writes the same native state.
  /// </summary>
  public bool isHealingEnable() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_isHealingEnable(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHealingEnable(bool healingEnable) {
    sdai_GlobalsPINVOKE.OdDAI_ValidationTask_setHealingEnable(swigCPtr, healingEnable);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static so it can be called with a raw pointer before any wrapper exists; the native side
  /// reports the real class name of the object at ptr.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Root of the report hierarchy that initializeValidation and finishValidation pass by ref.
  /// Managed subclasses can override invalidItemsCount, and the parameterless constructor connects
  /// a delegate so native callers reach that override.
  /// </summary>
  public class InvalidValidationParamsBase : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object. Derived classes clear it in their own
    /// Dispose before calling down, so deletion happens at one level only.
    /// </summary>
    protected bool swigCMemOwn;

    private readonly Object locker = new Object();

    /// <summary>
    /// Adopts an existing native pointer without connecting the callback delegate; only the
    /// parameterless constructor connects it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidValidationParamsBase(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero HandleRef so a missing report can be passed to native code as a null
    /// pointer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(InvalidValidationParamsBase obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer passes false, and the same pointer check as explicit disposal makes a
    /// finalizer run after Dispose a no-op.
    /// </summary>
    ~InvalidValidationParamsBase() {
      Dispose(false);
    }

    /// <summary>
    /// Suppresses finalization after a successful dispose, because the handle is already zero and
    /// the finalizer would have nothing left to release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locks the instance and deletes the native object only when a non-zero handle is owned. A
    /// second call finds the handle zeroed and does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidValidationParamsBase(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Calls the native implementation. When a managed subclass overrides this, native callers
    /// reach the override through the connected delegate, not through this method.
    /// </summary>
    public virtual int invalidItemsCount() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParamsBase_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParamsBase_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates and owns a new native object and checks for a native exception first. It then
    /// connects the delegate and registers this instance with DelegateHolder, so a managed subclass
    /// must be fully set up before native code calls back.
    /// </summary>
    public InvalidValidationParamsBase() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidValidationParamsBase(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must come after the native object exists, because connecting passes swigCPtr to native
      // code.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<InvalidValidationParamsBase>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    }
    /// <summary>
    /// Creates the delegate only when the runtime type overrides invalidItemsCount. Otherwise
    /// swigDelegate0 stays null and null is passed, leaving native calls on the native
    /// implementation.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("invalidItemsCount", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateInvalidValidationParamsBase_0(SwigDirectorMethodinvalidItemsCount);
      // The delegate is stored in a field as well as handed to native code, because a delegate the
      // garbage collector has reclaimed cannot be called back from native code.
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParamsBase_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Uses reflection to find the parameterless instance method, public or not, on the runtime
    /// type and checks whether its declaring type lies below this class. For example, a class
    /// MyReport overriding invalidItemsCount gives MyReport, which is a subclass, so the result is
    /// true. A plain instance of this class gives this class itself, and IsSubclassOf is false for
    /// the same type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(InvalidValidationParamsBase));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Target of the native callback; it dispatches virtually, so the most derived managed override
    /// answers.
    /// </summary>
    private int SwigDirectorMethodinvalidItemsCount() {
      return invalidItemsCount();
    }

    public delegate int SwigDelegateInvalidValidationParamsBase_0();
    /// <summary>
    /// An empty type list makes the reflection lookup match only the parameterless overload of
    /// invalidItemsCount.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{  };
    private SwigDelegateInvalidValidationParamsBase_0 swigDelegate0;
  }

  /// <summary>
  /// Report listing invalid attributes and invalid where rules. Its pointer-adopting constructor
  /// calls the base one, so no callback delegate is connected for it.
  /// </summary>
  public class InvalidValidationParams : InvalidValidationParamsBase {
    /// <summary>
    /// Pointer to the native object as this class sees it, separate from the upcast pointer held by
    /// the base.
    /// </summary>
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    /// <summary>
    /// The base receives the pointer converted by the native upcast function, and this class keeps
    /// the raw pointer for its own members and its delete call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes through this class's own native destructor when owned, then lets the base zero its
    /// handle. The base finds swigCMemOwn already false and skips a second delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Getter returns null for a null native array. Otherwise it wraps the array the report holds
    /// with false as the ownership flag, so disposing the wrapper is not meant to free the array.
    /// The setter passes the array to native code through its handle.
    /// </summary>
    public OdArray_OdDAI_Attribute__p_OdObjectsAllocator invalidAttributes {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_invalidAttributes_set(swigCPtr, OdArray_OdDAI_Attribute__p_OdObjectsAllocator.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_invalidAttributes_get(swigCPtr);
        OdArray_OdDAI_Attribute__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdDAI_Attribute__p_OdObjectsAllocator(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same access pattern as invalidAttributes, applied to the native array of invalid where
    /// rules.
    /// </summary>
    public OdArray_OdDAI_WhereRule__p_OdObjectsAllocator invalidWhereRules {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_invalidWhereRules_set(swigCPtr, OdArray_OdDAI_WhereRule__p_OdObjectsAllocator.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_invalidWhereRules_get(swigCPtr);
        OdArray_OdDAI_WhereRule__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdDAI_WhereRule__p_OdObjectsAllocator(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Uses the count computed by the native class, which may differ from the base implementation.
    /// </summary>
    public override int invalidItemsCount() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidValidationParams_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates and owns a new native report. No callback delegate is connected here, so native
    /// callers use the native count.
    /// </summary>
    public InvalidValidationParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidValidationParams(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Extends the attribute and rule report with the single application instance that failed.
  /// </summary>
  public class InvalidRulesValidationParams : InvalidValidationParams {
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidRulesValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRulesValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidRulesValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidRulesValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The setter passes the instance pointer by reference, and null is sent as zero. The getter
    /// wraps whatever pointer native code holds.
    /// </summary>
    public OdDAI_ApplicationInstance invalidInst {
      set {
        IntPtr cPtr = (value == null) ?  IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(value).Handle;
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRulesValidationParams_invalidInst_set(swigCPtr, ref cPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OdDAI_ApplicationInstance ret = Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRulesValidationParams_invalidInst_get(swigCPtr), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public InvalidRulesValidationParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidRulesValidationParams(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Report made of per-instance entries, each pairing an application instance with an attribute
  /// and an instruction string.
  /// </summary>
  public class InvalidInstanceValidationParams : InvalidValidationParamsBase {
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidInstanceValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidInstanceValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidInstanceValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Wraps the native array of entries with false as the ownership flag, so the array stays owned
    /// by this report; a null native pointer yields null.
    /// </summary>
    public OdArray_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_OdObjectsAllocator invalidParams {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_invalidParams_set(swigCPtr, OdArray_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_OdObjectsAllocator.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_invalidParams_get(swigCPtr);
        OdArray_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_OdObjectsAllocator(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Adds one entry built from the given instance, attribute and instruction; null inst or attr
    /// are sent as zero pointers.
    /// </summary>
    public void addData(OdDAI_ApplicationInstance inst, OdDAI_Attribute attr, string instr) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_addData(swigCPtr, OdDAI_ApplicationInstance.getCPtr(inst), OdDAI_Attribute.getCPtr(attr), instr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override int invalidItemsCount() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public InvalidInstanceValidationParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidInstanceValidationParams(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// One entry of the per-instance report. It owns its native object only when created here or
    /// when adopted with cMemoryOwn true.
    /// </summary>
    public class InvalidParams : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      private readonly Object locker = new Object();

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public InvalidParams(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(InvalidParams obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer passes false, and Dispose(bool) checks the handle, so finalizing an already
      /// disposed entry does nothing.
      /// </summary>
      ~InvalidParams() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Locks the instance and deletes only when the handle is non-zero and owned. The handle is
      /// then zeroed either way.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Getter wraps the native pointer with false as the ownership flag, or returns null for
      /// zero. The setter sends a null value as a zero pointer through getCPtr.
      /// </summary>
      public OdDAI_ApplicationInstance invalidInstance {
        set {
          sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_invalidInstance_set(swigCPtr, OdDAI_ApplicationInstance.getCPtr(value));
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_invalidInstance_get(swigCPtr);
          OdDAI_ApplicationInstance ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_ApplicationInstance(cPtr, false);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Same pattern as invalidInstance, for the attribute that failed.
      /// </summary>
      public OdDAI_Attribute invalidAttribute {
        set {
          sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_invalidAttribute_set(swigCPtr, OdDAI_Attribute.getCPtr(value));
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_invalidAttribute_get(swigCPtr);
          OdDAI_Attribute ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Attribute(cPtr, false);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Plain string copied to and from the native entry on each access.
      /// </summary>
      public string instruction {
        set {
          sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_instruction_set(swigCPtr, value);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams_instruction_get(swigCPtr);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public InvalidParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidInstanceValidationParams_InvalidParams(), true) {
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// Report carrying a set of invalid native objects, a text message and a logical result. A
  /// managed subclass can override invalidItemsCount through a connected delegate.
  /// </summary>
  public class InvalidRxObjectsValidationParams : InvalidValidationParamsBase {
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidRxObjectsValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidRxObjectsValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidRxObjectsValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Unlike the other array members, the getter goes through Helpers.GetObject, and the setter
    /// passes the raw handle rather than the HandleRef.
    /// </summary>
    public OdRxObjectPtrArray invalidObjects {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_invalidObjects_set(swigCPtr, OdRxObjectPtrArray.getCPtr(value).Handle);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OdRxObjectPtrArray ret = Helpers.GetObject<OdRxObjectPtrArray>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_invalidObjects_get(swigCPtr), false, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string textMessage {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_textMessage_set(swigCPtr, value);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_textMessage_get(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter wraps the stored logical with false as the ownership flag, or returns null for a
    /// zero pointer; the setter sends the value's pointer.
    /// </summary>
    public OdDAI_Logical validationResult {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_validationResult_set(swigCPtr, OdDAI_Logical.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_validationResult_get(swigCPtr);
        OdDAI_Logical ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// When a managed subclass overrides this method, the explicit native entry is called instead
    /// of the virtual one. That way a subclass override calling base.invalidItemsCount() reaches
    /// the native implementation rather than being sent back to itself through the delegate.
    /// </summary>
    public override int invalidItemsCount() {
      int ret = (SwigDerivedClassHasMethod("invalidItemsCount", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_invalidItemsCountSwigExplicitInvalidRxObjectsValidationParams(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates and owns a native report from the object vector, message and result, then connects
    /// the callback delegate and registers with DelegateHolder.
    /// </summary>
    public InvalidRxObjectsValidationParams(std_vector_OdRxObjectPtr objects, string message, OdDAI_Logical result) : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidRxObjectsValidationParams(std_vector_OdRxObjectPtr.getCPtr(objects), message, OdDAI_Logical.getCPtr(result)), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<InvalidRxObjectsValidationParams>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    }
    /// <summary>
    /// Connects only when the runtime type overrides invalidItemsCount; otherwise null is passed
    /// and native callers keep the native count.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("invalidItemsCount", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateInvalidRxObjectsValidationParams_0(SwigDirectorMethodinvalidItemsCount);
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxObjectsValidationParams_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Same reflection test as in the base, but against this class. A subclass of
    /// InvalidRxObjectsValidationParams that overrides the method gives true, and this class itself
    /// gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(InvalidRxObjectsValidationParams));
      return hasDerivedMethod;
    }

    private int SwigDirectorMethodinvalidItemsCount() {
      return invalidItemsCount();
    }

    public delegate int SwigDelegateInvalidRxObjectsValidationParams_0();
    private static Type[] swigMethodTypes0 = new Type[]{  };
    private SwigDelegateInvalidRxObjectsValidationParams_0 swigDelegate0;
  }

  /// <summary>
  /// Report collecting several object-set reports. Its constructors connect no callback delegate,
  /// so native callers use the native count.
  /// </summary>
  public class InvalidRxArrayValidationParams : InvalidValidationParamsBase {
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidRxArrayValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxArrayValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidRxArrayValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidRxArrayValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Wraps the native array of object-set reports with false as the ownership flag; a null native
    /// pointer yields null.
    /// </summary>
    public OdArray_OdDAI_ValidationTask_InvalidRxObjectsValidationParams_OdObjectsAllocator invalidParams {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxArrayValidationParams_invalidParams_set(swigCPtr, OdArray_OdDAI_ValidationTask_InvalidRxObjectsValidationParams_OdObjectsAllocator.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxArrayValidationParams_invalidParams_get(swigCPtr);
        OdArray_OdDAI_ValidationTask_InvalidRxObjectsValidationParams_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdDAI_ValidationTask_InvalidRxObjectsValidationParams_OdObjectsAllocator(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Appends one object-set report to the native array; a null argument is sent as a zero
    /// pointer.
    /// </summary>
    public void addData(OdDAI_ValidationTask.InvalidRxObjectsValidationParams invalidObjects) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxArrayValidationParams_addData(swigCPtr, OdDAI_ValidationTask.InvalidRxObjectsValidationParams.getCPtr(invalidObjects));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override int invalidItemsCount() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidRxArrayValidationParams_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public InvalidRxArrayValidationParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidRxArrayValidationParams(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Report listing invalid object ids together with the task that produced them. A managed
  /// subclass can override invalidItemsCount through a connected delegate.
  /// </summary>
  public class InvalidObjectIdsValidationParams : InvalidValidationParamsBase {
    private HandleRef swigCPtr;

    private readonly Object locker = new Object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public InvalidObjectIdsValidationParams(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(InvalidObjectIdsValidationParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTask_InvalidObjectIdsValidationParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Getter wraps the native id collection with false as the ownership flag, or returns null for
    /// a zero pointer. The setter passes the collection's pointer.
    /// </summary>
    public OdDAIObjectIds invalidObjects {
      set {
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_invalidObjects_set(swigCPtr, OdDAIObjectIds.getCPtr(value));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_invalidObjects_get(swigCPtr);
        OdDAIObjectIds ret = (cPtr == IntPtr.Zero) ? null : new OdDAIObjectIds(cPtr, false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter passes the task pointer by reference with zero for null. The getter wraps the
    /// native task pointer through Helpers.GetRXObject.
    /// </summary>
    public OdDAI_ValidationTask parentTask {
      set {
        IntPtr cPtr = (value == null) ?  IntPtr.Zero : OdDAI_ValidationTask.getCPtr(value).Handle;
        sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_parentTask_set(swigCPtr, ref cPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OdDAI_ValidationTask ret = Helpers.GetRXObject<OdDAI_ValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_parentTask_get(swigCPtr), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates an empty native report that this wrapper owns, then connects the callback delegate
    /// and registers with DelegateHolder.
    /// </summary>
    public InvalidObjectIdsValidationParams() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidObjectIdsValidationParams__SWIG_0(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<InvalidObjectIdsValidationParams>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    }

    /// <summary>
    /// Same as the parameterless constructor, but the native report starts from the given id
    /// collection.
    /// </summary>
    public InvalidObjectIdsValidationParams(OdDAIObjectIds _invalidObjects) : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTask_InvalidObjectIdsValidationParams__SWIG_1(OdDAIObjectIds.getCPtr(_invalidObjects)), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<InvalidObjectIdsValidationParams>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    }

    /// <summary>
    /// Appends a single id to the native collection.
    /// </summary>
    public void addData(OdDAIObjectId id) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_addData(swigCPtr, OdDAIObjectId.getCPtr(id));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the task to native code through getCPtr, so a null task is sent as a zero pointer.
    /// </summary>
    public void setValidationTask(OdDAI_ValidationTask validationTask) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_setValidationTask(swigCPtr, OdDAI_ValidationTask.getCPtr(validationTask));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the explicit native entry when a subclass overrides this, so a base call from the
    /// override does not loop back through the delegate. Otherwise it calls the virtual native
    /// entry.
    /// </summary>
    public override int invalidItemsCount() {
      int ret = (SwigDerivedClassHasMethod("invalidItemsCount", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_invalidItemsCountSwigExplicitInvalidObjectIdsValidationParams(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_invalidItemsCount(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The delegate is created only for an overriding runtime type and kept in swigDelegate0 while
    /// native code may call it.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("invalidItemsCount", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateInvalidObjectIdsValidationParams_0(SwigDirectorMethodinvalidItemsCount);
      sdai_GlobalsPINVOKE.OdDAI_ValidationTask_InvalidObjectIdsValidationParams_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Reflection test against this class: true only when the declaring type of the parameterless
    /// invalidItemsCount lies below InvalidObjectIdsValidationParams.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(InvalidObjectIdsValidationParams));
      return hasDerivedMethod;
    }

    private int SwigDirectorMethodinvalidItemsCount() {
      return invalidItemsCount();
    }

    public delegate int SwigDelegateInvalidObjectIdsValidationParams_0();
    private static Type[] swigMethodTypes0 = new Type[]{  };
    private SwigDelegateInvalidObjectIdsValidationParams_0 swigDelegate0;
  }

}

}
