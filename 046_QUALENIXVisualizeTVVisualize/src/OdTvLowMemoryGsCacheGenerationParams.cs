/*
 * Holds the settings read and written by its accessors: cache file, DC rectangle, device type,
 * copy buffer limit, objects pack size, block cache and object substitution, plus an optional
 * Notifier. All values live in a native object reached through swigCPtr. Each accessor calls the
 * matching TV_Visualize_GlobalsPINVOKE function and then rethrows any exception left pending
 * there. The nested Notifier wraps a native callback object in the same way and forwards each
 * event method to native code. Both classes release through the same steps: delete only when
 * owned, then zero the handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvLowMemoryGsCacheGenerationParams : IDisposable {
  /// <summary>
  /// Native pointer for the parameter block. HandleRef ties it to this wrapper so the wrapper is
  /// not finalized during a native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only wrappers made by the public constructor own their native object. The objects returned by
  /// getDCRect and getNotifier are built with ownership false.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLowMemoryGsCacheGenerationParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native calls that take this type receive a null
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvLowMemoryGsCacheGenerationParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLowMemoryGsCacheGenerationParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose and the finalizer. Clearing the flag first keeps a second
    // release from deleting again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLowMemoryGsCacheGenerationParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public OdTvLowMemoryGsCacheGenerationParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLowMemoryGsCacheGenerationParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGsCacheFile(string file) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setGsCacheFile(swigCPtr, file);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is read back from the native object on each call. No C# copy of the value is kept
  /// here.
  /// </summary>
  public string getGsCacheFile() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getGsCacheFile(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rectangle travels by its native handle. A null rect reaches native code as a zero pointer.
  /// </summary>
  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The result is non-owning, so disposing the returned OdTvDCRect never calls the native
    // delete.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getDCRect(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Device names are sent as int values. getDeviceType casts the returned int back without a range
  /// check.
  /// </summary>
  public void setDeviceType(OdTvGsDevice_Name name) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setDeviceType(swigCPtr, (int)name);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGsDevice_Name getDeviceType() {
    OdTvGsDevice_Name ret = (OdTvGsDevice_Name)TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getDeviceType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No check happens on the C# side, so 0 or uint.MaxValue reach the native setter unchanged. The
  /// same holds for setObjectsPackSize.
  /// </summary>
  public void setCopyBufferLimit(uint nLimit) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setCopyBufferLimit(swigCPtr, nLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getCopyBufferLimit() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getCopyBufferLimit(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectsPackSize(uint nPackSize) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setObjectsPackSize(swigCPtr, nPackSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getObjectsPackSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getObjectsPackSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableBlockCache(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setEnableBlockCache(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableBlockCache() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getEnableBlockCache(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, both overloads return an OdTvResult cast from the native return
  /// value. The overload without temporaryFileStorage calls a separate native entry.
  /// </summary>
  public OdTvResult setEnableObjectsSubstitution(bool bEnable, string temporaryFileStorage) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setEnableObjectsSubstitution__SWIG_0(swigCPtr, bEnable, temporaryFileStorage);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvResult setEnableObjectsSubstitution(bool bEnable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setEnableObjectsSubstitution__SWIG_1(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableObjectsSubstitution() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getEnableObjectsSubstitution(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native object. Its value depends on what the native side kept from
  /// setEnableObjectsSubstitution.
  /// </summary>
  public string getObjectsSubstitutionTemporaryFileStorage() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getObjectsSubstitutionTemporaryFileStorage(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the notifier's native pointer is handed over; this object keeps no reference to the C#
  /// wrapper, so keeping that wrapper alive is up to the caller. A null notifier passes a zero
  /// pointer.
  /// </summary>
  public void setNotifier(OdTvLowMemoryGsCacheGenerationParams.Notifier pNotifier) {
    TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_setNotifier(swigCPtr, OdTvLowMemoryGsCacheGenerationParams.Notifier.getCPtr(pNotifier));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLowMemoryGsCacheGenerationParams.Notifier getNotifier() {
    // A zero pointer yields null. Otherwise each call builds a new non-owning wrapper, so two
    // calls give distinct C# objects even when the native pointer is the same.
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_getNotifier(swigCPtr);
    OdTvLowMemoryGsCacheGenerationParams.Notifier ret = (cPtr == IntPtr.Zero) ? null : new OdTvLowMemoryGsCacheGenerationParams.Notifier(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a native notifier object. Its event methods are virtual; the base versions forward to
  /// the native notifier, and an override that does not call base skips that forward.
  /// </summary>
  public class Notifier : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when disposing this wrapper must delete the native notifier. Wrappers from getNotifier
    /// have it false.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// The only constructor adopts an existing native pointer. getNotifier uses it with ownership
    /// false.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Notifier(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvLowMemoryGsCacheGenerationParams.Notifier obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Notifier() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same release steps as the outer class: delete only when owned, then zero the handle so later
    /// calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvLowMemoryGsCacheGenerationParams_Notifier(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The device id travels by its native handle. A null id becomes a zero pointer.
    /// </summary>
    public virtual void onBeginDeviceProcessing(OdTvGsDeviceId deviceId) {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onBeginDeviceProcessing(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEndDeviceProcessing() {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onEndDeviceProcessing(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The model id is passed by handle in the same way as the device id above.
    /// </summary>
    public virtual void onBeginModelProcessing(OdTvModelId modelId) {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onBeginModelProcessing(swigCPtr, OdTvModelId.getCPtr(modelId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEndModelProcessing() {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onEndModelProcessing(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The reference count is passed through unchanged, with no C# check.
    /// </summary>
    public virtual void onBeginReferenceProcessing(uint nReferences) {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onBeginReferenceProcessing(swigCPtr, nReferences);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEndReferenceProcessing() {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onEndReferenceProcessing(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The object count is forwarded as given. Overrides receive the same uint.
    /// </summary>
    public virtual void onObjectsProcessed(uint nObjects) {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onObjectsProcessed(swigCPtr, nObjects);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The begin and end file-composition calls carry no data. Each one only forwards through the
    /// handle.
    /// </summary>
    public virtual void onBeginFileComposition() {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onBeginFileComposition(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEndFileComposition() {
      TV_Visualize_GlobalsPINVOKE.OdTvLowMemoryGsCacheGenerationParams_Notifier_onEndFileComposition(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
