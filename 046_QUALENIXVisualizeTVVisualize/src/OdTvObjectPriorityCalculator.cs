/*
 * Wraps a native priority calculator behind a handle and lets a managed subclass override
 * getPriority so that native code calls back into C#. The default constructor creates and owns the
 * native object. It then registers a callback delegate only when a subclass declares its own
 * getPriority. Native calls arrive through SwigDirectorMethodgetPriority, which forwards them to
 * the virtual override. The finalizer and Dispose share one release path that deletes the native
 * object at most once.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvObjectPriorityCalculator : IDisposable {
  /// <summary>
  /// Native object handle; becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;



  /// <summary>
  /// Delegate handed to native code, kept in a field so it lives as long as this wrapper; left null
  /// when no subclass override exists.
  /// </summary>
  private SwigDelegateOdTvObjectPriorityCalculator_0	swigDelegate0;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvObjectPriorityCalculator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvObjectPriorityCalculator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvObjectPriorityCalculator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and Dispose from racing, and clearing swigCMemOwn before the
    // delete makes any later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvObjectPriorityCalculator(swigCPtr);
        }
        // The handle is cleared even for non-owned objects, so later calls see zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual float getPriority(OdTvGsViewId viewId, OdGeExtents3d extents, ulong objectHandle) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvObjectPriorityCalculator_getPriority(swigCPtr, OdTvGsViewId.getCPtr(viewId), OdGeExtents3d.getCPtr(extents), objectHandle);
    // An exception recorded by the native side during the call is rethrown here as a managed
    // exception.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public OdTvObjectPriorityCalculator() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvObjectPriorityCalculator(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callback connection happens only after construction succeeded, since it needs a valid
    // swigCPtr.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // On the base class itself this is false, so connect receives a null delegate.
    if (SwigDerivedClassHasMethod("getPriority", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvObjectPriorityCalculator_0(SwigDirectorMethodgetPriority);
    TV_Visualize_GlobalsPINVOKE.OdTvObjectPriorityCalculator_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A subclass overriding getPriority(OdTvGsViewId, OdGeExtents3d, ulong) gives its own
    // DeclaringType, so the result is true; the base declaration gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvObjectPriorityCalculator));
    return hasDerivedMethod;
  }
  private float SwigDirectorMethodgetPriority(IntPtr viewId, IntPtr extents, ulong objectHandle)
  {
    // The view id wrapper takes ownership of its pointer (true), while the extents wrapper does
    // not (false).
    return getPriority(new OdTvGsViewId(viewId, true), new OdGeExtents3d(extents, false), objectHandle); ;
  }

  /// <summary>
  /// Exact parameter types used to find the matching getPriority overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdTvGsViewId), typeof(OdGeExtents3d), typeof(ulong) };
  public delegate float SwigDelegateOdTvObjectPriorityCalculator_0(IntPtr viewId, IntPtr extents, ulong objectHandle);

}

}
