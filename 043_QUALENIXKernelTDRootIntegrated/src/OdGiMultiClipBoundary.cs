/*
 * Wraps a native multi-clip-boundary object in a managed class that holds a pointer to it and
 * forwards type, clone and the boundary array to native calls. After each native call it rethrows
 * any exception the native side left pending. A managed subclass can override copyData, type,
 * hasGeometryOutputs, geometryOutputs or clone. The parameterless constructor checks by reflection
 * which of these are overridden and hands matching delegates to the native object, so native code
 * can call back into the managed override. Dispose frees the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdGiMultiClipBoundary : OdGiAbstractClipBoundary {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiMultiClipBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdGiMultiClipBoundary obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and nothing is
    // thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. Ownership is cleared before the delete, so a repeated
  /// Dispose, or the one in base, cannot delete twice. The handle is zeroed either way, so a
  /// non-owning wrapper only forgets its pointer. base.Dispose runs even when the handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiMultiClipBoundary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object and rethrows any native failure before director setup.
  /// DelegateHolder is called after SwigDirectorConnect, so the delegate fields are already filled
  /// when it receives this instance.
  /// </summary>
  public OdGiMultiClipBoundary() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiMultiClipBoundary(), true) {
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
  
MemoryManager GcHandleManager = MemoryManager.GetMemoryManager();
GcHandleManager.GetCurrentTransaction();
  }

  public override OdGiAbstractClipBoundary_BoundaryType type() {
    // When a managed subclass overrides type(), the explicit variant is called. A base.type() call
    // from that override then reaches the native implementation instead of being routed back to
    // the override and recursing. Otherwise the ordinary call is used. The int is cast to the enum
    // without a range check.
    int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_typeSwigExplicitOdGiMultiClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_type(swigCPtr));
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdGiAbstractClipBoundary_BoundaryType)ret;
  }

  public OdGiMultiClipBoundary_AbstractClipBoundaryArray clipBoundaries() {
    // Passing false means this wrapper does not own the array, so disposing it leaves the native
    // array in place.
    OdGiMultiClipBoundary_AbstractClipBoundaryArray ret = new OdGiMultiClipBoundary_AbstractClipBoundaryArray(TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_clipBoundaries(swigCPtr), false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClipBoundaries(OdGiMultiClipBoundary_AbstractClipBoundaryArray pClipBoundaries) {
    // A null array reaches native code as a null pointer through getCPtr.
    TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_setClipBoundaries(swigCPtr, OdGiMultiClipBoundary_AbstractClipBoundaryArray.getCPtr(pClipBoundaries));
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdGiAbstractClipBoundary clone() {
    // The choice between the explicit and the ordinary call follows the same override test as
    // type().
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("clone", swigMethodTypes4) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_cloneSwigExplicitOdGiMultiClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_clone(swigCPtr));
    // A zero pointer gives null. Otherwise the copy is wrapped as the base type, not as
    // OdGiMultiClipBoundary, and without ownership, so disposing the wrapper does not delete the
    // native copy.
    OdGiAbstractClipBoundary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(cPtr, false);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each of the five slots gets a delegate only when a subclass overrides that method, and slots
    // left null are passed to native code as null. The delegates live in instance fields so the
    // garbage collector keeps them while the object is reachable.
    if (SwigDerivedClassHasMethod("copyData", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiMultiClipBoundary_0(SwigDirectorMethodcopyData);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiMultiClipBoundary_1(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdGiMultiClipBoundary_2(SwigDirectorMethodhasGeometryOutputs);
    if (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdGiMultiClipBoundary_3(SwigDirectorMethodgeometryOutputs);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdGiMultiClipBoundary_4(SwigDirectorMethodclone);
    TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type using the exact parameter types from the matching
    // swigMethodTypes array. IsSubclassOf is false for the class itself. On a plain
    // OdGiMultiClipBoundary, type() is declared by OdGiMultiClipBoundary, so the result is false.
    // Only a declaration in a strict subclass gives true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiMultiClipBoundary));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodcopyData(IntPtr pNew) {
    // Runs when native code calls copyData on a director object. A zero pNew becomes null;
    // otherwise it is wrapped without ownership. The returned wrapper's handle goes back to native
    // code, zero if copyData returns null. Each catch reports the exception to the native side
    // before rethrowing it, and errors outside the three OdError kinds are reported only as their
    // ToString text.
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(copyData((pNew == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary(pNew, false))).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// The enum is cast to int because the native callback returns an integer.
  /// </summary>
  private int SwigDirectorMethodtype() {
    return (int)type();
  }

  private bool SwigDirectorMethodhasGeometryOutputs() {
    return hasGeometryOutputs();
  }

  /// <summary>
  /// A null result from geometryOutputs goes back as a zero handle. Exceptions are reported and
  /// rethrown as in SwigDirectorMethodcopyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgeometryOutputs() {
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundaryGeometryOutputs.getCPtr(geometryOutputs()).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// The virtual clone() resolves to the subclass override, because this delegate exists only when
  /// such an override is present.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(clone()).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// Callback signatures for slots 0 to 4, in the order copyData, type, hasGeometryOutputs,
  /// geometryOutputs, clone, matching the argument order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundary_0(IntPtr pNew);
  public delegate int SwigDelegateOdGiMultiClipBoundary_1();
  public delegate bool SwigDelegateOdGiMultiClipBoundary_2();
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundary_3();
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundary_4();

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates. Only copyData
  /// takes an argument.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdGiAbstractClipBoundary) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };

  private SwigDelegateOdGiMultiClipBoundary_0 swigDelegate0;
  private SwigDelegateOdGiMultiClipBoundary_1 swigDelegate1;
  private SwigDelegateOdGiMultiClipBoundary_2 swigDelegate2;
  private SwigDelegateOdGiMultiClipBoundary_3 swigDelegate3;
  private SwigDelegateOdGiMultiClipBoundary_4 swigDelegate4;
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer held by
  /// the base class.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private System.Object locker = new System.Object();
}

}
