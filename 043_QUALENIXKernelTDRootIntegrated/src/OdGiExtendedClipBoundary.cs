/*
 * Wraps a native clip boundary that stores a list of counts and a list of 2D points, and lets C#
 * subclasses override its virtual methods so that native code calls back into them. The public
 * constructor creates the native object, finds which methods the runtime type overrides by
 * reflection, and registers a delegate for each one with the native side. Native calls then arrive
 * in the SwigDirectorMethod* handlers, which call the C# method and turn the result into a raw
 * pointer. Each wrapper call checks for a pending native exception and throws it in C#.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {

using global::System;
using global::System.Runtime.InteropServices;

public class OdGiExtendedClipBoundary : OdGiAbstractClipBoundary {
  private HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiExtendedClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGiExtendedClipBoundary obj) {
    // A null wrapper maps to a zero handle, so native calls can receive "no object" without a null
    // check at the call site.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native delete, so a second Dispose skips the delete. The
    // handle is also zeroed, so later calls on this wrapper pass a zero pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiExtendedClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each delegate type matches the native callback signature for one overridable method, in the
  /// order copyData, type, hasGeometryOutputs, geometryOutputs, clone.
  /// </summary>
  public delegate IntPtr SwigDelegateOdGiExtendedClipBoundary_0(IntPtr pNew);
  public delegate int SwigDelegateOdGiExtendedClipBoundary_1();
  public delegate bool SwigDelegateOdGiExtendedClipBoundary_2();
  public delegate IntPtr SwigDelegateOdGiExtendedClipBoundary_3();
  public delegate IntPtr SwigDelegateOdGiExtendedClipBoundary_4();

  /// <summary>
  /// These fields keep the delegates referenced for as long as this wrapper lives, because native
  /// code holds only their function pointers. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdGiExtendedClipBoundary_0 swigDelegate0;
  private SwigDelegateOdGiExtendedClipBoundary_1 swigDelegate1;
  private SwigDelegateOdGiExtendedClipBoundary_2 swigDelegate2;
  private SwigDelegateOdGiExtendedClipBoundary_3 swigDelegate3;
  private SwigDelegateOdGiExtendedClipBoundary_4 swigDelegate4;

  /// <summary>
  /// These are parameter signatures for the reflection lookups, matched by index to the delegates.
  /// Only copyData takes a parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdGiAbstractClipBoundary) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };

  protected override OdGiAbstractClipBoundary copyData(OdGiAbstractClipBoundary pNew) {
    // If the runtime type overrides copyData, this body can only be reached through a base call
    // from that override. It therefore uses the explicit native entry, because virtual dispatch
    // would route the call back into the override.
    IntPtr ret = (SwigDerivedClassHasMethod("copyData", swigMethodTypes0) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_copyDataSwigExplicitOdGiExtendedClipBoundary(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew)) : TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_copyData(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew)));
    // The result is wrapped without ownership, so disposing it does not delete the native object.
    // A zero pointer gives null.
    OdGiAbstractClipBoundary ret1Lvalue = (ret == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(ret, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret1Lvalue;
  }

  /// <summary>
  /// The native object is created and owned by this wrapper. The director is connected only after
  /// the pending-exception check, so a failed construction registers no callbacks.
  /// </summary>
  public OdGiExtendedClipBoundary() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiExtendedClipBoundary(), true) {
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool is_native_ref = (typeof(OdGiExtendedClipBoundary) != this.GetType());
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    MemoryTransaction t = mgr.GetCurrentTransaction();
  }

  public override OdGiAbstractClipBoundary_BoundaryType type() {
    int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_typeSwigExplicitOdGiExtendedClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_type(swigCPtr));
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast straight to the enum, with no range check.
    return (OdGiAbstractClipBoundary_BoundaryType)ret;
  }

  public OdIntArray clipBoundaryCounts() {
    // The returned array wrapper does not own its native memory, so disposing it does not free the
    // boundary's counts.
    OdIntArray ret = new OdIntArray(TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_clipBoundaryCounts(swigCPtr), false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClipBoundaryCounts(OdIntArray pCounts) {
    // Only the raw handle is passed, so the array wrapper must stay alive until the native call
    // returns.
    TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_setClipBoundaryCounts(swigCPtr, OdIntArray.getCPtr(pCounts).Handle);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint2dArray clipBoundaryPoints() {
    // This is a non-owning view of the native point list, like clipBoundaryCounts.
    OdGePoint2dArray ret = new OdGePoint2dArray(TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_clipBoundaryPoints(swigCPtr), false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClipBoundaryPoints(OdGePoint2dArray pPoints) {
    TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_setClipBoundaryPoints(swigCPtr, OdGePoint2dArray.getCPtr(pPoints).Handle);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdGiAbstractClipBoundary clone() {
    // This uses the same explicit-versus-virtual choice as copyData, with the signature that takes
    // no parameters.
    IntPtr ret = (SwigDerivedClassHasMethod("clone", swigMethodTypes4) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_cloneSwigExplicitOdGiExtendedClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_clone(swigCPtr));
    OdGiAbstractClipBoundary ret1Lvalue = (ret == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(ret, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret1Lvalue;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("copyData", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiExtendedClipBoundary_0(SwigDirectorMethodcopyData);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiExtendedClipBoundary_1(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdGiExtendedClipBoundary_2(SwigDirectorMethodhasGeometryOutputs);
    if (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdGiExtendedClipBoundary_3(SwigDirectorMethodgeometryOutputs);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdGiExtendedClipBoundary_4(SwigDirectorMethodclone);
    // Every slot is passed in a fixed order. A null slot tells the native side to use its own
    // implementation for that method.
    TD_RootIntegrated_GlobalsPINVOKE.OdGiExtendedClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup needs an exact parameter-type match and includes non-public instance methods,
    // since copyData is protected.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. For a plain OdGiExtendedClipBoundary the declaring type is the class
    // itself, so the result is false. For a subclass that overrides clone, the declaring type is
    // that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiExtendedClipBoundary));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodcopyData(IntPtr pNew) {
    return new Func<IntPtr>(() => {
      try {
        // The incoming native pointer is wrapped without ownership, so the native object is not
        // freed when the temporary wrapper is collected. The handle of the C# result is handed
        // back to native code.
        HandleRef b = OdGiAbstractClipBoundary.getCPtr(copyData((pNew == IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(pNew, false)));
        return b.Handle;
      } catch (OdEdEmptyInput e) {
        // The error is reported to the native side before it is rethrown in C#, so the native
        // caller can see the failure.
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_RootIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        // For exceptions that are not OdError types, only the text from ToString reaches native
        // code.
        TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
   )();
  }

  private int SwigDirectorMethodtype() {
    // The enum is converted to its underlying integer for the native callback.
    return (int)type();
  }

  private bool SwigDirectorMethodhasGeometryOutputs() {
    return hasGeometryOutputs();
  }

  private IntPtr SwigDirectorMethodgeometryOutputs() {
    return new Func<IntPtr>(() => {
      try {
        // The outputs object is turned into its native handle; a null result gives a zero handle
        // through getCPtr.
        HandleRef b = OdGiClipBoundaryGeometryOutputs.getCPtr(geometryOutputs());
        return b.Handle;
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
   )();
  }

  private IntPtr SwigDirectorMethodclone() {
    return new Func<IntPtr>(() => {
      try {
        // The native caller receives only the raw handle of the clone, and the C# wrapper returned
        // by clone() keeps its own ownership setting.
        HandleRef b = OdGiAbstractClipBoundary.getCPtr(clone());
        return b.Handle;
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
   )();
  }

}

}
