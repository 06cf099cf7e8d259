namespace QUALENIX.Visualize.Rcs2Visualize {

using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::System.Collections;
using global::System.Collections.Generic;







/// <summary>
/// <para>The  OdTvFilerTimer</para> helper class to estimate time of filling QE context and time of vectorization
/// </summary>
public class OdTvFilerTimer : global::System.IDisposable {
  /// <summary>
  /// Same ownership scheme as the other wrappers: a zero handle after Dispose, and native deletion
  /// only when swigCMemOwn is set.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// <para>Typed Wrapper for low-level implementation instance pointer</para>
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFilerTimer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvFilerTimer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// <para>Called by .NET Garbage Collector whenever current .NET wrapper class instance is recycled. </para>
  /// </summary>
  ~OdTvFilerTimer() {
    Dispose(false);
  }

  /// <summary>
  /// <para>Disposing .NET wrapper class instance and releasing low-level implementation object</para>
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Rcs2Visualize_GlobalsPINVOKE.delete_OdTvFilerTimer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native timer; bWithTiming is passed straight to the native constructor.
  /// </summary>
  public OdTvFilerTimer(bool bWithTiming) : this(Rcs2Visualize_GlobalsPINVOKE.new_OdTvFilerTimer(bWithTiming), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the start time of total operation. Can be called once for instance</para>
  /// </summary>
  public void startTotal() {
    // Calls made after Dispose pass a zero pointer to the native side.
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_startTotal(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the start time vectorization. Can be called many times for one instance</para>
  /// </summary>
  public void startVectorizing() {
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_startVectorizing(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the start time of scene analysis and open file</para>
  /// </summary>
  public void startMisc() {
    // startMisc and endMisc bracket the scene analysis and file opening, which are timed apart
    // from vectorization.
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_startMisc(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the end time vectorization</para>
  /// </summary>
  public void endVectorizing() {
    // Vectorization may be started and ended many times on one instance, so each start should be
    // paired with its own end.
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_endVectorizing(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the end time of total operation. Can be called once for instance </para>
  /// </summary>
  public void endTotal() {
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_endTotal(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the end time of scene analysis and open file</para>
  /// </summary>
  public void endMisc() {
    Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_endMisc(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTotalTime() {
    // The value comes straight from the native timer; it is only meaningful after startTotal and
    // endTotal have both been called.
    double ret = Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_getTotalTime(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVectorizingTime() {
    double ret = Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_getVectorizingTime(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMiscTime() {
    double ret = Rcs2Visualize_GlobalsPINVOKE.OdTvFilerTimer_getMiscTime(swigCPtr);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
