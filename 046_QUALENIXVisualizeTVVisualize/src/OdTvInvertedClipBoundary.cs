/*
 * Wraps a native clip boundary whose type and clone methods a managed subclass can override for
 * native callers. On construction it uses reflection to check whether the runtime type overrides
 * each method. It creates a delegate only for overridden methods and hands both delegate slots to
 * native code. type and clone make the same check: they call the explicit native version when a
 * subclass overrides, and the dispatching version otherwise.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvInvertedClipBoundary : OdTvNormalClipBoundary {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInvertedClipBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvInvertedClipBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInvertedClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvInvertedClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvInvertedClipBoundary(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdTvClipBoundary_BoundaryType type() {
    // For a plain OdTvInvertedClipBoundary, the lookup finds this class's own method. IsSubclassOf
    // then returns false, and the dispatching native call is used.
    int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes0) ? TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_typeSwigExplicitOdTvInvertedClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_type(swigCPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvClipBoundary_BoundaryType)ret;
  }

  public override OdTvClipBoundary clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("clone", swigMethodTypes1) ? TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_cloneSwigExplicitOdTvInvertedClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_clone(swigCPtr));
    // The returned wrapper does not own the native clone, so disposing it frees nothing; a zero
    // pointer becomes null.
    OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each delegate stays null unless the runtime type overrides that method.
    if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvInvertedClipBoundary_0(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvInvertedClipBoundary_1(SwigDirectorMethodclone);
    TV_Visualize_GlobalsPINVOKE.OdTvInvertedClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the instance method with the given parameter types on the runtime type, public or not.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared on this class itself does not count, since a type is not a subclass of
    // itself. False therefore means no override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvInvertedClipBoundary));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethodtype() {
    return (int)type();
  }

  private IntPtr SwigDirectorMethodclone() {
    // An exception from the managed clone is first reported to native code and then rethrown. The
    // three listed error types go through throw_native_OdError; any other exception goes through
    // as its ToString text.
    global::System.Func<global::System.IntPtr> arg0 = () => {
    try {
        { 
// Native code takes a pointer, so only the raw handle of the clone is returned, not the wrapper.
HandleRef cPtr = OdTvClipBoundary.getCPtr(clone());
return cPtr.Handle; 
}
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
} catch (Exception ex) { 
      TV_Visualize_Globals.throw_native_exception_string(ex.ToString());
      throw ex; 
} };
    return arg0();
  }

  /// <summary>
  /// Both methods take no parameters, so the reflection lookup uses empty type arrays.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate int SwigDelegateOdTvInvertedClipBoundary_0();
  public delegate IntPtr SwigDelegateOdTvInvertedClipBoundary_1();

  private HandleRef swigCPtr;
  private SwigDelegateOdTvInvertedClipBoundary_0 swigDelegate0;
  private SwigDelegateOdTvInvertedClipBoundary_1 swigDelegate1;
private object locker = new object();
}
}
