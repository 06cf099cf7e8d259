/*
 * Provides an abort check for low-memory import whose answer can come from a C# subclass. The
 * constructor creates an owned native object and uses reflection to test whether the runtime type
 * overrides abortImport. If it does, the constructor builds a delegate that calls the virtual
 * method and connects it to the native object; otherwise the delegate stays null and abortImport
 * calls the native implementation. Release follows the same owned-delete, then zero-handle steps
 * as the other wrappers.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvLowMemoryImportAbort : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLowMemoryImportAbort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvLowMemoryImportAbort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLowMemoryImportAbort() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLowMemoryImportAbort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The base version asks the native object. A subclass override replaces this answer for C#
  /// callers and for the connected delegate.
  /// </summary>
  public virtual bool abortImport() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryImportAbort_abortImport(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLowMemoryImportAbort() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLowMemoryImportAbort(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Example: for class A : OdTvLowMemoryImportAbort overriding abortImport, the lookup finds
    // A.abortImport and a delegate is created. For the base class itself, no delegate is created.
    if (SwigDerivedClassHasMethod("abortImport", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdTvLowMemoryImportAbort_0(SwigDirectorMethodabortImport);
    // This runs whether or not a delegate was created, and passes null when abortImport is not
    // overridden.
    SwigDirectorConnect(swigDelegate0);
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvLowMemoryImportAbort>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mo = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mo.GetCurrentTransaction();
  }

  private void SwigDirectorConnect(SwigDelegateOdTvLowMemoryImportAbort_0 delegate0) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryImportAbort_director_connect(swigCPtr, delegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, so a method declared only on
    // OdTvLowMemoryImportAbort counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvLowMemoryImportAbort));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Calls the virtual method, so the delegate reaches the subclass override.
  /// </summary>
  private bool SwigDirectorMethodabortImport() {
    return abortImport();
  }

  public delegate bool SwigDelegateOdTvLowMemoryImportAbort_0();
  /// <summary>
  /// Holding the delegate in a field keeps it from being garbage collected while native code may
  /// still call it.
  /// </summary>
  private SwigDelegateOdTvLowMemoryImportAbort_0 swigDelegate0;

  /// <summary>
  /// An empty parameter list, so reflection matches the parameterless abortImport.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
}

}
