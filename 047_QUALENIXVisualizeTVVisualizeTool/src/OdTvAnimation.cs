/*
 * Wraps a native animation object so managed code can drive it through start, step, isRunning,
 * reset and isReady. A managed subclass can override any of those five methods and have the native
 * side call back into its overrides. Each public method forwards to a native entry point, then
 * rethrows any exception the native call left pending. The parameterless constructor creates and
 * owns a new native object, then registers callback delegates for whichever of the five methods a
 * subclass declares.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

public class OdTvAnimation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; read and cleared only inside Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code for callbacks; each stays null unless a subclass declares the
  /// matching method, and holding them in fields keeps them reachable while this object lives.
  /// </summary>
  private SwigDelegateOdTvAnimation_0 swigDelegate0;
  private SwigDelegateOdTvAnimation_1 swigDelegate1;
  private SwigDelegateOdTvAnimation_2 swigDelegate2;
  private SwigDelegateOdTvAnimation_3 swigDelegate3;
  private SwigDelegateOdTvAnimation_4 swigDelegate4;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing on the field access.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvAnimation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle zeroed afterwards, so a repeated
  /// call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvAnimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool start() {
    // Native errors arrive through a pending-exception slot rather than the return value, so this
    // check turns them into a managed exception on the calling thread.
    bool tmpRet = TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_start(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public virtual bool step() {
    bool tmpRet = TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_step(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public virtual bool isRunning() {
    bool tmpRet = TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_isRunning(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public virtual void reset() {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_reset(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isReady() {
    bool tmpRet = TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_isReady(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public OdTvAnimation() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvAnimation(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only after the chained constructor has set swigCPtr, which director_connect passes to
    // native code.
    SwigDirectorConnect();
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvAnimation>(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvAnimation_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("step", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvAnimation_1(SwigDirectorMethodstep);
    if (SwigDerivedClassHasMethod("isRunning", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvAnimation_2(SwigDirectorMethodisRunning);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvAnimation_3(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("isReady", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvAnimation_4(SwigDirectorMethodisReady);
    // Methods a subclass does not declare are passed as null delegates.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvAnimation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Finds the most derived instance method with this name and exactly these parameter types;
  /// IsSubclassOf is false for OdTvAnimation itself, so the result is true only when a subclass
  /// declares the method, e.g. a subclass overriding only step yields true for "step" and false for
  /// the other four.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
      System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvAnimation));
    return hasDerivedMethod;
  }

  private bool SwigDirectorMethodstart() {
    return start();
  }

  private bool SwigDirectorMethodstep() {
    return step();
  }

  private bool SwigDirectorMethodisRunning() {
    return isRunning();
  }

  private void SwigDirectorMethodreset() {
// The first matching clause hands the exception to throw_native_OdError; any other exception is
// passed to throw_native_exception_string as its ToString text.
try {
    reset();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __o_native_error) {
   TV_VisualizeTools_Globals.throw_native_OdError(__o_native_error);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __o_native_error) {
   TV_VisualizeTools_Globals.throw_native_OdError(__o_native_error);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __o_native_error) {
   TV_VisualizeTools_Globals.throw_native_OdError(__o_native_error);
} catch (Exception e) {
  TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
}
  }

  private bool SwigDirectorMethodisReady() {
    return isReady();
  }

  public delegate bool SwigDelegateOdTvAnimation_0();
  public delegate bool SwigDelegateOdTvAnimation_1();
  public delegate bool SwigDelegateOdTvAnimation_2();
  public delegate void SwigDelegateOdTvAnimation_3();
  public delegate bool SwigDelegateOdTvAnimation_4();

  /// <summary>
  /// Empty arrays make the reflection lookup match only the parameterless overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
}

}
