/*
 * Wraps a native extended clip boundary so managed code can query its type, read and replace its
 * per-boundary counts and clone it, while a managed subclass can override type and clone and have
 * native callers reach those overrides. The parameterless constructor creates the native object
 * and then wires director delegates, but only for the methods a subclass actually overrides. The
 * same reflection test inside type and clone decides whether to call the plain native virtual or
 * the explicit base implementation. Every native call is followed by a pending-exception check
 * that turns an error recorded on the native side into a managed throw.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvExtendedClipBoundary : OdTvNormalClipBoundary {
  /// <summary>
  /// Hides the inherited pointer. This one addresses the native object as this class, while the
  /// base constructor was given the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;
  /// <summary>
  /// The director delegates live in fields so they stay reachable for as long as this wrapper,
  /// because native code may call back through them. Each one stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateOdTvExtendedClipBoundary_0 swigDelegate0;
  private SwigDelegateOdTvExtendedClipBoundary_1 swigDelegate1;
  private object locker = new object();
  
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvExtendedClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvExtendedClipBoundary obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // dereference failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag, so clearing it before the delete also means
        // base.Dispose no longer sees this object as owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvExtendedClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public OdTvExtendedClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvExtendedClipBoundary(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Wiring must come after the native object exists, because the delegates are attached to
    // swigCPtr.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvExtendedClipBoundary>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    
  }

  public override OdTvClipBoundary_BoundaryType type() {
    // For a subclass overriding type, the plain native virtual would dispatch through the director
    // back into that override. The explicit call is used instead, so a base.type() call from the
    // override reaches the native implementation and does not recurse.
    OdTvClipBoundary_BoundaryType ret = SwigDerivedClassHasMethod("type", swigMethodTypes0) ? (OdTvClipBoundary_BoundaryType)TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_typeSwigExplicitOdTvExtendedClipBoundary(swigCPtr) : (OdTvClipBoundary_BoundaryType)TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_type(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdIntArray clipBoundaryCounts() {
    // The array wrapper is created without ownership, so disposing it does not free the native
    // array it points to.
    QUALENIX.Kernel.TD_RootIntegrated.OdIntArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdIntArray(TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_clipBoundaryCounts(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClipBoundaryCounts(QUALENIX.Kernel.TD_RootIntegrated.OdIntArray pCounts) {
    TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_setClipBoundaryCounts(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(pCounts).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdTvClipBoundary clone() {
    // The explicit call is chosen for the same reason as in type. The result is a non-owning
    // wrapper typed as the base class, or null when native returns a zero pointer.
    IntPtr cPtr = SwigDerivedClassHasMethod("clone", swigMethodTypes1) ? TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_cloneSwigExplicitOdTvExtendedClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_clone(swigCPtr);
    OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvExtendedClipBoundary_0(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvExtendedClipBoundary_1(SwigDirectorMethodclone);
    TV_Visualize_GlobalsPINVOKE.OdTvExtendedClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod looks up the parameterless overload on the runtime type. For a plain
    // OdTvExtendedClipBoundary the declaring type is this class itself, and IsSubclassOf returns
    // false for the same type. It returns true only when a derived class declares the method.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvExtendedClipBoundary));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethodtype() {
    // Native code expects the enum as its underlying int.
    return (int)type();
  }

  private IntPtr SwigDirectorMethodclone() {
    try {
      // Only the raw pointer of the managed clone is passed back. The wrapper built here holds no
      // ownership.
      HandleRef ret = OdTvClipBoundary.getCPtr(clone());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  public delegate int SwigDelegateOdTvExtendedClipBoundary_0();
  public delegate IntPtr SwigDelegateOdTvExtendedClipBoundary_1();

  /// <summary>
  /// Empty type arrays make GetMethod match the parameterless type and clone.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { };
  static private Type[] swigMethodTypes1 = new Type[] {  };
}

}
