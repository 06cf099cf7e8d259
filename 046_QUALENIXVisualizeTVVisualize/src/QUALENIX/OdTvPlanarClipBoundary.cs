/*
 * Wraps a native planar clip boundary and its list of clip planes. Each plane is exposed through
 * the nested ClipPlane wrapper as an origin point and a normal vector. Every call passes the
 * stored native pointer, then rethrows any exception the native side left pending. A managed
 * subclass can override type and clone. The constructor detects overrides by reflection and gives
 * the native object delegates only for the overridden methods, so native code can call back into
 * them. When an override exists, the managed methods themselves call a separate, explicitly named
 * native entry point.
 */
namespace QUALENIX {
  namespace Visualize {
    namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvPlanarClipBoundary : OdTvClipBoundary {
  /// <summary>
  /// Native pointer for this class. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// As in other wrappers, the base class gets the upcast pointer while this class keeps the
  /// original, and cMemoryOwn sets the inherited ownership flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPlanarClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    ;
    
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvPlanarClipBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call and the handle is zeroed afterward, so a
  /// repeated call frees nothing. The base class is then disposed inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPlanarClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A failed native construction throws before any delegate exists. The delegates are created in
  /// SwigDirectorConnect before the instance is registered with the delegate holder.
  /// </summary>
  public OdTvPlanarClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPlanarClipBoundary(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// If the runtime type is a subclass that overrides type(), the call goes to the explicitly named
  /// native entry point instead of the plain one. For example, a plain OdTvPlanarClipBoundary finds
  /// type() declared on its own class, so it uses the plain entry. The returned int is cast to the
  /// enum without a range check.
  /// </summary>
  public override OdTvClipBoundary_BoundaryType type() {
    int ret = SwigDerivedClassHasMethod("type", swigMethodTypes0) ? TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_typeSwigExplicitOdTvPlanarClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_type(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvClipBoundary_BoundaryType)ret;
  }

/// <summary>
/// Native clip plane holding an origin point and a normal vector. Unlike the outer class, it keeps
/// its own ownership flag and has a finalizer, so an owning plane that is never disposed is still
/// freed when it is collected.
/// </summary>
public class ClipPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClipPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClipPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~ClipPlane() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the delete and zeroing the handle afterward make a repeated
  /// call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPlanarClipBoundary_ClipPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter returns null for a null native pointer and otherwise wraps the returned pointer
  /// with ownership false. The setter passes the point's handle, so a null value reaches native
  /// code as a null pointer.
  /// </summary>
  public TD_RootIntegrated.OdGePoint3d m_origin {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_m_origin_set(swigCPtr, TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_m_origin_get(swigCPtr);
      TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same rules as m_origin, applied to the normal vector.
  /// </summary>
  public TD_RootIntegrated.OdGeVector3d m_normal {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_m_normal_set(swigCPtr, TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_m_normal_get(swigCPtr);
      TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both constructors create a native plane that this wrapper owns and deletes on dispose.
  /// </summary>
  public ClipPlane() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPlanarClipBoundary_ClipPlane__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ClipPlane(TD_RootIntegrated.OdGePoint3d origin, TD_RootIntegrated.OdGeVector3d normal) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPlanarClipBoundary_ClipPlane__SWIG_1(TD_RootIntegrated.OdGePoint3d.getCPtr(origin), TD_RootIntegrated.OdGeVector3d.getCPtr(normal)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper, created with ownership false, around the plane pointer the native call
  /// returns. Because the return type is ClipPlane, calls can be chained, and disposing the result
  /// frees nothing. The result is a different managed object from this one.
  /// </summary>
  public ClipPlane setOrigin(TD_RootIntegrated.OdGePoint3d origin) {
    ClipPlane ret = new ClipPlane(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_setOrigin(swigCPtr, TD_RootIntegrated.OdGePoint3d.getCPtr(origin)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TD_RootIntegrated.OdGePoint3d origin() {
    // Like normal(), non-owning (false): the point must not be used after this plane is disposed.
    TD_RootIntegrated.OdGePoint3d ret = new TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_origin(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as setOrigin, applied to the normal.
  /// </summary>
  public ClipPlane setNormal(TD_RootIntegrated.OdGeVector3d normal) {
    ClipPlane ret = new ClipPlane(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_setNormal(swigCPtr, TD_RootIntegrated.OdGeVector3d.getCPtr(normal)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TD_RootIntegrated.OdGeVector3d normal() {
    TD_RootIntegrated.OdGeVector3d ret = new TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_ClipPlane_normal(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}


  /// <summary>
  /// The array wrapper is created with ownership false, so the caller does not take over the native
  /// array.
  /// </summary>
  public OdTvPlanarClipBoundary_ClipPlaneArray clipPlanes() {
    OdTvPlanarClipBoundary_ClipPlaneArray ret = new OdTvPlanarClipBoundary_ClipPlaneArray(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_clipPlanes(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The planes are passed by the array's native handle, so a null array arrives as a null pointer.
  /// </summary>
  public void setClipPlanes(OdTvPlanarClipBoundary_ClipPlaneArray pClipPlanes) {
    TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_setClipPlanes(swigCPtr, OdTvPlanarClipBoundary_ClipPlaneArray.getCPtr(pClipPlanes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The output object is obtained through the shared helper with both flags true, not built with a
  /// wrapper constructor as the array is.
  /// </summary>
  public OdTvSectionGeometryOutput sectionGeometryOutput() {
    OdTvSectionGeometryOutput ret = TD_RootIntegrated.Helpers.GetObject<OdTvSectionGeometryOutput>(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_sectionGeometryOutput(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSectionGeometryOutput(OdTvSectionGeometryOutput pSectionOutput) {
    TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_setSectionGeometryOutput(swigCPtr, OdTvSectionGeometryOutput.getCPtr(pSectionOutput));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvCuttedGeometryOutput cuttedGeometryOutput() {
    OdTvCuttedGeometryOutput ret = TD_RootIntegrated.Helpers.GetObject<OdTvCuttedGeometryOutput>(TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_cuttedGeometryOutput(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCuttedGeometryOutput(OdTvCuttedGeometryOutput pCuttedOutput) {
    TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_setCuttedGeometryOutput(swigCPtr, OdTvCuttedGeometryOutput.getCPtr(pCuttedOutput));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Picks the native entry point the same way type() does. The result is wrapped as the base
  /// OdTvClipBoundary type with ownership false, so a planar clone is not exposed here as
  /// OdTvPlanarClipBoundary. A null pointer gives null.
  /// </summary>
  public override OdTvClipBoundary clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("clone", swigMethodTypes1) ? TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_cloneSwigExplicitOdTvPlanarClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_clone(swigCPtr);
    OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides, and the others stay null. For
  /// example, a subclass that overrides only clone() passes null for the type delegate and a live
  /// delegate for clone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvPlanarClipBoundary_0(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvPlanarClipBoundary_1(SwigDirectorMethodclone);
    TV_Visualize_GlobalsPINVOKE.OdTvPlanarClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up the parameterless instance method with that name on the runtime type, public or not,
  /// and reports whether its declaring class is a strict subclass of OdTvPlanarClipBoundary.
  /// IsSubclassOf returns false for the same type, so a plain instance gives false, as does a
  /// subclass that does not override the method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvPlanarClipBoundary));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0, and it returns the override's enum value as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodtype() {
    return (int)type();
  }

  /// <summary>
  /// Native code calls this through swigDelegate1 to get the clone's raw pointer, and a null clone
  /// yields IntPtr.Zero. Each exception is first reported to the native side and then rethrown.
  /// Library errors are reported through throw_native_OdError, and any other exception is reported
  /// as its string text.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    try {
      HandleRef retHandleRef = OdTvClipBoundary.getCPtr(clone());
      return retHandleRef.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) { TV_Visualize_Globals.throw_native_OdError(e); throw e; } catch (TD_RootIntegrated.OdEdOtherInput e) { TV_Visualize_Globals.throw_native_OdError(e); throw e; } catch (TD_RootIntegrated.OdError e) { TV_Visualize_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TV_Visualize_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// Delegate signatures for the two callbacks. The fields holding the instances keep them
  /// referenced while this object lives, because native code holds only the marshaled function
  /// pointers.
  /// </summary>
  public delegate int SwigDelegateOdTvPlanarClipBoundary_0();
  public delegate IntPtr SwigDelegateOdTvPlanarClipBoundary_1();

  /// <summary>
  /// Empty type arrays make the reflection lookup select the parameterless overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private SwigDelegateOdTvPlanarClipBoundary_0 swigDelegate0;
  private SwigDelegateOdTvPlanarClipBoundary_1 swigDelegate1;
}

    }
  }
}
