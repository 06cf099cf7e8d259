/*
 * Wraps a native object that holds a 2D point, two double parameters and a type value behind a
 * managed object that keeps its native pointer in a HandleRef. Each public constructor has native
 * code allocate the object and makes this wrapper its owner. Accessors and the static comparisons
 * forward to native calls, then rethrow any exception the native side left pending. Dispose, or
 * the finalizer if Dispose never ran, deletes the native object at most once, and only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.FacetModeler.FacetModeler {

public class FacetModeler_Intersection : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a native call is
  /// using it; it is replaced by a zero handle after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is false for wrappers over memory they do not
  /// own, such as the result of swapParams.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FacetModeler_Intersection(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(FacetModeler_Intersection obj) {
    // A null wrapper maps to a zero handle, so a null argument passes through to native code
    // without a NullReferenceException on the managed side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; it releases the
  /// native object through the same path.
  /// </summary>
  ~FacetModeler_Intersection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths do the same work. The owner flag is cleared before the delete
  /// call and the handle is zeroed afterwards, so a second call finds a zero handle and does
  /// nothing, and a non-owning wrapper only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          FacetModeler_GlobalsPINVOKE.delete_FacetModeler_Intersection(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public FacetModeler_Intersection() : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_Intersection__SWIG_0(), true) {
    // Native calls report errors by leaving a pending exception instead of throwing across the
    // boundary. This check turns it into a managed throw right after the call, and the same
    // pattern follows every native call in the class.
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads differ only in how many of the point, the two parameters and the type they pass,
  /// and each one calls its own native constructor; the type enum crosses the boundary as an int.
  /// </summary>
  public FacetModeler_Intersection(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d rPt, double dPA, double dPB, FacetModeler_Intersection_Types eIT) : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_Intersection__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(rPt), dPA, dPB, (int)eIT), true) {
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FacetModeler_Intersection(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d rPt, double dPA, double dPB) : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_Intersection__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(rPt), dPA, dPB), true) {
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FacetModeler_Intersection(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d rPt, double dPA) : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_Intersection__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(rPt), dPA), true) {
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FacetModeler_Intersection(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d rPt) : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_Intersection__SWIG_4(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(rPt)), true) {
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FacetModeler_Intersection swapParams() {
    // The result is wrapped without ownership, so disposing it never deletes the native object it
    // refers to.
    FacetModeler_Intersection ret = new FacetModeler_Intersection(FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_swapParams(swigCPtr), false);
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool lessParamA(FacetModeler_Intersection rI1, FacetModeler_Intersection rI2) {
    // Both arguments go through getCPtr, so a null argument reaches the native comparison as a
    // zero handle; the returned bool comes straight from native code.
    bool ret = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_lessParamA(FacetModeler_Intersection.getCPtr(rI1), FacetModeler_Intersection.getCPtr(rI2));
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool lessParamB(FacetModeler_Intersection rI1, FacetModeler_Intersection rI2) {
    bool ret = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_lessParamB(FacetModeler_Intersection.getCPtr(rI1), FacetModeler_Intersection.getCPtr(rI2));
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ptPoint {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_ptPoint_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_ptPoint_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise the point is wrapped without
      // ownership, so disposing the returned OdGePoint2d does not free it.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double dParamA {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_dParamA_set(swigCPtr, value);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_dParamA_get(swigCPtr);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double dParamB {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_dParamB_set(swigCPtr, value);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_dParamB_get(swigCPtr);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public FacetModeler_Intersection_Types eType {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_eType_set(swigCPtr, (int)value);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = FacetModeler_GlobalsPINVOKE.FacetModeler_Intersection_eType_get(swigCPtr);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The int from native code is cast without a range check, so a value outside the enum's
      // named members comes back as an unnamed enum value rather than failing.
      return (FacetModeler_Intersection_Types)ret;
    }
  }

}

}
