/*
 * Wraps a native exporter object so that managed code can call its export, append and property
 * methods, and so that a managed subclass can override them. Each public method checks by
 * reflection whether the runtime type overrides it, and picks one of two native entry points. The
 * parameterless constructor creates the native object and connects callbacks for the overridden
 * methods, so native code can call back into those overrides. Native errors are raised as pending
 * exceptions and rethrown after each native call.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class OdTvVisualize2NwdExport : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer held by the base
  /// class; reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates held in fields so they stay alive while native code may call them; each
  /// stays null unless a subclass overrides the matching method.
  /// </summary>
  SwigDelegateOdTvVisualize2NwdExport_0 swigDelegate0;
  SwigDelegateOdTvVisualize2NwdExport_1 swigDelegate1;
  SwigDelegateOdTvVisualize2NwdExport_2 swigDelegate2;
  SwigDelegateOdTvVisualize2NwdExport_3 swigDelegate3;

  /// <summary>
  /// Delegate signatures the native side uses for callbacks, in the order properties, exportTo with
  /// a file name, exportTo with a stream buffer, appendTo.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualize2NwdExport_0();
  public delegate int SwigDelegateOdTvVisualize2NwdExport_1(IntPtr tvDbId, [MarshalAs(UnmanagedType.LPWStr)] string fileName);
  public delegate int SwigDelegateOdTvVisualize2NwdExport_2(IntPtr tvDbId, IntPtr pStreamBuf);
  public delegate int SwigDelegateOdTvVisualize2NwdExport_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1, [MarshalAs(UnmanagedType.LPWStr)] string arg2);
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualize2NwdExport(IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the upcast pointer, while this class keeps the original pointer for its
    // own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualize2NwdExport obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // failed member access.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before the native delete, so a second Dispose call skips the
      // delete and cannot free the object twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Nwd_GlobalsPINVOKE.delete_OdTvVisualize2NwdExport(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls see it as
        // released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the native object.
  /// </summary>
  public OdTvVisualize2NwdExport() : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvVisualize2NwdExport(), true) {
    // The pending-error check runs before any callbacks are connected, so a failed native
    // construction is reported before it is used.
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, string fileName) {
    // When a subclass overrides this overload, the explicit entry point is called; the other entry
    // point dispatches to whatever the native side has bound, which can include this override
    // through its callback, so using it here could recurse. The int result is cast to OdTvResult
    // unchanged.
    int ret = (SwigDerivedClassHasMethod("exportTo", swigMethodTypes1)) ? Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), fileName) : Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_exportTo__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), fileName);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStreamBuf) {
    // Same choice as the file-name overload, but both arguments go to native code as raw pointers.
    int ret = (SwigDerivedClassHasMethod("exportTo", swigMethodTypes2)) ? Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf)) : Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_exportTo__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
    // The native dictionary pointer is wrapped through GetRXObject; the entry point is chosen the
    // same way as for exportTo.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>((SwigDerivedClassHasMethod("properties", swigMethodTypes0)) ? Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_propertiesSwigExplicitOdTvVisualize2NwdExport(swigCPtr) : Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_properties(swigCPtr), true, true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult appendTo(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator arg0, string arg1, string arg2) {
    // Only the raw handle of the model-id array is passed, so the array wrapper must stay alive
    // until this call returns.
    int ret = (SwigDerivedClassHasMethod("appendTo", swigMethodTypes3)) ? Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_appendToSwigExplicitOdTvVisualize2NwdExport(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(arg0).Handle, arg1, arg2) : Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_appendTo(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(arg0).Handle, arg1, arg2);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  /// <summary>
  /// Only overridden methods get a delegate; the others stay null. The four delegates are always
  /// passed in the same slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("properties", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvVisualize2NwdExport_0(SwigDirectorMethodproperties);
    if (SwigDerivedClassHasMethod("exportTo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvVisualize2NwdExport_1(SwigDirectorMethodexportTo__SWIG_0);
    if (SwigDerivedClassHasMethod("exportTo", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvVisualize2NwdExport_2(SwigDirectorMethodexportTo__SWIG_1);
    if (SwigDerivedClassHasMethod("appendTo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvVisualize2NwdExport_3(SwigDirectorMethodappendTo);
    Visualize2Nwd_GlobalsPINVOKE.OdTvVisualize2NwdExport_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup needs exact parameter types, so each overload is told apart by its matching type
    // array.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A type is not a subclass of itself, so this is false for a plain instance. Example: a class
    // MyExport that overrides exportTo(OdTvDatabaseId, string) yields MyExport as the declaring
    // type, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvVisualize2NwdExport));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodproperties() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(properties()).Handle;
  }

  private int SwigDirectorMethodexportTo__SWIG_0(IntPtr tvDbId, [MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    // The database id is wrapped with ownership false, so disposing this temporary wrapper never
    // deletes the caller's native object.
    return (int)exportTo((QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId)new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(tvDbId, false), fileName);
  }

  private int SwigDirectorMethodexportTo__SWIG_1(IntPtr tvDbId, IntPtr pStreamBuf) {
    // Both the id wrapper and the stream-buffer wrapper are non-owning views of pointers the
    // native caller still holds.
    return (int)exportTo((QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId)new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(tvDbId, false), (QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStreamBuf, false, false));
  }

  private int SwigDirectorMethodappendTo(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1, [MarshalAs(UnmanagedType.LPWStr)] string arg2) {
    return (int)appendTo((QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator)new QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator(arg0, false), arg1, arg2);
  }

  // Type declarations for derived class method checks
  private static Type[] swigMethodTypes0 = new Type[] {};
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator), typeof(string), typeof(string) };
}

}
