/*
 * Wraps a pointer to a native bounded object and forwards each query to a native entry point,
 * checking after every call for an exception the native side left pending and rethrowing it as a
 * managed one. An ownership flag decides whether disposal deletes the native object. After
 * disposal the handle is set to zero, so a second Dispose does nothing. The protected constructors
 * create a new native object that this wrapper owns, then connect director callbacks so the native
 * side can call overrides in derived classes.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_Hlr3dBoundedObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_Hlr3dBoundedObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_Hlr3dBoundedObject obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_Hlr3dBoundedObject() {
    // This finalizer path still frees the native object if the wrapper owns it and Dispose was
    // never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the native memory is already released, so finalization would only
    // repeat a no-op.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls run one at a time, so the native delete runs at most
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete so that any later pass skips it.
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_Hlr3dBoundedObject(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls pass a null
        // pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getOrigBox3d() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_getOrigBox3d(swigCPtr);
    // The result is null when the native side returns no extents, and false means the returned
    // wrapper never frees the native extents it points at.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(cPtr, false);
    // Native code stores exceptions rather than unwinding across the interop boundary, so each
    // call checks for one before returning.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getRotBox3d() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_getRotBox3d(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getBoxesSz_X() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_getBoxesSz_X(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getBoxesSz_Y() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_getBoxesSz_Y(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDisjoint3d(OdHlrN_Hlr3dBoundedObject other, double tol) {
    // A null other is passed to native code as a zero pointer through getCPtr.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_isDisjoint3d(swigCPtr, OdHlrN_Hlr3dBoundedObject.getCPtr(other), tol);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPointInFront(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d viewLoc, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray matrX, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray matrY) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_isPointInFront(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(viewLoc), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray.getCPtr(matrX).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray.getCPtr(matrY).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt, double tol, SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix3d_const_t matrX, SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix3d_const_t matrY) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_contains(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt), tol, SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix3d_const_t.getCPtr(matrX), SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix3d_const_t.getCPtr(matrY));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// True hands ownership to this wrapper, so Dispose or the finalizer later deletes the new native
  /// object.
  /// </summary>
  protected OdHlrN_Hlr3dBoundedObject() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_Hlr3dBoundedObject__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var wrapper = typeof(OdHlrN_Hlr3dBoundedObject) != GetType();
    // This must run after the base constructor has stored swigCPtr, because it passes that handle
    // to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// szX and szY are passed unchanged to the native constructor.
  /// </summary>
  protected OdHlrN_Hlr3dBoundedObject(uint szX, uint szY) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_Hlr3dBoundedObject__SWIG_1(szX, szY), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var wrapper = typeof(OdHlrN_Hlr3dBoundedObject) != GetType();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// This registers the wrapper's handle with the native side so director callbacks can reach the
  /// managed object.
  /// </summary>
  private void SwigDirectorConnect() {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_Hlr3dBoundedObject_director_connect(swigCPtr);
  }

}

}
