/*
 * Wraps a native hidden-line segment so that managed code can read its parameter range, visibility
 * and 2D box, and can walk to neighbouring segments with next and prev. Neighbours and boxes come
 * back as wrappers that don't own their native memory. Intervals are wrapped with ownership set.
 * After each native call, any pending native exception is rethrown as a managed one.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Components.OdHlrAlgoBrep {

public class OdHlrN_HlrSegN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrSegN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrSegN obj) {
    // Mapping null to a zero handle lets native code receive a null pointer where no segment is
    // given.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrSegN() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and the handle is zeroed below, so later
          // Dispose calls and finalization skip the delete.
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrSegN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double getStartParameter() {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getStartParameter(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEndParameter() {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getEndParameter(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdHlrN_HlrSegN next() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_next(swigCPtr);
    // A zero pointer marks the end of the chain and gives null, so a forward walk stops when this
    // returns null. Otherwise the neighbour is wrapped without ownership, so disposing it only
    // clears that wrapper's handle and leaves the native segment alive.
    OdHlrN_HlrSegN ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrSegN(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdHlrN_HlrSegN prev() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_prev(swigCPtr);
    // This mirrors next: a null result means there is no earlier segment, and a returned neighbour
    // is not owned by its wrapper.
    OdHlrN_HlrSegN ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrSegN(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdHlrN_HlrSegN_Visibility getVisibility() {
    // The native integer is cast straight to the enum. C# does not check the cast, so a value
    // matching no member passes through unchanged.
    OdHlrN_HlrSegN_Visibility ret = (OdHlrN_HlrSegN_Visibility)OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getVisibility(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d getBox() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getBox(swigCPtr);
    // The box wrapper is created without ownership, and a zero pointer gives null, so callers must
    // handle a missing box.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval getParameterInterval(double shift) {
    // The shift is passed to a separate native overload from the one used by the parameterless
    // version, and the resulting interval wrapper is created with ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getParameterInterval__SWIG_0(swigCPtr, shift), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval getParameterInterval() {
    // This version calls its own native entry point with no shift and also wraps the result with
    // ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrSegN_getParameterInterval__SWIG_1(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
