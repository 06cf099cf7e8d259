/*
 * Wraps native allocation-tracking objects, a broken-down time record and a set of native
 * constants so managed code can reach them through the P/Invoke entry points on
 * VisualizeAlloc_GlobalsPINVOKE. Each wrapper class holds a HandleRef to a native object plus a
 * flag saying whether the wrapper owns it; only owning wrappers delete the native object, on
 * Dispose or in the finalizer. After every native call the code checks SWIGPendingException and
 * rethrows any error the native side recorded, so native failures surface as managed exceptions at
 * the call site. Getters that return node or mutex pointers build non-owning wrappers, so
 * disposing those leaves the native memory in place.
 */
namespace QUALENIX.Visualize.VisualizeAlloc {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native allocation counter; created owning by the parameterless constructor,
/// or wrapping an existing pointer with caller-chosen ownership.
/// </summary>
public class OdTvAllocCounter : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the
  /// finalizer cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared inside Dispose before the
  /// delete so a second Dispose or the finalizer cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion; takes a raw native pointer, and passing true hands deletion of
  /// that pointer to this wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAllocCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into the handle passed to native calls; null yields a zero
  /// pointer rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAllocCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdTvAllocCounter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object at most once: the ownership flag is cleared before the delete, and
  /// the handle is then zeroed so any later call finds nothing to free. A non-owning wrapper just
  /// drops its pointer. Methods called after this point pass a zero pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisualizeAlloc_GlobalsPINVOKE.delete_OdTvAllocCounter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native counter and takes ownership; if native construction recorded an error,
  /// it is thrown here and the half-built wrapper is left for the finalizer.
  /// </summary>
  public OdTvAllocCounter() : this(VisualizeAlloc_GlobalsPINVOKE.new_OdTvAllocCounter(), true) {
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native counter's current count; the pending-exception check must come after the
  /// call and before returning, or a native error would be lost.
  /// </summary>
  public ulong getCount() {
    ulong ret = VisualizeAlloc_GlobalsPINVOKE.OdTvAllocCounter_getCount(swigCPtr);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the peak value the native counter reports, as an unsigned 64-bit number.
  /// </summary>
  public ulong getPeakUsage() {
    ulong ret = VisualizeAlloc_GlobalsPINVOKE.OdTvAllocCounter_getPeakUsage(swigCPtr);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the amount to the native counter unchanged; any range checking happens on the native
  /// side.
  /// </summary>
  public void add(ulong c) {
    VisualizeAlloc_GlobalsPINVOKE.OdTvAllocCounter_add(swigCPtr, c);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a raw native pointer, not a size, to the native remove routine; the pointer is not
  /// checked here and a zero pointer is passed through as is.
  /// </summary>
  public void remove(IntPtr ptr) {
    VisualizeAlloc_GlobalsPINVOKE.OdTvAllocCounter_remove(swigCPtr, ptr);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Managed handle to a native tracker object that exposes head and tail node pointers, a mutex,
/// node add and remove calls, and size and count queries.
/// </summary>
public class OdTvMemoryTracker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMemoryTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMemoryTracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvMemoryTracker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only release as the counter: clear ownership, delete through the tracker's own
  /// native entry point, then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisualizeAlloc_GlobalsPINVOKE.delete_OdTvMemoryTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setting forwards the node's pointer, or zero for null, into the native tracker without
  /// transferring ownership; getting wraps the stored pointer in a new non-owning node, so two
  /// reads give two distinct wrapper objects for one native node.
  /// </summary>
  public OdTvMemoryTrackingNode m_pHead {
    set {
      VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_m_pHead_set(swigCPtr, OdTvMemoryTrackingNode.getCPtr(value));
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_m_pHead_get(swigCPtr);
      OdTvMemoryTrackingNode ret = (cPtr == IntPtr.Zero) ? null : new OdTvMemoryTrackingNode(cPtr, false);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Works like m_pHead but on the tail pointer; a zero pointer comes back as null.
  /// </summary>
  public OdTvMemoryTrackingNode m_pTail {
    set {
      VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_m_pTail_set(swigCPtr, OdTvMemoryTrackingNode.getCPtr(value));
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_m_pTail_get(swigCPtr);
      OdTvMemoryTrackingNode ret = (cPtr == IntPtr.Zero) ? null : new OdTvMemoryTrackingNode(cPtr, false);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only: returns a non-owning wrapper around the native mutex stored inside the tracker, so
  /// disposing it does not destroy the mutex; null when the pointer is zero.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdMutex m_mutex {
    get {
      IntPtr cPtr = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_m_mutex_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdMutex ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdMutex(cPtr, false);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native tracker.
  /// </summary>
  public OdTvMemoryTracker() : this(VisualizeAlloc_GlobalsPINVOKE.new_OdTvMemoryTracker(), true) {
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the node's native pointer to the tracker; the node wrapper keeps its own ownership flag,
  /// so if it owns the node, disposing it will still delete native memory the tracker may point to.
  /// </summary>
  public void addNode(OdTvMemoryTrackingNode pNode) {
    VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_addNode(swigCPtr, OdTvMemoryTrackingNode.getCPtr(pNode));
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the node's pointer to the native remove routine; a null wrapper becomes a zero pointer.
  /// </summary>
  public void removeNode(OdTvMemoryTrackingNode pNode) {
    VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_removeNode(swigCPtr, OdTvMemoryTrackingNode.getCPtr(pNode));
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the allocated size the native tracker reports; no managed-side summing over nodes
  /// takes place.
  /// </summary>
  public ulong getAllocatedSize() {
    ulong ret = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_getAllocatedSize(swigCPtr);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the node count held by the native tracker, as an unsigned 64-bit value.
  /// </summary>
  public ulong getNodesCount() {
    ulong ret = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTracker_getNodesCount(swigCPtr);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Managed handle to a native tracking node carrying previous and next node pointers and a size.
/// </summary>
public class OdTvMemoryTrackingNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMemoryTrackingNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMemoryTrackingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvMemoryTrackingNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native node only if this wrapper owns it; wrappers returned by m_pPrev, m_pNext,
  /// m_pHead or m_pTail never do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisualizeAlloc_GlobalsPINVOKE.delete_OdTvMemoryTrackingNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Stores the given node's pointer as this node's previous link, or zero for null; reading wraps
  /// the stored pointer in a new non-owning node.
  /// </summary>
  public OdTvMemoryTrackingNode m_pPrev {
    set {
      VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_pPrev_set(swigCPtr, OdTvMemoryTrackingNode.getCPtr(value));
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_pPrev_get(swigCPtr);
      OdTvMemoryTrackingNode ret = (cPtr == IntPtr.Zero) ? null : new OdTvMemoryTrackingNode(cPtr, false);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern for the next link: zero reads back as null, and each read builds a fresh wrapper.
  /// </summary>
  public OdTvMemoryTrackingNode m_pNext {
    set {
      VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_pNext_set(swigCPtr, OdTvMemoryTrackingNode.getCPtr(value));
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_pNext_get(swigCPtr);
      OdTvMemoryTrackingNode ret = (cPtr == IntPtr.Zero) ? null : new OdTvMemoryTrackingNode(cPtr, false);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the node's size as an unsigned 64-bit value directly in native memory.
  /// </summary>
  public ulong m_size {
    set {
      VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_size_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = VisualizeAlloc_GlobalsPINVOKE.OdTvMemoryTrackingNode_m_size_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node owned by this wrapper; it stays owned even after being linked into
  /// a tracker.
  /// </summary>
  public OdTvMemoryTrackingNode() : this(VisualizeAlloc_GlobalsPINVOKE.new_OdTvMemoryTrackingNode(), true) {
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps the C standard library struct tm; each property reads or writes one field of the native
/// struct directly, with no range checks or normalisation here.
/// </summary>
public class TimeParts : IDisposable {
  /// <summary>
  /// Unlike the classes above, the constructor and getCPtr are internal, so only this assembly can
  /// wrap an existing native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimeParts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeParts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeParts() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native struct through delete_tm when owned, then zeroes the handle so repeat calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisualizeAlloc_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Seconds after the minute; struct tm allows up to 60 to cover a leap second.
  /// </summary>
  public int tm_sec {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Minutes after the hour, 0 to 59.
  /// </summary>
  public int tm_min {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Hours since midnight, 0 to 23.
  /// </summary>
  public int tm_hour {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Day of the month, which starts at 1, unlike the other fields.
  /// </summary>
  public int tm_mday {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Wraps the tm_mon field, which counts months from 0, so January is 0 and December is 11.
  /// </summary>
  public int Month {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Years since 1900 rather than the calendar year, so a calendar year needs 1900 subtracted
  /// before it is stored here.
  /// </summary>
  public int tm_year {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Days since Sunday, 0 to 6.
  /// </summary>
  public int tm_wday {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Wraps tm_yday, days since the first of January, 0 to 365.
  /// </summary>
  public int YearDay {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Daylight saving flag: positive means in effect, zero means not, negative means unknown.
  /// </summary>
  public int tm_isdst {
    set {
      VisualizeAlloc_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = VisualizeAlloc_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns; field values start as the native
  /// constructor leaves them.
  /// </summary>
  public TimeParts() : this(VisualizeAlloc_GlobalsPINVOKE.new_tm(), true) {
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Static access to native helper calls and native constants.
/// </summary>
public class VisualizeAlloc_Globals {
  /// <summary>
  /// Passes the message to the native routine; if that routine records a pending exception, it is
  /// rethrown here as a managed exception.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    VisualizeAlloc_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads choose the native entry point by the argument's compile-time type: this one calls
  /// the _SWIG_0 variant.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    VisualizeAlloc_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the _SWIG_1 variant with the wrapper's native pointer.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    VisualizeAlloc_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the _SWIG_2 variant; a null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    VisualizeAlloc_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Readonly statics are read from native code once, when the class is first initialised, and
  /// unlike the property below they skip the pending-exception check.
  /// </summary>
  public readonly static uint UINT_MAX = VisualizeAlloc_GlobalsPINVOKE.UINT_MAX_get();

  public readonly static uint ULONG_MAX = VisualizeAlloc_GlobalsPINVOKE.ULONG_MAX_get();

  public readonly static int _MSC_VER = VisualizeAlloc_GlobalsPINVOKE._MSC_VER_get();

  /// <summary>
  /// Queried from native code on every access rather than cached, and checked for a pending
  /// exception each time.
  /// </summary>
  public static uint MEMORY_TRACKING_NODE_OFFSET {
    get {
      uint ret = VisualizeAlloc_GlobalsPINVOKE.MEMORY_TRACKING_NODE_OFFSET_get();
      if (VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Pending) throw VisualizeAlloc_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Native build settings captured at class initialisation; the values come from native code and
  /// are not fixed here.
  /// </summary>
  public readonly static int ODCHAR_IS_INT16LE = VisualizeAlloc_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();

  public readonly static int OD_SIZEOF_INT = VisualizeAlloc_GlobalsPINVOKE.OD_SIZEOF_INT_get();

  public readonly static int OD_SIZEOF_LONG = VisualizeAlloc_GlobalsPINVOKE.OD_SIZEOF_LONG_get();

  /// <summary>
  /// Format strings read from native code at class initialisation, for use with the native
  /// printf-style formatting.
  /// </summary>
  public readonly static string PERCENT18LONG = VisualizeAlloc_GlobalsPINVOKE.PERCENT18LONG_get();

  public readonly static string HANDLEFORMAT = VisualizeAlloc_GlobalsPINVOKE.HANDLEFORMAT_get();

  /// <summary>
  /// The PRI strings are the C inttypes format specifiers for signed, unsigned, lower-case hex and
  /// upper-case hex 64-bit integers, as the native side defines them.
  /// </summary>
  public readonly static string PRId64 = VisualizeAlloc_GlobalsPINVOKE.PRId64_get();

  public readonly static string PRIu64 = VisualizeAlloc_GlobalsPINVOKE.PRIu64_get();

  public readonly static string PRIx64 = VisualizeAlloc_GlobalsPINVOKE.PRIx64_get();

  public readonly static string PRIX64 = VisualizeAlloc_GlobalsPINVOKE.PRIX64_get();

  /// <summary>
  /// Native pointer size in bytes, fetched once; it can differ from IntPtr.Size only if the native
  /// library was built for another pointer width.
  /// </summary>
  public readonly static int OD_SIZEOF_PTR = VisualizeAlloc_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
