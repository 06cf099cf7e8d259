/*
 * Wraps a native database receiver reactor and a nested request record type. Every virtual method
 * forwards swigCPtr and its arguments to the native implementation and rethrows any exception
 * pending from that call. A managed subclass that overrides one of these methods replaces that
 * forwarding for callers that use the managed object. Request records travel into these calls only
 * as native pointers through getCPtr. The reactor and the record each delete their native object
 * once when owning.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDatabaseReceiverReactor : IDisposable {
  /// <summary>
  /// Native reactor pointer, zeroed once disposed so that the delete cannot run twice.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDatabaseReceiverReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseReceiverReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDatabaseReceiverReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A non-owning reactor wrapper only forgets its pointer here; the native reactor stays alive.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseReceiverReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native bool unchanged after the pending-exception check.
  /// </summary>
  public virtual bool onServicePartReceived(bool bHasPartialIndex) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onServicePartReceived(swigCPtr, bHasPartialIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRecords is a single wrapper, and only its native pointer is passed next to nRecCount. A null
  /// pRecords passes a zero handle.
  /// </summary>
  public virtual void onRequest(uint requestID, uint nRecCount, OdTvDatabaseReceiverReactor.OdTvRequestRecord pRecords) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onRequest(swigCPtr, requestID, nRecCount, OdTvDatabaseReceiverReactor.OdTvRequestRecord.getCPtr(pRecords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// offset and size are 64-bit unsigned values passed as given. fileName is passed to native as a
  /// managed string.
  /// </summary>
  public virtual void onRequestResourceFile(uint requestID, string fileName, ulong offset, ulong size) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onRequestResourceFile__SWIG_0(swigCPtr, requestID, fileName, offset, size);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A second overload with a 32-bit third argument and a request record reaches its own native
  /// function. A null arg3 passes a zero handle.
  /// </summary>
  public virtual void onRequestResourceFile(uint arg0, string arg1, uint arg2, OdTvDatabaseReceiverReactor.OdTvRequestRecord arg3) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onRequestResourceFile__SWIG_1(swigCPtr, arg0, arg1, arg2, OdTvDatabaseReceiverReactor.OdTvRequestRecord.getCPtr(arg3));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onRequestResponseParsed(uint requestID) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onRequestResponseParsed(swigCPtr, requestID);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onRequestAborted(uint requestID) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_onRequestAborted(swigCPtr, requestID);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native request record with 64-bit offset and length fields. Reads and writes go straight to
  /// the native record, and ownership follows the outer class's rules.
  /// </summary>
  public class OdTvRequestRecord : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvRequestRecord(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvRequestRecord obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdTvRequestRecord() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The delete call here is the record's own, separate from the reactor's. An owning record is
    /// freed once, and a second Dispose finds a zero handle and does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseReceiverReactor_OdTvRequestRecord(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Unsigned 64-bit, so offsets beyond the 32-bit range fit. Each get and set crosses to native.
    /// </summary>
    public ulong offset {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_OdTvRequestRecord_offset_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_OdTvRequestRecord_offset_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong length {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_OdTvRequestRecord_length_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiverReactor_OdTvRequestRecord_length_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native record owned by this wrapper; dispose it once it is no longer passed to
    /// the reactor.
    /// </summary>
    public OdTvRequestRecord() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDatabaseReceiverReactor_OdTvRequestRecord(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
