/*
 * Holds the settings of a native database receiver: a limit manager, a memory estimation
 * multiplier, object unloading with a time limit, statistics flags and a request record limit.
 * Each setter and getter forwards swigCPtr and its arguments unchanged to a matching native
 * function, then rethrows any exception pending from that call. No value is checked or stored on
 * the managed side. Every read therefore asks the native object again. Ownership follows
 * cMemoryOwn: an owning wrapper deletes its native options once, on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDatabaseReceiverManagementOptions : IDisposable {
  /// <summary>
  /// Wrapped native options pointer; it is zero after disposal, and calls made after that still
  /// pass the zero handle to native.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; it decides whether Dispose deletes the native options, and it is
  /// cleared before the delete.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDatabaseReceiverManagementOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseReceiverManagementOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDatabaseReceiverManagementOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owning wrapper with a nonzero handle reaches the native delete. Every later call finds
  /// the handle zero and returns without doing anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseReceiverManagementOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native options object that this wrapper owns.
  /// </summary>
  public OdTvDatabaseReceiverManagementOptions() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDatabaseReceiverManagementOptions(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the manager's native pointer is passed, or a zero handle for null. The managed pManager
  /// wrapper is not stored here, so its own Dispose still governs the native manager it owns.
  /// </summary>
  public void setLimitManager(OdTvLimitManager pManager) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setLimitManager(swigCPtr, OdTvLimitManager.getCPtr(pManager));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLimitManager limitManager() {
    // A zero pointer becomes null. Otherwise each call builds a new non-owning wrapper, so two
    // calls give two distinct wrapper objects and disposing either leaves the native manager
    // alone.
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_limitManager(swigCPtr);
    OdTvLimitManager ret = (cPtr == IntPtr.Zero) ? null : new OdTvLimitManager(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mult is a double forwarded without a range check; the memoryEstimationMultiplier getter reads
  /// the native value back.
  /// </summary>
  public void setMemoryEstimationMultiplier(double mult) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setMemoryEstimationMultiplier(swigCPtr, mult);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double memoryEstimationMultiplier() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_memoryEstimationMultiplier(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// unloadTimeLimit is an unsigned 32-bit value passed through unchanged.
  /// objectsUnloadingTimeLimit reports what the native side holds.
  /// </summary>
  public void setObjectsUnloading(bool bUnload, uint unloadTimeLimit) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setObjectsUnloading__SWIG_0(swigCPtr, bUnload, unloadTimeLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the time limit, so the native overload decides which limit applies;
  /// objectsUnloadingTimeLimit shows the result.
  /// </summary>
  public void setObjectsUnloading(bool bUnload) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setObjectsUnloading__SWIG_1(swigCPtr, bUnload);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool objectsUnloading() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_objectsUnloading(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint objectsUnloadingTimeLimit() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_objectsUnloadingTimeLimit(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads reach three separate native functions. Passing fewer flags leaves the
  /// omitted ones to the native overload, and isStatisticOnlyRequestItems and
  /// isStatisticCountUnloadObjectsItems read them back.
  /// </summary>
  public void setEnableStatistic(bool bEnable, bool bOnlyRequestedItems, bool bCountUnloadObjects) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setEnableStatistic__SWIG_0(swigCPtr, bEnable, bOnlyRequestedItems, bCountUnloadObjects);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableStatistic(bool bEnable, bool bOnlyRequestedItems) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setEnableStatistic__SWIG_1(swigCPtr, bEnable, bOnlyRequestedItems);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableStatistic(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setEnableStatistic__SWIG_2(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableStatistic() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_enableStatistic(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isStatisticOnlyRequestItems() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_isStatisticOnlyRequestItems(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isStatisticCountUnloadObjectsItems() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_isStatisticCountUnloadObjectsItems(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nLimit is unsigned, so a negative limit cannot be expressed; requestRecordsLimit returns the
  /// native value.
  /// </summary>
  public void setRequestRecordsLimit(uint nLimit) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_setRequestRecordsLimit(swigCPtr, nLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint requestRecordsLimit() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverManagementOptions_requestRecordsLimit(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
