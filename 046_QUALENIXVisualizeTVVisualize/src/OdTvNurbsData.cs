/*
 * Wraps a native NURBS curve object so managed code can set and read its degree, control points,
 * weights, knots, parameter range, knot tolerance and thickness. Every method passes swigCPtr to
 * one entry point in TV_Visualize_GlobalsPINVOKE, then checks SWIGPendingException and rethrows
 * any exception the native side recorded before returning the result. Setters come in two forms:
 * one passes the handles of existing native containers, and the other copies managed arrays into
 * unmanaged buffers that are freed in a finally block after the call. Getters wrap the native
 * pointers they receive with the ownership flag set to false. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

#pragma warning disable 1591

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// <para>Class that represents NURBS curve.</para> <para>Corresponding C++ library: TV</para> <para>&lt;group OdTv_Classes&gt;</para>
/// </summary>
public class OdTvNurbsData : OdTvIObject {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class gets the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable while a native call is running, and Dispose
  /// resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base constructor receives
  /// the result of OdTvNurbsData_SWIGUpcast, while this class stores the original cPtr for its own
  /// calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvNurbsData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a HandleRef to IntPtr.Zero, so passing null to a native call sends a zero
  /// pointer instead of throwing NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNurbsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both reach
  /// delete_OdTvNurbsData.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first call the handle is zero, so a repeated Dispose skips straight to the base
      // call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can delete the same native
          // object a second time.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvNurbsData(swigCPtr);
        }
        // The handle is zeroed even when the native object was not owned, so getCPtr on a disposed
        // wrapper returns the zero handle instead of a pointer that may be stale.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, owned or not, so the base wrapper also releases its upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four container-based overloads differ only in how many trailing values they take: knotTol,
  /// end and start are dropped in that order. Each overload calls its own native entry point, so
  /// any values it omits are left to the native side.
  /// </summary>
  public virtual OdTvResult set(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end, double knotTol) {
    // Only .Handle is passed for each container. Through getCPtr, a null vector or array arrives
    // on the native side as a zero pointer.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_0(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end, knotTol);
    // A native failure is recorded as a pending exception, not thrown across the boundary. This
    // check turns it into a managed throw before ret is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult set(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_1(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult set(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_2(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult set(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_3(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-array form of the full set. The control points and knots go through Helpers into
  /// unmanaged memory, while weights is handed to the interop layer directly as double[].
  /// </summary>
  public virtual OdTvResult set(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end, double knotTol) {
    // Both buffers are allocated before the try block, so if the second allocation throws, the
    // first one is not freed by the finally block.
    IntPtr nativeArray1 = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr nativeArray3 = Helpers.MarshaldoubleFixedArray(nKnots);
    // The try block ensures the buffers are released on the normal return and also when the
    // pending-exception check throws.
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_4(swigCPtr, degree, nativeArray1, weights, nativeArray3, start, end, knotTol);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both buffers are freed as soon as the native call returns. The native side therefore has
      // to copy the points and knots rather than keep the pointers.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray3);
    }
}

  /// <summary>
  /// Same marshal, call and free sequence as the full array form, without knotTol.
  /// </summary>
  public virtual OdTvResult set(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end) {
    IntPtr nativeArray1 = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr nativeArray3 = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_5(swigCPtr, degree, nativeArray1, weights, nativeArray3, start, end);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray3);
    }
}

  /// <summary>
  /// Same pattern again, passing only start after the knots.
  /// </summary>
  public virtual OdTvResult set(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start) {
    IntPtr nativeArray1 = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr nativeArray3 = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_6(swigCPtr, degree, nativeArray1, weights, nativeArray3, start);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray3);
    }
}

  /// <summary>
  /// Array form with no parameter range or tolerance. These are left to what
  /// OdTvNurbsData_set__SWIG_7 does.
  /// </summary>
  public virtual OdTvResult set(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots) {
    IntPtr nativeArray1 = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr nativeArray3 = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_set__SWIG_7(swigCPtr, degree, nativeArray1, weights, nativeArray3);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray3);
    }
}

  /// <summary>
  /// startPos is forwarded unchanged with the vector handle. How the native side interprets it, and
  /// any range check on it, happens in native code.
  /// </summary>
  public virtual OdTvResult editControlPoints(uint startPos, OdGePoint3dVector controlPoints) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editControlPoints__SWIG_0(swigCPtr, startPos, OdGePoint3dVector.getCPtr(controlPoints).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the control points need an unmanaged buffer here, so this overload allocates and frees a
  /// single buffer.
  /// </summary>
  public virtual OdTvResult editControlPoints(uint startPos, OdGePoint3d[] nControlPoints) {
    IntPtr nativeArray1 = Helpers.MarshalPoint3dArray(nControlPoints);
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editControlPoints__SWIG_1(swigCPtr, startPos, nativeArray1);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
    }
}

  /// <summary>
  /// Container form. The number of weights comes from the native array itself.
  /// </summary>
  public virtual OdTvResult editWeights(uint startPos, OdDoubleArray weights) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editWeights__SWIG_0(swigCPtr, startPos, OdDoubleArray.getCPtr(weights).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nWeights and the weights array are forwarded as given. This wrapper does not compare nWeights
  /// with weights.Length.
  /// </summary>
  public virtual OdTvResult editWeights(uint startPos, uint nWeights, double[] weights) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editWeights__SWIG_1(swigCPtr, startPos, nWeights, weights);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Container form of the knot edit, forwarding startPos and the array handle.
  /// </summary>
  public virtual OdTvResult editKnots(uint startPos, OdDoubleArray knots) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editKnots__SWIG_0(swigCPtr, startPos, OdDoubleArray.getCPtr(knots).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The knots are copied into an unmanaged buffer that is freed once the call returns, as in the
  /// array-based set overloads.
  /// </summary>
  public virtual OdTvResult editKnots(uint startPos, double[] nKnots) {
    IntPtr nativeArray1 = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_editKnots__SWIG_1(swigCPtr, startPos, nativeArray1);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nativeArray1);
    }
}

  /// <summary>
    /// <para>Sets v parameter ranges of NURBS curve.</para>
    /// </summary>
    /// <paramref name="start"/>
    /// <paramref name="end"/>
    /// <returns>
    /// <para>v eRes if OK or error code, another way eOk</para>
  /// </returns>
    public virtual OdTvResult setStartEnd(double start, double end) {
      // Both ends are sent in one native call, so the range is updated as a pair rather than by
      // two separate setters.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_setStartEnd(swigCPtr, start, end);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
    /// <para>Sets v tolerance value for knots.</para>
    /// </summary>
    /// <paramref name="val"/><para> - A new tolerance value</para>
    /// <returns>
    /// <para>v eOk</para>
  /// </returns>
    public virtual OdTvResult setKnotTol(double val) {
      // The tolerance is forwarded as given, and the native OdTvResult is returned after the
      // pending-exception check.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_setKnotTol(swigCPtr, val);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
    /// <para>Returns v tolerance value for knots.</para>
    /// </summary>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>Required value</para>
  /// </returns>
    public virtual double getKnotTol(ref OdTvResult rc) {
      // rc is passed by ref, so the caller's current value goes in and whatever the native call
      // writes comes back. The tolerance itself is the return value.
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getKnotTol__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Overload without a status argument. It uses a separate native entry point, so the caller gets
  /// no OdTvResult for the read.
  /// </summary>
  public virtual double getKnotTol() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getKnotTol__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Returns v degree of NURBS curve.</para>
    /// </summary>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>Required value</para>
  /// </returns>
    public virtual uint getDegree(ref OdTvResult rc) {
      // The degree is returned as uint, and the operation status comes back through rc.
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getDegree__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Status-free variant of getDegree, backed by its own native entry point.
  /// </summary>
  public virtual uint getDegree() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getDegree__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Returns v values of controls points of NURBS curves.</para>
    /// </summary>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>Required value</para>
  /// </returns>
    public virtual OdGePoint3dVector getControlPoints(ref OdTvResult rc) {
      // The returned pointer is wrapped with ownership false, so this OdGePoint3dVector is not
      // responsible for deleting the native vector it refers to.
      OdGePoint3dVector ret = new OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getControlPoints__SWIG_0(swigCPtr, ref rc), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Same non-owning wrap as the overload above, without the status argument.
  /// </summary>
  public virtual OdGePoint3dVector getControlPoints() {
    OdGePoint3dVector ret = new OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getControlPoints__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Returns v values of weights of NURBS curve.</para>
    /// </summary>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>Required value</para>
  /// </returns>
    public virtual OdDoubleArray getWeights(ref OdTvResult rc) {
      // The weights come back as a non-owning OdDoubleArray wrapper around the native pointer.
      OdDoubleArray ret = new OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getWeights__SWIG_0(swigCPtr, ref rc), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Status-free variant. The returned array does not own the native data either.
  /// </summary>
  public virtual OdDoubleArray getWeights() {
    OdDoubleArray ret = new OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getWeights__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Returns v values of knots of NURBS curve.</para>
    /// </summary>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>Required value</para>
  /// </returns>
    public virtual OdDoubleArray getKnots(ref OdTvResult rc) {
      // The knots are wrapped without ownership, like the weights and control points.
      OdDoubleArray ret = new OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getKnots__SWIG_0(swigCPtr, ref rc), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Status-free variant of getKnots, using the same non-owning wrap.
  /// </summary>
  public virtual OdDoubleArray getKnots() {
    OdDoubleArray ret = new OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getKnots__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Gets v values of v parameter ranges of NURBS curve.</para>
    /// </summary>
    /// <paramref name="start"/><para> - A curve parameter range beginning</para>
    /// <paramref name="end"/><para> - A curve parameter range ending</para>
    /// <returns>
    /// <para>v eOk</para>
  /// </returns>
    public virtual OdTvResult getStartEnd(out double start, out double end) {
      // The native call fills both out parameters directly and returns its status separately.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getStartEnd(swigCPtr, out start, out end);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
    /// <para>Sets the constant value of geometry thickness, i.e. the dimension along the normal, for OdTvNurbsData which is used on 2d visualization to draw a thick NURBS instead of a line.</para>
    /// </summary>
    /// <paramref name="thickness"/><para> - A new value of geometry thickness</para>
    /// <paramref name="bFilled"/><para> - A flag that specifies whether to fill the body of curve</para>
    /// <returns>
    /// <para>v eRes if OK or error code (eMaterialAssigned, eStillCommittable or eAlreadyCommitted), another way error code</para>
  /// </returns>
    public virtual OdTvResult setThickness(double thickness, bool bFilled) {
      // Sends the thickness and the fill flag together in one native call.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_setThickness__SWIG_0(swigCPtr, thickness, bFilled);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Only the thickness is sent. The fill setting for this overload is decided by
  /// OdTvNurbsData_setThickness__SWIG_1 on the native side.
  /// </summary>
  public virtual OdTvResult setThickness(double thickness) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_setThickness__SWIG_1(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
    /// <para>Returns the value of geometry thickness.</para>
    /// </summary>
    /// <paramref name="bFilled"/><para> - A flag that shows whether the body of curve is filled</para>
    /// <paramref name="rc"/><para> - A result of operation</para>
    /// <returns>
    /// <para>A value of geometry thickness</para></returns>
    public virtual double getThickness(out bool bFilled, ref OdTvResult rc) {
      // Two outputs besides the return value: bFilled is always assigned as an out parameter, and
      // rc carries the status in and out.
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getThickness__SWIG_0(swigCPtr, out bFilled, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Same read without the status argument. bFilled is still assigned through out.
  /// </summary>
  public virtual double getThickness(out bool bFilled) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getThickness__SWIG_1(swigCPtr, out bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of using swigCPtr, so it needs no wrapper instance. The new
  /// modifier hides the base class's static member of the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNurbsData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
