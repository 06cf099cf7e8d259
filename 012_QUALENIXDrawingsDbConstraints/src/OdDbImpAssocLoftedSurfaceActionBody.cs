/*
 * Wraps a native lofted-surface action body in a managed class, so managed code can call its
 * methods and subclasses can override its virtual methods. Each outbound call goes through a
 * P/Invoke entry point that receives swigCPtr, and any pending native exception is then rethrown
 * on the managed side. After the default constructor creates the native object,
 * SwigDirectorConnect checks by reflection which virtual methods a subclass overrides and
 * registers callbacks only for those. Native code then calls back through the SwigDirectorMethod
 * bridges, which turn raw pointers into managed wrappers and hand managed exceptions back as
 * native errors. The same override check decides, in the public virtual methods, whether to call
 * the native base implementation explicitly or the ordinary virtual entry.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

namespace QUALENIX.Drawings.DbConstraints {

using static DbConstraints_Globals;

/// <summary>
/// Derives from the extruded-surface action body wrapper. The base part and this class each keep
/// their own handle to the same native object.
/// </summary>
public class OdDbImpAssocLoftedSurfaceActionBody : OdDbImpAssocExtrudedSurfaceActionBody {
  /// <summary>
  /// Native pointer passed as the receiver to every entry point below. Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object. The base receives the pointer after the upcast entry point
  /// converts it, while this class keeps the unconverted one. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbImpAssocLoftedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native entry points can take null arguments
  /// without a separate check here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocLoftedSurfaceActionBody obj) {

    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;

  }

  /// <summary>
  /// Locking the instance stops two concurrent Dispose calls from deleting the native object twice.
  /// The ownership flag is cleared before deletion, so a later call finds nothing to delete. The
  /// handle is zeroed even when the object was not owned, and only then does the base release its
  /// part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn)  {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocLoftedSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// any callbacks are registered, so a failed construction is reported first.
  /// </summary>
  public OdDbImpAssocLoftedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocLoftedSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because it registers the callbacks against that pointer.
    SwigDirectorConnect();
    // Passes this instance, with its delegate fields already filled by SwigDirectorConnect, to
    // DelegateHolder.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocLoftedSurfaceActionBody>(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); // this to gurantee that transaction is initialized in module Sub thread
  }

  /// <summary>
  /// If a subclass overrides dxfInFields, the native base implementation is called explicitly. The
  /// ordinary entry would route back through the registered callback into the override and recurse
  /// when that override calls base. Without an override, the ordinary virtual entry is used. The
  /// native status is cast to OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocLoftedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));

    // A native error raised during the call is rethrown here rather than surfacing as a status
    // code.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same dispatch choice as dxfInFields, keyed on swigMethodTypes4, which is also the
  /// signature the dxfOutFields callback is registered with.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocLoftedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fetches the lofted-surface parameters object through Helpers.GetRXObject. Any pending native
  /// error is thrown before the value is returned.
  /// </summary>
  public OdDbAssocLoftParameters parameters() {
    OdDbAssocLoftParameters ret = Helpers.GetRXObject<OdDbAssocLoftParameters>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_parameters__SWIG_0(swigCPtr), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;

  }

  /// <summary>
  /// Makes the same override check as the filer methods, using swigMethodTypes13, which is the
  /// signature registered for the evaluateOverride callback.
  /// </summary>
  public override void evaluateOverride(OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocLoftedSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are copied into CoTaskMem Unicode buffers and passed by reference, so native code
  /// may replace either pointer. continuity is written directly by the native call.
  /// </summary>
  public OdResult getContinuity(OdDbImpAssocLoftParameters_ProfileType type, out int continuity, OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr bufPtr = Marshal.StringToCoTaskMemUni(expression);
    IntPtr oldBufPtr = bufPtr;
    IntPtr bufPtr1 = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr oldBufPtr1 = bufPtr1;
    // The try/finally ensures both buffers are released and the ref strings updated, even when a
    // pending native error is rethrown.
    try {
      int callResult = (int)DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_getContinuity(swigCPtr, (int)type, out continuity, OdDbAssocAction.getCPtr(pAction), ref bufPtr, ref bufPtr1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)callResult;
    }
    finally {
      // A changed pointer means native code supplied a new string, which is read back into
      // expression. An unchanged pointer leaves the caller's string as it was. For a null
      // expression the buffer is IntPtr.Zero, and freeing it does nothing.
      if (bufPtr != oldBufPtr) {
        expression = Marshal.PtrToStringUni(bufPtr);
      }
      // Frees whichever buffer bufPtr holds after the call, whether the original copy or the
      // pointer native code put there.
      Marshal.FreeCoTaskMem(bufPtr);
      if (bufPtr1 != oldBufPtr1) {
        evaluatorId = Marshal.PtrToStringUni(bufPtr1);
      }
      Marshal.FreeCoTaskMem(bufPtr1);
    }
  }

  /// <summary>
  /// The strings go straight to the entry point without manual buffers, since nothing is read back.
  /// type travels as its integer value.
  /// </summary>
  public OdResult setContinuity(OdDbImpAssocLoftParameters_ProfileType type, Int32 continuity, OdDbAssocAction pAction, string expression, string evaluatorId) {
    int ret = (int)DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_setContinuity(swigCPtr, (int)type, continuity, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Mirrors getContinuity with a double bulge: the same buffer copies, read-back only when native
  /// code swaps a pointer, and freeing in finally.
  /// </summary>
  public OdResult getBulge(OdDbImpAssocLoftParameters_ProfileType type, out double bulge, OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr bufPtr = Marshal.StringToCoTaskMemUni(expression);
    IntPtr oldBufPtr = bufPtr;
    IntPtr bufPtr1 = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr oldBufPtr1 = bufPtr1;
    try {
      int callResult = (int)DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_getBulge(swigCPtr, (int)type, out bulge, OdDbAssocAction.getCPtr(pAction), ref bufPtr, ref bufPtr1);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)callResult;
    }
    finally {
      // Follows the same rule as getContinuity: the string is only re-read if native code replaced
      // the buffer pointer.
      if (bufPtr != oldBufPtr) {
        expression = Marshal.PtrToStringUni(bufPtr);
      }
      Marshal.FreeCoTaskMem(bufPtr);
      if (bufPtr1 != oldBufPtr1) {
        evaluatorId = Marshal.PtrToStringUni(bufPtr1);
      }
      Marshal.FreeCoTaskMem(bufPtr1);
    }
  }

  /// <summary>
  /// Write counterpart of getBulge. The OdResult carries the native status, while a pending native
  /// error is thrown instead.
  /// </summary>
  public OdResult setBulge(OdDbImpAssocLoftParameters_ProfileType type, double bulge, OdDbAssocAction pAction, string expression, string evaluatorId) {
    int ret = (int)DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_setBulge(swigCPtr, (int)type, bulge, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static, so it needs no existing wrapper. It passes the cross sections, guide curves, path,
  /// loft options and action body id to the native side as handles and returns the native status.
  /// </summary>
  public static OdResult createInstance(OdDbFullSubentPathArray crossSectionsArray, OdDbFullSubentPathArray guideCurves, OdDbFullSubentPath pathCurve, OdDbLoftOptions loftOptions, OdDbObjectId actionBodyId) {
    int ret = (int)DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_createInstance(OdDbFullSubentPathArray.getCPtr(crossSectionsArray), OdDbFullSubentPathArray.getCPtr(guideCurves), OdDbFullSubentPath.getCPtr(pathCurve), OdDbLoftOptions.getCPtr(loftOptions), OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The override check uses swigMethodTypes6, which includes DwgVersion, to tell this overload
  /// from the one-argument form. The returned native pointer is wrapped in a new OdStringArray.
  /// </summary>
  public override OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare, DwgVersion filerVersion) {
    OdStringArray ret = new OdStringArray(SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocLoftedSurfaceActionBody__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-argument overload, checked against swigMethodTypes7, with the same explicit-or-virtual
  /// choice as the other overrides.
  /// </summary>
  public override OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare) {
    OdStringArray ret = new OdStringArray(SwigDerivedClassHasMethod("compareWith", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocLoftedSurfaceActionBody__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Callback signatures for calls from native to managed code. Delegate N matches
   /// swigMethodTypesN, swigDelegateN and the Nth callback argument of director_connect.
   /// </summary>
   public delegate int SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
   public delegate int SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_1(IntPtr pFiler);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_2(IntPtr pFiler);
   public delegate int SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_3(IntPtr pFiler);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_4(IntPtr pFiler);
   public delegate int SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
   public delegate IntPtr SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
   public delegate IntPtr SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_7(IntPtr paramIDToCompare);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
   public delegate IntPtr SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_12(IntPtr parentActionId);
   public delegate void SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_13(IntPtr parentActionId);
   /// <summary>
   /// A field stays null for each method a subclass does not override, and those nulls are passed
   /// to director_connect as they are. Holding the delegates in fields keeps them referenced for as
   /// long as this instance is.
   /// </summary>
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_0 swigDelegate0;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_1 swigDelegate1;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_2 swigDelegate2;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_3 swigDelegate3;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_4 swigDelegate4;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_5 swigDelegate5;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_6 swigDelegate6;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_7 swigDelegate7;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_8 swigDelegate8;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_9 swigDelegate9;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_10 swigDelegate10;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_11 swigDelegate11;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_12 swigDelegate12;
   private OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_13 swigDelegate13;

  /// <summary>
  /// Builds a delegate only for each virtual method a subclass overrides, then registers all
  /// fourteen slots with the native object in one call. Example: a subclass that overrides only
  /// evaluateOverride yields one non-null delegate, swigDelegate13, and thirteen nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // Both compareWith overloads share a name, so parameter arrays 6 and 7 are what tell them
    // apart.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new OdDbImpAssocLoftedSurfaceActionBody.SwigDelegateOdDbImpAssocLoftedSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method with exactly these parameter types on the runtime type, public or not.
  /// IsSubclassOf is false for this class itself, so the result is true only when the declaring
  /// type is a subclass. Example: on a plain instance, dxfInFields is found declared here and
  /// dwgInFields in a base, both giving false. A matching method must exist in the hierarchy,
  /// because methodInfo is dereferenced without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool ret = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocLoftedSurfaceActionBody));
    return ret;
  }

  /// <summary>
  /// Bridge from native code: each raw pointer is wrapped through GetRXObject, and the override's
  /// result is cast to the int returned to native code. Unlike the void bridges, it has no catch
  /// blocks.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)this.dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)this.dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void bridges catch every managed exception and hand it to native error helpers. OdError-family
  /// exceptions go through throw_native_OdError, and anything else goes through its string form.
  /// The specific types are caught before the general Exception.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)this.dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The idMap pointer carries packed data, which is unpacked into the mapping pointer and an
  /// updater. The override receives the mapping by ref and may replace it.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr idMap_modePtr, out IntPtr idMapUpdater);
    OdDbIdMapping idMap_mode = Helpers.GetRXObject<OdDbIdMapping>(idMap_modePtr, false, true);
    try {
      return (int)this.addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref idMap_mode, new OdDbObjectIdArray(additionalObjectsToClone, false));
    }
    finally {
      // If the override swapped the mapping, the updater is given the new pointer. A null
      // replacement yields a zero handle from getCPtr, which also differs and is passed on. The
      // packed data is freed on every path, including when the override throws.
      IntPtr ptr = OdDbIdMapping.getCPtr(idMap_mode).Handle;
      if (idMap_modePtr != ptr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdater, ptr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument. The result goes back as the raw handle of the returned
  /// array.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(this.compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return OdStringArray.getCPtr(this.compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The integer format and version are cast back to their enums, and a zero audit pointer becomes
  /// null before the override runs.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      this.composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The status is handed to the override as an out argument, matching the by-ref type in
  /// swigMethodTypes9. Errors are forwarded as in the other void bridges.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the two native arrays in new array wrappers, with a false second argument, before
  /// calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer is passed to the override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      this.clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Non-void bridge: the lambda must return or throw on every path, so each catch forwards the
  /// error to native code and then rethrows it. On success, the raw handle of the returned object
  /// id goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    return(new Func<IntPtr>(() => {
        try {
          HandleRef result = OdDbObjectId.getCPtr(this.getArrayEntity(new OdDbObjectId(parentActionId, true)));
          return result.Handle;
        } catch(OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          // Rethrow after forwarding, needed because the lambda has no value to return here.
          throw(e);
        } catch(OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw(e);
        } catch(OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw(e);
        } catch(Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw(e);
        }
      }
    )).Invoke();
  }

  /// <summary>
  /// Uses the same forwarding as the other void bridges. The id is wrapped with a true second
  /// argument, as in getArrayEntity.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      this.evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures for SwigDerivedClassHasMethod, indexed like the delegates. Pairs 1 and 2,
  /// 3 and 4, and 12 and 13 share types and are told apart only by the method name passed with
  /// them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType matches the ref parameter of addMoreObjectsToDeepCloneOverride. A plain type
  /// would not find that method, so the check would fail.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// The by-ref type matches the out parameter that auditAssociativeDataOverride takes.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDbObjectId) };
}

}
