/*
 * Managed wrapper around a native blend-surface action body that lets .NET code read and change
 * its edge continuity, edge bulge and blend options, and lets a managed subclass override its
 * virtual callbacks. Each public method forwards the native pointer held in swigCPtr to a
 * DbConstraints_GlobalsPINVOKE entry point, then checks SWIGPendingException so that an error
 * recorded on the native side is rethrown as a managed exception. The default constructor creates
 * and owns the native object, then calls SwigDirectorConnect. That step uses reflection to find
 * which virtual methods a subclass overrides and registers delegates for only those, so native
 * code can call back into managed code. The private SwigDirectorMethod handlers turn raw native
 * pointers into managed wrappers, run the override, and turn managed exceptions back into native
 * errors.
 */
namespace QUALENIX.Drawings.DbConstraints {
	using global::System;
	using global::System.ComponentModel;
	using global::System.Runtime.InteropServices;
	using global::System.Reflection;
	using QUALENIX.Kernel.TD_RootIntegrated;
	using QUALENIX.Drawings.TD_DbCoreIntegrated;
	using QUALENIX.Drawings.TD_3DSolidHistory;
	

/// <summary>
/// Wraps one native object through two pointers: the upcast pointer handed to the base class, and
/// the pointer of this class's own type, kept in swigCPtr for calls that need it.
/// </summary>
public class OdDbImpAssocBlendSurfaceActionBody : OdDbImpAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Native pointer of this class's own type; it becomes IntPtr.Zero once Dispose has run, so later
  /// calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after the native upcast, and
  /// this class keeps the original. If cMemoryOwn is true, Dispose deletes the native object; if it
  /// is false, the native side keeps that job.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbImpAssocBlendSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for a P/Invoke call, or a zero handle when obj is null, so callers can pass
  /// a null wrapper without checking it first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocBlendSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The ownership flag is cleared before the delete call,
  /// and the handle is then zeroed, so a second Dispose, or one that runs after ownership was given
  /// up, skips the delete. base.Dispose runs in every case so the base wrapper can release its own
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocBlendSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. SwigDirectorConnect has to run after the
  /// native object exists, because it passes swigCPtr to the native side. An error raised while
  /// creating the object is thrown before any delegate is registered. The instance is then passed
  /// to DelegateHolder, and the current transaction of the memory manager is fetched; its result is
  /// not used.
  /// </summary>
  public OdDbImpAssocBlendSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocBlendSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Drawings.DbConstraints.OdDbImpAssocBlendSurfaceActionBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();

  }

  /// <summary>
  /// If a managed subclass overrides dwgInFields, the explicit entry point is used; it runs this
  /// class's own native implementation instead of dispatching through the director back into
  /// managed code, which would call the override again. Otherwise the normal virtual entry point is
  /// called. The native integer result is cast to OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocBlendSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler))) ;
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native entry point in the same way as
  /// dwgInFields, then rethrows any native error that was recorded.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocBlendSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF read counterpart of dwgInFields: the same choice between the explicit and the virtual
  /// entry point, with the integer result returned as OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocBlendSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler))) ;
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// DXF write counterpart of dwgOutFields, with the same dispatch rule and the same check for
  /// pending exceptions.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocBlendSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decides, with swigMethodTypes13, whether to call the explicit or the virtual native evaluate.
  /// This keeps a managed override that calls base.evaluateOverride from looping back into itself.
  /// </summary>
  public override void evaluateOverride(OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocBlendSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call that does not need an instance. It passes the subentity path array, the selected
  /// points and the two object ids straight to the native createInstance and returns its status as
  /// OdResult.
  /// </summary>
  public static OdResult createInstance(OdDbFullSubentPathArray entPathArray, OdGePoint3dArray ptsSelected, OdDbObjectId centerLineId, OdDbObjectId actionBodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_createInstance(OdDbFullSubentPathArray.getCPtr(entPathArray), OdGePoint3dArray.getCPtr(ptsSelected), OdDbObjectId.getCPtr(centerLineId), OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns the start edge continuity as a short. expression and evaluatorId are in/out: each
  /// string is copied into a Unicode CoTaskMem buffer, and the native call may replace the pointer
  /// with a new buffer. The pin_ copies keep the original pointers so the finally block can tell
  /// whether a string came back.
  /// </summary>
  public short startEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      short ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_startEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// A managed string is read back only when the native side swapped the pointer. For
			// example, if the pointer is unchanged, expression keeps the value the caller passed
			// in. The buffer held in each pre_ variable after the call is then freed, even if an
			// exception was thrown.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }

  /// <summary>
  /// Setter for the start edge continuity. expression and evaluatorId are passed by value, so the
  /// caller's strings are not changed. The native status comes back as OdResult.
  /// </summary>
  public OdResult setStartEdgeContinuity(OdDbAssocAction pAction, short value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setStartEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// End-edge counterpart of startEdgeContinuity, with the same in/out string handling: strings are
  /// copied into CoTaskMem buffers, read back only if the native side changed the pointer, and both
  /// buffers are freed in finally.
  /// </summary>
  public short endEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      short ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_endEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// Reads back each string only when the native call has set a new pointer, then frees
			// whichever buffer each variable holds.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  /// <summary>
  /// Returns the continuity values for all edges. The OdShortArray is made with ownership true, so
  /// the returned wrapper is responsible for the native array. The expression strings are marshaled
  /// in and out in the same way as startEdgeContinuity.
  /// </summary>
  public OdShortArray arrayEdgeContinuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      OdShortArray ret = new OdShortArray(DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_arrayEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// Updates the caller's strings only when the native side has replaced a buffer
			// pointer, then frees the buffers in every case.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  
  /// <summary>
  /// Writes the per-edge continuity array. Unlike the single-value setters, expression and
  /// evaluatorId are passed by ref here, so the native call can hand back new strings through the
  /// pointer-swap check in finally.
  /// </summary>
  public OdResult setArrayEdgeContinuity(OdDbAssocAction pAction, OdShortArray values, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setArrayEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), OdShortArray.getCPtr(values), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
			// Copies back any string buffer the native call replaced, then frees both buffers,
			// including when an exception is thrown.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  /// <summary>
  /// Setter for the end edge continuity. It mirrors setStartEdgeContinuity, with the strings passed
  /// one way only and the status returned as OdResult.
  /// </summary>
  public OdResult setEndEdgeContinuity(OdDbAssocAction pAction, short value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setEndEdgeContinuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns the start edge bulge as a double. expression and evaluatorId travel in and out through
  /// CoTaskMem buffers, and a new value is read only if the native side replaced a pointer.
  /// </summary>
  public double startEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_startEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// Same read-back rule: the managed string changes only when the pointer differs from
			// the one sent, and each buffer variable is freed afterward.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  /// <summary>
  /// Returns the bulge values for all edges as an OdDoubleValuesArray that owns its native storage.
  /// The expression strings are marshaled in and out in the same way as the other getters.
  /// </summary>
  public OdDoubleValuesArray arrayEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      OdDoubleValuesArray ret = new OdDoubleValuesArray(DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_arrayEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// Copies back replaced strings and frees both buffers, whatever path the try block
			// took.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  
  /// <summary>
  /// Writes the per-edge bulge array. expression and evaluatorId are by ref, so the caller may get
  /// back strings that the native side rewrote.
  /// </summary>
  public OdResult setArrayEdgeBulge(OdDbAssocAction pAction, OdDoubleValuesArray values, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setArrayEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), OdDoubleValuesArray.getCPtr(values), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
			// Reads back the replaced buffers into the ref strings, then frees both buffers.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }


  /// <summary>
  /// Setter for the start edge bulge. The strings are passed one way only, and the native status
  /// comes back as OdResult.
  /// </summary>
  public OdResult setStartEdgeBulge(OdDbAssocAction pAction, double value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setStartEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// End-edge counterpart of startEdgeBulge, with the same in/out marshaling of the two strings.
  /// </summary>
  public double endEdgeBulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr pre__expression = Marshal.StringToCoTaskMemUni(expression);
    IntPtr pin__expression = pre__expression;
    IntPtr pre_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr pin_evaluatorId = pre_evaluatorId;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_endEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref pre__expression, ref pre_evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
			// Updates the caller's strings only when a pointer changed, then frees both buffers.
			if(pre__expression != pin__expression) {
				expression = Marshal.PtrToStringUni(pre__expression);
			}
			if(pre_evaluatorId != pin_evaluatorId) {
				evaluatorId = Marshal.PtrToStringUni(pre_evaluatorId);
			}
			Marshal.FreeCoTaskMem(pre__expression);
			Marshal.FreeCoTaskMem(pre_evaluatorId);
    }
  }

  /// <summary>
  /// Setter for the end edge bulge. It mirrors setStartEdgeBulge.
  /// </summary>
  public OdResult setEndEdgeBulge(OdDbAssocAction pAction, double value, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setEndEdgeBulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), value, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Fills the caller-supplied blendOptions object through its native pointer. The status tells
  /// whether that worked, so check it before reading the options.
  /// </summary>
  public OdResult getBlendOptions(OdDbBlendOptions blendOptions) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_getBlendOptions(swigCPtr, OdDbBlendOptions.getCPtr(blendOptions));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Passes blendOptions to the native object and returns the native status as OdResult.
  /// </summary>
  public OdResult setBlendOptions(OdDbBlendOptions blendOptions) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_setBlendOptions(swigCPtr, OdDbBlendOptions.getCPtr(blendOptions));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

	/// <summary>
	/// Callback signatures the native side uses to call managed overrides. Delegate number n
	/// matches swigMethodTypesn and the SwigDirectorMethod handler bound to it in
	/// SwigDirectorConnect. Managed objects cross the boundary as IntPtr, and enum values as int.
	/// </summary>
	public delegate int SwigDelegateOdDbImpAssocBlendSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
	public delegate int SwigDelegateOdDbImpAssocBlendSurfaceActionBody_1(IntPtr pFiler);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_2(IntPtr pFiler);
	public delegate int SwigDelegateOdDbImpAssocBlendSurfaceActionBody_3(IntPtr pFiler);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_4(IntPtr pFiler);
	public delegate int SwigDelegateOdDbImpAssocBlendSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
	public delegate IntPtr SwigDelegateOdDbImpAssocBlendSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
	public delegate IntPtr SwigDelegateOdDbImpAssocBlendSurfaceActionBody_7(IntPtr paramIDToCompare);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
	public delegate IntPtr SwigDelegateOdDbImpAssocBlendSurfaceActionBody_12(IntPtr parentActionId);
	public delegate void SwigDelegateOdDbImpAssocBlendSurfaceActionBody_13(IntPtr parentActionId);

	/// <summary>
	/// Delegates given to native code are kept in fields so the garbage collector cannot reclaim
	/// them while native code still holds their function pointers. A field stays null when the
	/// subclass does not override the matching method.
	/// </summary>
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_0 swigDelegate0;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_1 swigDelegate1;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_2 swigDelegate2;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_3 swigDelegate3;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_4 swigDelegate4;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_5 swigDelegate5;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_6 swigDelegate6;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_7 swigDelegate7;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_8 swigDelegate8;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_9 swigDelegate9;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_10 swigDelegate10;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_11 swigDelegate11;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_12 swigDelegate12;
	private OdDbImpAssocBlendSurfaceActionBody.SwigDelegateOdDbImpAssocBlendSurfaceActionBody_13 swigDelegate13;

	private object locker = new object();

	/// <summary>
	/// Creates a delegate only for each virtual method that a managed subclass actually overrides,
	/// then registers all fourteen slots at once. Null slots tell the native side to keep its own
	/// implementation. compareWith has two overloads, told apart by swigMethodTypes6 and
	/// swigMethodTypes7.
	/// </summary>
	private void SwigDirectorConnect() {
		if(SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
		if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
		if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
		if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
		if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
		if(SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
		if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
		if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
		if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
		if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
		if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
		if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
		if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
		if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateOdDbImpAssocBlendSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
		DbConstraints_GlobalsPINVOKE.OdDbImpAssocBlendSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);

  }

	/// <summary>
	/// Looks up the method by name and exact parameter types on the runtime type. It returns true
	/// only when the declaring type is a strict subclass of this class. For example, an instance of
	/// this class itself gives false, because IsSubclassOf is false for the same type, while a
	/// subclass that overrides dwgInFields(OdDbDwgFiler) gives true.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocBlendSurfaceActionBody));
		return hasDerivedMethod;
	}

	/// <summary>
	/// Native callback: wraps the four native pointers as managed objects and returns the
	/// override's OdResult as an int. There is no try/catch here, unlike the void callbacks.
	/// </summary>
	private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
		return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false));
	}

	/// <summary>
	/// Native callback for reading DWG fields. It wraps the filer pointer, calls the managed
	/// dwgInFields, and returns its result as an int.
	/// </summary>
	private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
		return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
	}

	/// <summary>
	/// Native callback for writing DWG fields. Managed exceptions must not cross into native code,
	/// so each one is turned into a native error. Exception types listed earlier are caught before
	/// the general Exception, which is passed on only as its text.
	/// </summary>
	private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
		try {
			dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Native callback for reading DXF fields. It has the same shape as
	/// SwigDirectorMethoddwgInFields.
	/// </summary>
	private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
		return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
	}

	/// <summary>
	/// Native callback for writing DXF fields. Its exceptions are translated into native errors in
	/// the same order as in dwgOutFields.
	/// </summary>
	private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
		try {
			dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// The id map arrives as packed data. director_UnpackData splits it into the map pointer and an
	/// update helper. The override receives the map by ref and may replace it.
	/// </summary>
	private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
		IntPtr idMapPrePinnedPtr;
		IntPtr idMapPrePinnedHelper;
		OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPrePinnedPtr, out idMapPrePinnedHelper);
		OdDbIdMapping preCreatedOwnedIdMap = Helpers.GetRXObject<OdDbIdMapping>(idMapPrePinnedPtr, false, true);
		try {
			return (int)addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref preCreatedOwnedIdMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
		} finally {
			// If the override replaced the map, its pointer no longer matches the unpacked one,
			// and the helper is told the new pointer so the native caller sees it. The packed data
			// is freed on every path.
			IntPtr currentIdMapPtr = OdDbIdMapping.getCPtr(preCreatedOwnedIdMap).Handle;
			if(idMapPrePinnedPtr != currentIdMapPtr) {
				OdSwigDirectorHelper.director_callUpdateFunction(idMapPrePinnedHelper, currentIdMapPtr);
			}
			OdSwigDirectorHelper.director_freeData(idMap);
		}
	}

	/// <summary>
	/// Turns a zero pointer into a null argument and casts the int version to DwgVersion. The
	/// native side receives the raw handle of the OdStringArray returned by the override.
	/// </summary>
	private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
		return OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
	}

	/// <summary>
	/// Overload without a filer version. It follows the same null mapping and returns the raw
	/// handle of the result.
	/// </summary>
	private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
		return OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
	}

	/// <summary>
	/// Casts the int format and version to their enums, maps a zero audit-info pointer to null, and
	/// translates any managed exception into a native error.
	/// </summary>
	private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
		try {
			composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Native callback for the associative-data audit. It calls the override with the action body
	/// and parentActionHandling, and translates exceptions in the same way as the other void
	/// callbacks.
	/// </summary>
	private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
		try {
			auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Wraps the two native arrays without taking ownership, so the override fills the native
	/// arrays directly.
	/// </summary>
	private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
		try {
			collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Maps a zero cloner pointer to null before calling the override, and translates any exception
	/// into a native error.
	/// </summary>
	private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
		try {
			clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), apsmc == IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Wraps parentActionId with ownership true and returns the raw handle of the OdDbObjectId that
	/// the override returns. After an exception is reported to the native side, it is thrown again,
	/// because this method has to return a value.
	/// </summary>
	private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
		try {
			HandleRef rethandle = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
			IntPtr ret = rethandle.Handle;
			return ret;
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
			throw e;
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
			throw e;
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
	}

	/// <summary>
	/// Native evaluate callback. It wraps the id with ownership true, calls evaluateOverride, and
	/// turns any managed exception into a native error.
	/// </summary>
	private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
		try {
			evaluateOverride(new OdDbObjectId(parentActionId, true));
		} catch (OdEdEmptyInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdEdOtherInput e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (OdError e) {
			DbConstraints_Globals.throw_native_OdError(e);
		} catch (Exception e) {
			DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	}

	/// <summary>
	/// Exact parameter lists used by SwigDerivedClassHasMethod to find each override. MakeByRefType
	/// marks ref or out parameters, which must match for GetMethod to find the method. The lists
	/// for swigMethodTypes1 and swigMethodTypes2 are the same but are checked against different
	/// method names.
	/// </summary>
	private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
	private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
	private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
	private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
	private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
	private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
	private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
	private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
	private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
	private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
	private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
	private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
	private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
	private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObjectId) };
}
}
