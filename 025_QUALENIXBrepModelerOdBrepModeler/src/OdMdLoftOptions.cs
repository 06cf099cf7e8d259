/*
 * Wraps a native loft-options object so managed code can configure it through interop calls. Each
 * setter forwards to the native object and wraps the pointer it returns in a non-owning instance,
 * so calls can be chained. After every native call, the wrapper checks for a recorded native
 * exception and rethrows it. A director delegate lets native code call back into a managed
 * override of getBimMode. Native memory is freed in Dispose, and only by an instance that owns it.
 */
namespace QUALENIX.BrepModeler.OdBrepModeler {
/// <summary>
/// The base class receives the pointer converted by the upcast call, while this class keeps the
/// original pointer in its own handle field.
/// </summary>
public class OdMdLoftOptions : OdMdBodyGeneratorOptions {
  /// <summary>
  /// Pairs a native pointer with an ownership flag. True means Dispose deletes the native object.
  /// False means the wrapper only borrows it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public
OdMdLoftOptions(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdMdLoftOptions obj) {
    // A null wrapper maps to a zero handle, so native calls can take a missing argument without a
    // managed null check.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole teardown runs under a lock on this instance, so two threads calling Dispose cannot
  /// both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a later Dispose call skips the
        // delete even though it sees the same handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdLoftOptions(swigCPtr);
        }
        // The handle is reset whether or not this instance owned the object, so later use of a
        // borrowed wrapper finds a zero pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base teardown runs after this class has released its own pointer.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Creates a new native object owned by this wrapper (flag true), so Dispose will delete it.
  /// </summary>
  public OdMdLoftOptions() : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdLoftOptions(), true) {
    // A failure during native construction is rethrown here, before the director is wired to the
    // new pointer.
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects the director only after the native object exists, because the connect call needs a
    // valid pointer.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder, which keeps its director delegates for native
    // callbacks.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdMdLoftOptions>(this);
    // The result of GetCurrentTransaction is discarded; only the call itself takes place.
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so disposing the result never frees native
  /// memory.
  /// </summary>
  public OdMdLoftOptions setTolerance(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTol) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTol)), false);
    // Every wrapper method repeats this check, so a native error becomes a managed exception
    // before the result reaches the caller.
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setIsSolid(bool ibIsSolid) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setIsSolid__SWIG_0(swigCPtr, ibIsSolid), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each parameterless overload calls the second native variant (SWIG_1), which takes no flag
  /// argument; the bool overloads call the first variant (SWIG_0).
  /// </summary>
  public OdMdLoftOptions setIsSolid() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setIsSolid__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setInverseBody(bool ibInverseBody) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setInverseBody__SWIG_0(swigCPtr, ibInverseBody), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setInverseBody() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setInverseBody__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseRevolvedSurface(bool ibUseRevolvedSurface) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseRevolvedSurface__SWIG_0(swigCPtr, ibUseRevolvedSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseRevolvedSurface() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseRevolvedSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseRuledSurface(bool ibUseRuledSurface) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseRuledSurface__SWIG_0(swigCPtr, ibUseRuledSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseRuledSurface() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseRuledSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseBimConstants(bool ibUseBIMConstants) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseBimConstants__SWIG_0(swigCPtr, ibUseBIMConstants), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setUseBimConstants() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setUseBimConstants__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle of the nested connection array. The array stays a managed wrapper
  /// around native storage.
  /// </summary>
  public OdMdLoftOptions setConnections(SWIGTYPE_p_OdArrayT_OdArrayT_OdMdVertexConnection_OdObjectsAllocatorT_OdMdVertexConnection_t_t_t iaaConnections) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setConnections(swigCPtr, SWIGTYPE_p_OdArrayT_OdArrayT_OdMdVertexConnection_OdObjectsAllocatorT_OdMdVertexConnection_t_t_t.getCPtr(iaaConnections)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setIdentityMapping(bool iIdentityMapping) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setIdentityMapping(swigCPtr, iIdentityMapping), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setSectionedBody(bool iSectionedBody) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setSectionedBody(swigCPtr, iSectionedBody), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setPath(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ipPath) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setPath(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(ipPath)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, this passes the raw pointer taken from the array's handle instead of
  /// the HandleRef itself.
  /// </summary>
  public OdMdLoftOptions setPathParams(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray iaParams) {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setPathParams(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(iaParams).Handle), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdLoftOptions setBimMode() {
    OdMdLoftOptions ret = new OdMdLoftOptions(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_setBimMode(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides this method, the explicit native entry is called instead of the
  /// virtual one. For example, when an override calls base.getBimMode, the check is true, so the
  /// call goes to the explicit entry and does not loop back through the director into the override.
  /// </summary>
  public override bool getBimMode() {
    bool ret = (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0)) ? OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getBimModeSwigExplicitOdMdLoftOptions(swigCPtr) : OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getBimMode(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper over the option's native connection array.
  /// </summary>
  public SWIGTYPE_p_OdArrayT_OdArrayT_OdMdVertexConnection_OdObjectsAllocatorT_OdMdVertexConnection_t_t_t getConnections() {
    SWIGTYPE_p_OdArrayT_OdArrayT_OdMdVertexConnection_OdObjectsAllocatorT_OdMdVertexConnection_t_t_t ret = new SWIGTYPE_p_OdArrayT_OdArrayT_OdMdVertexConnection_OdObjectsAllocatorT_OdMdVertexConnection_t_t_t(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getConnections(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIdentityMapping() {
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getIdentityMapping(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSectionedBody() {
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getSectionedBody(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Helpers.GetObject builds the managed curve from the native pointer returned for the path.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d getPath() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getPath(swigCPtr), false, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native parameter array with ownership false, so disposing the result leaves the
  /// native array alone.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray getPathParams() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_getPathParams(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches the parameterless bool signature that the native side calls back through.
  /// </summary>
  public delegate bool SwigDelegateOdMdLoftOptions_0();

  /// <summary>
  /// The delegate is created only when a subclass overrides getBimMode. Otherwise swigDelegate0
  /// stays null and null is passed to the connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdMdLoftOptions_0(SwigDirectorMethodgetBimMode);
    OdBrepModeler_GlobalsPINVOKE.OdMdLoftOptions_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types across public and non-public instance
  /// members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the declaring type is OdMdLoftOptions itself, so only an override
    // declared in a derived class counts.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdMdLoftOptions)));
  }

  /// <summary>
  /// The target of native callbacks; it dispatches virtually, so the subclass override runs.
  /// </summary>
  private bool SwigDirectorMethodgetBimMode() {
    return getBimMode();
  }

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holding the delegate in a field keeps it reachable as long as this wrapper, while native code
  /// may still call it.
  /// </summary>
  private SwigDelegateOdMdLoftOptions_0 swigDelegate0;
  private object locker = new object();

  /// <summary>
  /// The empty type array makes the reflection lookup match only the parameterless getBimMode.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
}

}
