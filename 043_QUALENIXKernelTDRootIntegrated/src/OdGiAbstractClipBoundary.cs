/*
 * Wraps a native clip-boundary object behind a handle and lets C# subclasses override its virtual
 * methods so that native code calls back into them. Each public virtual method uses reflection to
 * check whether the runtime type overrides it, picks one of two native entry points accordingly,
 * and then rethrows any exception the native side left pending. The parameterless constructor
 * creates and owns the native object and registers callback delegates only for overridden methods.
 * Native callbacks land in the private director methods, which run the C# override and hand back a
 * raw value or pointer.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdGiAbstractClipBoundary : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; it is reset to zero on disposal, so a zero handle marks a
  /// released or never-set object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates are kept in fields so the garbage collector cannot reclaim them while native code
  /// still holds them as callbacks; fields stay null for methods the runtime type does not
  /// override.
  /// </summary>
  private SwigDelegateOdGiAbstractClipBoundary_0 swigDelegate0;
  private SwigDelegateOdGiAbstractClipBoundary_1 swigDelegate1;
  private SwigDelegateOdGiAbstractClipBoundary_2 swigDelegate2;
  private SwigDelegateOdGiAbstractClipBoundary_3 swigDelegate3;
  private SwigDelegateOdGiAbstractClipBoundary_4 swigDelegate4;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiAbstractClipBoundary(IntPtr cPtr, bool cMemoryOwn) {
    // Wrappers made from returned pointers pass false here, so disposing them never deletes memory
    // they do not own.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGiAbstractClipBoundary obj) {
    // A null wrapper becomes a zero handle, which is how a null argument reaches native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGiAbstractClipBoundary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose runs under a lock on the instance; once the handle is zero, a second call by Dispose
    // or the finalizer does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiAbstractClipBoundary(swigCPtr);
        }
        // The handle is cleared even when the object is not owned, so the wrapper cannot be used
        // against a pointer it no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  protected virtual OdGiAbstractClipBoundary copyData(OdGiAbstractClipBoundary pNew) {
    // If the runtime type overrides copyData, the explicit entry point is called; otherwise the
    // ordinary virtual one is. The native result is wrapped without ownership, and a zero pointer
    // maps to null.
    IntPtr cPtr = (SwigDerivedClassHasMethod("copyData", swigMethodTypes0) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_copyDataSwigExplicitOdGiAbstractClipBoundary(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew)) : TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_copyData(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew)));
    OdGiAbstractClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(cPtr, false);
    // The pending-exception check comes after the call, because a native error is stored rather
    // than thrown across the boundary.
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: create and own the native object, check for a creation error, connect
  /// callbacks, then register the delegates with the holder.
  /// </summary>
  public OdGiAbstractClipBoundary() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiAbstractClipBoundary(), true) {
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual OdGiAbstractClipBoundary_BoundaryType type() {
    int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_typeSwigExplicitOdGiAbstractClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_type(swigCPtr));
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum with no range check, so an unknown value passes
    // through unchanged.
    return (OdGiAbstractClipBoundary_BoundaryType)ret;
  }

  public virtual bool hasGeometryOutputs() {
    bool ret = (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_hasGeometryOutputsSwigExplicitOdGiAbstractClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_hasGeometryOutputs(swigCPtr));
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiClipBoundaryGeometryOutputs geometryOutputs() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_geometryOutputsSwigExplicitOdGiAbstractClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_geometryOutputs(swigCPtr));
    OdGiClipBoundaryGeometryOutputs ret = (cPtr == IntPtr.Zero) ? null : new OdGiClipBoundaryGeometryOutputs(cPtr, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiAbstractClipBoundary clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("clone", swigMethodTypes4) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_cloneSwigExplicitOdGiAbstractClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_clone(swigCPtr));
    OdGiAbstractClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(cPtr, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that the subclass overrides get a delegate; null is passed for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("copyData", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiAbstractClipBoundary_0(SwigDirectorMethodcopyData);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiAbstractClipBoundary_1(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdGiAbstractClipBoundary_2(SwigDirectorMethodhasGeometryOutputs);
    if (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdGiAbstractClipBoundary_3(SwigDirectorMethodgeometryOutputs);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdGiAbstractClipBoundary_4(SwigDirectorMethodclone);
    TD_RootIntegrated_GlobalsPINVOKE.OdGiAbstractClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // For a subclass that overrides type(), DeclaringType is that subclass and the result is true.
    // With no override, DeclaringType is this class, and IsSubclassOf returns false because a type
    // is not a subclass of itself.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiAbstractClipBoundary));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native pNew pointer is wrapped without ownership, zero becomes null, and the override's
  /// result goes back as a raw handle, zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodcopyData(IntPtr pNew) {
    global::System.Func<IntPtr> swigDirectorMethodcopyDataDelegate = delegate() {
      try {
        return OdGiAbstractClipBoundary.getCPtr(copyData((pNew == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(pNew, false))).Handle;
      } catch (OdEdEmptyInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorMethodcopyDataDelegate();
  }

  private int SwigDirectorMethodtype() {
    // The enum goes back to native code as its underlying int.
    return (int)type();
  }

  private bool SwigDirectorMethodhasGeometryOutputs() {
    return hasGeometryOutputs();
  }

  private IntPtr SwigDirectorMethodgeometryOutputs() {
    global::System.Func<IntPtr> swigDirectorMethodgeometryOutputsDelegate = delegate() {
      try {
        // Only the raw handle is returned; the managed wrapper for the returned geometry outputs
        // is not kept alive here.
        return OdGiClipBoundaryGeometryOutputs.getCPtr(geometryOutputs()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorMethodgeometryOutputsDelegate();
  }

  private IntPtr SwigDirectorMethodclone() {
    global::System.Func<IntPtr> swigDirectorMethodcloneDelegate = delegate() {
      try {
        // A null clone from the override reaches native code as a zero pointer.
        return OdGiAbstractClipBoundary.getCPtr(clone()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorMethodcloneDelegate();
  }

  /// <summary>
  /// Parameter-type signatures used by the reflection lookup: copyData takes one argument of this
  /// class, and the other four take none.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {typeof(OdGiAbstractClipBoundary)};
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};
  /// <summary>
  /// Callback signatures passed to native code; pointers and enums cross the boundary as IntPtr and
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdGiAbstractClipBoundary_0(IntPtr pNew);
  public delegate int SwigDelegateOdGiAbstractClipBoundary_1();
  public delegate bool SwigDelegateOdGiAbstractClipBoundary_2();
  public delegate IntPtr SwigDelegateOdGiAbstractClipBoundary_3();
  public delegate IntPtr SwigDelegateOdGiAbstractClipBoundary_4();

}

}
