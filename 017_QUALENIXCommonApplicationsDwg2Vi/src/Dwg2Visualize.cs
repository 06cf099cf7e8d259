/*
 * Wraps three native objects for managed code: a saver built from a custom font folder string, a
 * drawing database source, and a broken-down time record. Each class keeps a native pointer with
 * an ownership flag and frees the native object on Dispose or finalization only when it owns it.
 * After every native call the wrapper checks the pending-exception slot of the P/Invoke layer and
 * rethrows any recorded error, so native failures surface as managed exceptions. Getters and
 * setters go straight to the native object and keep no managed copy.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {
using System;
using System.Runtime.InteropServices;

/**
This object is used to save custom font folder in dwgFiler.
*/
public class OdTvVisualizeDwgFilerCustomFontFolderSaver : global::System.IDisposable {
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a second Dispose or a later finalizer cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer paired with this wrapper. Tying the handle to this object keeps the wrapper
  /// alive while a native call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, disposing this wrapper leaves the
  /// native object to whoever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeDwgFilerCustomFontFolderSaver(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualizeDwgFilerCustomFontFolderSaver obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer rather than
    // a managed null reference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native object is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~OdTvVisualizeDwgFilerCustomFontFolderSaver() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released here, so the finalizer is switched off to keep it from
    // running Dispose a second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper, so the ownership flag is tested and
    // cleared by one thread at a time.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held an object, so the whole
      // block is skipped.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeDwgFilerCustomFontFolderSaver(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so the wrapper stops pointing
        // at native memory it may no longer be able to reach.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native saver from the folder string and takes ownership of it, so disposing this
  /// wrapper deletes that saver.
  /// </summary>
  public OdTvVisualizeDwgFilerCustomFontFolderSaver(string strCustomFontFolder) : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvVisualizeDwgFilerCustomFontFolderSaver(strCustomFontFolder), true) {
    // The native constructor may record an error instead of throwing across the boundary. The
    // wrapper already owns the pointer at this point, so the finalizer still releases it if
    // construction fails.
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Exposes a native drawing database source through read-only queries. Its only constructor adopts
/// an existing pointer, so instances come from native code rather than being created here.
/// </summary>
public class OdTvVisualizeDwgFilerDbSource : global::System.IDisposable {
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeDwgFilerDbSource(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualizeDwgFilerDbSource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizeDwgFilerDbSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same order as the saver: clear ownership, delete the native object, then zero the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeDwgFilerDbSource(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps the native result with the shared helper, passing two true flags, and rethrows any
  /// native error only after the wrapper has been built.
  /// </summary>
  public virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase getDb() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase>(Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_getDb(swigCPtr), true, true);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled back from the native call before any pending error is checked.
  /// </summary>
  public virtual string getFilename() {
    string ret = Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_getFilename(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native value unchanged; this wrapper applies no unit conversion.
  /// </summary>
  public virtual double getInitTime() {
    double ret = Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_getInitTime(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a flag held by the native source; this wrapper keeps no state of its own for it.
  /// </summary>
  public virtual bool odWasInitialized() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_odWasInitialized(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read on every call, so the answer follows the current native state.
  /// </summary>
  public virtual bool isPartialOpen() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_isPartialOpen(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null; otherwise the meter is wrapped without ownership, so
  /// disposing that wrapper leaves the native meter alive.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter progressMeter() {
    global::System.IntPtr cPtr = Dwg2Visualize_GlobalsPINVOKE.OdTvVisualizeDwgFilerDbSource_progressMeter(swigCPtr);
    global::QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter(cPtr, false);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/**
time struct

*/
public class BrokenDownTime : global::System.IDisposable {
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Internal, so only code in this assembly can adopt a native record; external callers use the
  /// public constructor.
  /// </summary>
  internal BrokenDownTime(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BrokenDownTime obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BrokenDownTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record through its own delete function only when owned, then zeroes the
  /// handle like the other wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter writes straight into the native record without checking the range, and the getter
  /// reads it back on every access.
  /// </summary>
  public int tm_sec {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as the seconds field: a direct native write and read with no managed caching.
  /// </summary>
  public int tm_min {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as Month but reads and writes the native tm_mon field.
  /// </summary>
  public int Month {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored and returned exactly as given; this wrapper adds no offset or conversion.
  /// </summary>
  public int tm_year {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Writable like every other field here. Nothing in this wrapper recomputes it from the date
  /// fields.
  /// </summary>
  public int tm_wday {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as YearDay but reads and writes the native tm_yday field.
  /// </summary>
  public int YearDay {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a plain int in both directions.
  /// </summary>
  public int tm_isdst {
    set {
      Dwg2Visualize_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = Dwg2Visualize_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so it is freed on Dispose or by the finalizer.
  /// </summary>
  public BrokenDownTime() : this(Dwg2Visualize_GlobalsPINVOKE.new_tm(), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
