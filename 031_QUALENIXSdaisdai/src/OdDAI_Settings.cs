/*
 * Wraps a native settings object held as an unmanaged pointer and exposes its values through
 * get_/set_ method pairs. Each method passes the stored handle to a matching static entry in
 * sdai_GlobalsPINVOKE, then checks a pending-exception flag that the native call may have raised
 * and rethrows it as a managed exception before returning. Whether the wrapper frees the native
 * object is decided by the ownership flag given at construction. Dispose, reached explicitly or
 * from the finalizer, frees the object at most once and then clears the handle.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_Settings : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable and cannot
  /// be finalized while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for freeing the native object; it is cleared
  /// before the native free so that the free happens once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Per-instance lock used only by Dispose, so that concurrent Dispose calls on the same object
  /// cannot both reach the native free.
  /// </summary>
  private Object locker = new Object();

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Settings(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false, the pointer is never freed here and its lifetime stays with whoever
    // created it; a zero cPtr makes every later Dispose skip its native work.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "OdDAI_Settings")]
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Settings obj) {
    // A null wrapper maps to a zero handle with no owner, so native code receives a null pointer
    // instead of this call throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
  ~OdDAI_Settings() {
    // false tells the disposal path that it runs from the finalizer, where other managed objects
    // may already be collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Disposal is already done, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "sdai_GlobalsPINVOKE.OdDAI_Settings_Dispose(global::System.Runtime.InteropServices.HandleRef,System.Boolean)")]
  protected virtual void Dispose(bool disposing) {
    // Unlocked fast path; the same test is repeated under the lock, because another thread may
    // have freed the object between this check and taking the lock.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Example: two threads both pass the outer check; the first clears the flag and frees
          // the object, the second then sees the flag false and skips the native call.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            // Cleared before the native call, so if the native dispose throws, a later Dispose or
            // the finalizer will not try to free the object again.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.OdDAI_Settings_Dispose(swigCPtr, disposing);
          }
        }
        // Also cleared outside the lock, so the flag is false on every path that leaves this
        // block.
        swigCMemOwn = false;
      }
      // The handle is reset even when it was not owned, so any repeat Dispose finds IntPtr.Zero
      // and skips the whole block.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Repeated here so that a derived override calling base.Dispose(bool) directly still removes
    // the object from finalization.
    GC.SuppressFinalize(this);
  }

  public OdDAI_MultithreadingMode get_multiThreadingMode() {
    // The native side returns the mode as an int, and the cast does not validate it: an int that
    // matches no named member yields an unnamed enum value rather than an error.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_multiThreadingMode(swigCPtr);
    // A native failure is recorded as a pending exception rather than thrown across the boundary;
    // checking right after the call surfaces it here and discards the value read.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_MultithreadingMode)ret;
  }

  public void set_multiThreadingMode(OdDAI_MultithreadingMode newMode) {
    // The enum crosses the boundary as its underlying int, so any value, including an undefined
    // one, reaches native code unchanged.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_multiThreadingMode(swigCPtr, (int)newMode);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short get_ThreadsCount() {
    // A signed 16-bit value, so only -32768 through 32767 can be returned.
    short ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_ThreadsCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_ThreadsCount(short threadsCount) {
    // No range check is made on this side; a zero or negative count is passed to native code as
    // given, and any rejection comes back only through the pending-exception check.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_ThreadsCount(swigCPtr, threadsCount);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short get_threadsMemBlockSize() {
    short ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_threadsMemBlockSize(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_threadsMemBlockSize(short newBlockSize) {
    // Any rejection of the block size also comes back only through the pending exception raised
    // after this call.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_threadsMemBlockSize(swigCPtr, newBlockSize);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_hdf5useDictionaryTypePath() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5useDictionaryTypePath(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5useDictionaryTypePath(bool useDictionaryTypePath) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5useDictionaryTypePath(swigCPtr, useDictionaryTypePath);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_hdf5storeInverseAttributes() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5storeInverseAttributes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5storeInverseAttributes(bool storeInverseAttributes) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5storeInverseAttributes(swigCPtr, storeInverseAttributes);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_hdf5DeflateLevel get_hdf5deflateLevel() {
    // Same int-to-enum cast as the multithreading mode, with the same lack of validation.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5deflateLevel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_hdf5DeflateLevel)ret;
  }

  public void set_hdf5deflateLevel(OdDAI_hdf5DeflateLevel deflateLevel) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5deflateLevel(swigCPtr, (int)deflateLevel);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_hdf5useCommittedTypes() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5useCommittedTypes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5useCommittedTypes(bool useCommittedTypes) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5useCommittedTypes(swigCPtr, useCommittedTypes);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint get_hdf5maxEmbededAggr() {
    // Unsigned 32-bit, so values run from 0 through 4294967295, and values above int.MaxValue
    // appear correctly here instead of as negatives.
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5maxEmbededAggr(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5maxEmbededAggr(uint maxEmbededAggr) {
    // Also unchecked on this side; the native object's own rules decide what values it accepts.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5maxEmbededAggr(swigCPtr, maxEmbededAggr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint get_hdf5writeChunkSize() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5writeChunkSize(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5writeChunkSize(uint writeChunkSize) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5writeChunkSize(swigCPtr, writeChunkSize);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint get_hdf5readChunkSize() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_hdf5readChunkSize(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_hdf5readChunkSize(uint readChunkSize) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_hdf5readChunkSize(swigCPtr, readChunkSize);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_calculateInverseAttributes() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_calculateInverseAttributes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_calculateInverseAttributes(bool calculateInverseAttributes) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_calculateInverseAttributes(swigCPtr, calculateInverseAttributes);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint get_stringReadMaxBufferSize() {
    // The value is copied out at the time of the call; changing it later through the setter does
    // not update values read earlier.
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_stringReadMaxBufferSize(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_stringReadMaxBufferSize(uint stringReadMaxBufferSize) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_stringReadMaxBufferSize(swigCPtr, stringReadMaxBufferSize);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ExtentCalculationMode get_extentCalculationMode() {
    // Returned as an int and cast to the mode enum without checking that it is a defined member.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_extentCalculationMode(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_ExtentCalculationMode)ret;
  }

  public void set_extentCalculationMode(OdDAI_ExtentCalculationMode newMode) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_extentCalculationMode(swigCPtr, (int)newMode);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_writeTimeZone() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_writeTimeZone(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_writeTimeZone(bool writeTimeZone) {
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_writeTimeZone(swigCPtr, writeTimeZone);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short get_digitsNumber() {
    // Read as a signed 16-bit value, like the thread settings.
    short ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_digitsNumber(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_digitsNumber(short digitsNumber) {
    // Passed through unchanged; a negative value reaches native code as given.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_digitsNumber(swigCPtr, digitsNumber);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string get_doubleBufferTemplate() {
    // Only a getter exists in this class, so this string cannot be assigned through the wrapper;
    // the result is a managed string marshalled from the native return.
    string ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_doubleBufferTemplate(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_useUtf8ForWrite() {
    // Like every accessor here, this assumes the handle has not been disposed, since Dispose sets
    // it to zero and this call does not check it.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Settings_get_useUtf8ForWrite(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_useUtf8ForWrite(bool newState) {
    // The new state is applied immediately through the native setter; a failure is reported only
    // by the pending-exception check that follows.
    sdai_GlobalsPINVOKE.OdDAI_Settings_set_useUtf8ForWrite(swigCPtr, newState);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
