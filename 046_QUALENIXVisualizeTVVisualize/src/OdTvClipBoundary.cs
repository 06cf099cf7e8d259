/*
 * Wraps a native clip boundary and lets C# subclasses override type() and clone() so that native
 * code calls back into them. The public constructor creates and owns the native object. It then
 * connects the overridable methods as delegates and registers the instance with DelegateHolder.
 * Reflection decides which delegates to create: only methods that a subclass declares are
 * connected, and the rest reach native code as null. Exceptions thrown by an override are passed
 * to native code as well as rethrown.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvClipBoundary : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private SwigDelegateOdTvClipBoundary_0 swigDelegate0;
  private SwigDelegateOdTvClipBoundary_1 swigDelegate1;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvClipBoundary(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose deletes the native object. The no-argument constructor
    // passes true, while clone() wraps its result with false.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvClipBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvClipBoundary() {
    // Runs with disposing false. Dispose() instead calls SuppressFinalize, so the native delete is
    // attempted at most once either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created through the this(...) call first, so swigCPtr is valid before
  /// SwigDirectorConnect passes the delegates to it.
  /// </summary>
  public OdTvClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvClipBoundary(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Each swig director object must retain the reference to the possibly overridden delegates
    // that are passed directly to C++.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual OdTvClipBoundary_BoundaryType type() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvClipBoundary_type(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvClipBoundary_BoundaryType)ret;
  }

  public virtual OdTvClipBoundary clone() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvClipBoundary_clone(swigCPtr);
    // A zero pointer becomes null. Any other result is wrapped without ownership, so disposing the
    // clone never deletes the native copy.
    OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method; otherwise the field
    // stays null and null is handed to OdTvClipBoundary_director_connect.
    if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvClipBoundary_0(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvClipBoundary_1(SwigDirectorMethodclone);
    TV_Visualize_GlobalsPINVOKE.OdTvClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var wrapper = GetType()
        .GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // GetMethod finds the most derived declaration. If that declaration comes from
    // OdTvClipBoundary itself, the method counts as not overridden; for example, a subclass
    // overriding only clone connects swigDelegate1 and leaves swigDelegate0 null.
    var ret = wrapper.DeclaringType.IsSubclassOf(typeof(OdTvClipBoundary));
    return ret;
  }

  private int SwigDirectorMethodtype() {
    return (int) this.type();
  }

  private IntPtr SwigDirectorMethodclone() {
    try {
      // The override's result is turned into a raw handle for native code; a null clone gives
      // IntPtr.Zero through getCPtr.
      var ret = getCPtr(this.clone());
      return ret.Handle;
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Each catch first passes the error to the native side through TV_Visualize_Globals and then
      // rethrows it on the managed side.
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The empty type arrays select the parameterless overloads, matching type() and clone().
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  }; 
  public delegate int SwigDelegateOdTvClipBoundary_0();
  private static Type[] swigMethodTypes1 = new Type[] {  }; 
  public delegate IntPtr SwigDelegateOdTvClipBoundary_1();
}

}
