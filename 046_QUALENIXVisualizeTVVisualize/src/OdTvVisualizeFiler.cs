/*
 * Wraps a native visualize filer object behind a managed handle so that .NET code can load a
 * database from a file path, a stream buffer or an existing native object, generate one, append
 * models or blocks into an existing database, and read or write native properties by database
 * handle. Every method forwards its arguments as raw handles to a matching entry point in
 * TV_Visualize_GlobalsPINVOKE, and most then rethrow any error the native side left in
 * SWIGPendingException. The native pointer and an ownership flag are fixed at construction and
 * cleared on disposal. Disposal deletes the native filer only when the flag is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native filer pointer plus an ownership flag; after Dispose the wrapper keeps a zero
/// handle, and later calls pass that zero handle to native code.
/// </summary>
public class OdTvVisualizeFiler : IDisposable {
  /// <summary>
  /// True when this wrapper must delete the native filer on disposal; Dispose clears it before
  /// deleting so the native delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper so the wrapper is not collected while a
  /// native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose later
  /// deletes it, so pass true only when nothing else will free that object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvVisualizeFiler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers turn this object into a handle for native calls; a null wrapper becomes a
  /// zero handle rather than throwing, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizeFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path with disposing set to false.
  /// </summary>
  ~OdTvVisualizeFiler() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and tells the garbage collector to skip the finalizer, since
  /// nothing remains for it to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  } 
  
  /// <summary>
  /// Under a lock on this instance, a non-zero handle is deleted natively only if owned, then
  /// zeroed. A second call finds the zero handle and does nothing. For a wrapper built with
  /// cMemoryOwn false, the handle is zeroed but the native object is left for its real owner. The
  /// disposing flag is not consulted, so the finalizer and explicit disposal behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that a repeated or concurrent release
          // cannot delete the same pointer twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvVisualizeFiler(swigCPtr);
        }
        // The handle is zeroed for owned and non-owned wrappers alike, which marks the wrapper as
        // released either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Fetches the filer's native property dictionary and wraps it through Helpers.GetRXObject. The
  /// pending-exception check after the call turns a native error into a managed exception before a
  /// result is returned.
  /// </summary>
  public virtual OdRxDictionary properties() {
    OdRxDictionary ret = Helpers.GetRXObject<OdRxDictionary>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_properties(swigCPtr), true, true); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads a new database from a file path and returns its id wrapper. pProfileRes may be null, in
  /// which case getCPtr passes a zero pointer. rc is passed by reference, so the caller's value
  /// goes in and the native result code comes back in it.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(string filePath, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_0(swigCPtr, filePath, OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same file-path load as above without a result code; a failure can only surface through the
  /// pending-exception check or through the returned id.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(string filePath, OdTvFilerTimeProfiling pProfileRes) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_1(swigCPtr, filePath, OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from a file path with neither profiling nor a result code.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(string filePath) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_2(swigCPtr, filePath), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads a database from an already open native stream buffer instead of a path; the buffer
  /// wrapper's handle is passed, so the stream object must stay alive for the duration of the call.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdStreamBuf pBuffer, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_3(swigCPtr, OdStreamBuf.getCPtr(pBuffer), OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-buffer load with profiling output but no result code.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdStreamBuf pBuffer, OdTvFilerTimeProfiling pProfileRes) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_4(swigCPtr, OdStreamBuf.getCPtr(pBuffer), OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-buffer load without profiling or result code.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdStreamBuf pBuffer) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_5(swigCPtr, OdStreamBuf.getCPtr(pBuffer)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the database from an existing native object passed as an OdRxObject handle rather than
  /// from bytes; a null pDatabase becomes a zero pointer.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdRxObject pDatabase, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_6(swigCPtr, OdRxObject.getCPtr(pDatabase), OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-object load with profiling but no result code.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdRxObject pDatabase, OdTvFilerTimeProfiling pProfileRes) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_7(swigCPtr, OdRxObject.getCPtr(pDatabase), OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-object load with no optional arguments.
  /// </summary>
  public virtual OdTvDatabaseId loadFrom(OdRxObject pDatabase) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_loadFrom__SWIG_8(swigCPtr, OdRxObject.getCPtr(pDatabase)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a database without any file, stream or source object input; profiling results go to
  /// pProfileRes when it is not null.
  /// </summary>
  public virtual OdTvDatabaseId generate(OdTvFilerTimeProfiling pProfileRes) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_generate__SWIG_0(swigCPtr, OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as generate above without profiling.
  /// </summary>
  public virtual OdTvDatabaseId generate() {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_generate__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Appends the contents of a file into the existing database named by databaseId and returns the
  /// id of the model created for it. rc receives the native result code.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, string filePath, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_0(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath, OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File append with profiling but no result code.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, string filePath, OdTvFilerTimeProfiling pProfileRes) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_1(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath, OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File append with neither profiling nor result code.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, string filePath) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_2(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Appends from a native stream buffer into an existing database, returning a model id.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdStreamBuf pBuffer, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_3(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdStreamBuf.getCPtr(pBuffer), OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream append with profiling but no result code.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdStreamBuf pBuffer, OdTvFilerTimeProfiling pProfileRes) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_4(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdStreamBuf.getCPtr(pBuffer), OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream append with no optional arguments.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdStreamBuf pBuffer) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_5(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdStreamBuf.getCPtr(pBuffer)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Appends from an existing native object into the database and returns a model id.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdRxObject pDatabase, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_6(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdRxObject.getCPtr(pDatabase), OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-object append with profiling but no result code.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdRxObject pDatabase, OdTvFilerTimeProfiling pProfileRes) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_7(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdRxObject.getCPtr(pDatabase), OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-object append with no optional arguments.
  /// </summary>
  public virtual OdTvModelId appendFrom(OdTvDatabaseId databaseId, OdRxObject pDatabase) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_8(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), OdRxObject.getCPtr(pDatabase)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the model-returning overloads, this one also takes a target modelId and returns a block
  /// id rather than a model id; rc receives the native result code.
  /// </summary>
  public virtual OdTvBlockId appendFrom(OdTvDatabaseId databaseId, string filePath, OdTvModelId modelId, OdTvFilerTimeProfiling pProfileRes, ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_9(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath, OdTvModelId.getCPtr(modelId), OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block-returning file append with profiling but no result code.
  /// </summary>
  public virtual OdTvBlockId appendFrom(OdTvDatabaseId databaseId, string filePath, OdTvModelId modelId, OdTvFilerTimeProfiling pProfileRes) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_10(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath, OdTvModelId.getCPtr(modelId), OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block-returning file append with neither profiling nor result code.
  /// </summary>
  public virtual OdTvBlockId appendFrom(OdTvDatabaseId databaseId, string filePath, OdTvModelId modelId) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_appendFrom__SWIG_11(swigCPtr, OdTvDatabaseId.getCPtr(databaseId), filePath, OdTvModelId.getCPtr(modelId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers natively whether this filer can serve the native-property calls below; callers can
  /// check it before using the start, get, set and end methods.
  /// </summary>
  public virtual bool hasNativePropertiesSupport() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_hasNativePropertiesSupport(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Begins a native-property session for a file, with bPartial forwarded as given. Nothing in this
  /// wrapper records that a session is open, so any pairing with endActionsWithNativeProperties is
  /// kept by the native side alone.
  /// </summary>
  public virtual OdTvResult startActionsWithNativeProperties(string sFilePath, bool bPartial) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_startActionsWithNativeProperties(swigCPtr, sFilePath, bPartial);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side whether a native-property session is active for the given path; this
  /// wrapper keeps no copy of that state.
  /// </summary>
  public virtual bool isActionsWithNativePropertiesStarted(string sFilePath) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_isActionsWithNativePropertiesStarted(swigCPtr, sFilePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Closes the native-property session; the returned native status is cast straight to OdTvResult.
  /// </summary>
  public virtual OdTvResult endActionsWithNativeProperties() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_endActionsWithNativeProperties(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an iterator over the native properties of the object named by dbHandle, wrapped
  /// through Helpers.GetObject; rc carries the native result code.
  /// </summary>
  public virtual OdRxMemberIterator getNativePropertiesIterator(ulong dbHandle, ref OdTvResult rc) {
    OdRxMemberIterator ret = Helpers.GetObject<OdRxMemberIterator>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativePropertiesIterator__SWIG_0(swigCPtr, dbHandle, ref rc), true, false); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-property iterator lookup without a result code.
  /// </summary>
  public virtual OdRxMemberIterator getNativePropertiesIterator(ulong dbHandle) {
    OdRxMemberIterator ret = Helpers.GetObject<OdRxMemberIterator>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativePropertiesIterator__SWIG_1(swigCPtr, dbHandle), true, false); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one property of the object named by dbHandle and wraps the result in an OdRxValue. The
  /// wrapper's ownership flag is false.
  /// </summary>
  public virtual OdRxValue getNativePropertyValue(ulong dbHandle, OdRxProperty pProperty, bool bReadOnly, ref OdTvResult rc) {
    OdRxValue ret = new OdRxValue(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativePropertyValue__SWIG_0(swigCPtr, dbHandle, OdRxProperty.getCPtr(pProperty), bReadOnly, ref rc), false);
    return ret;
  }

  /// <summary>
  /// Property read without a result code; bReadOnly is forwarded unchanged.
  /// </summary>
  public virtual OdRxValue getNativePropertyValue(ulong dbHandle, OdRxProperty pProperty, bool bReadOnly) {
    OdRxValue ret = new OdRxValue(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativePropertyValue__SWIG_1(swigCPtr, dbHandle, OdRxProperty.getCPtr(pProperty), bReadOnly), false);
    return ret;
  }

  /// <summary>
  /// Property read that passes only the handle and property.
  /// </summary>
  public virtual OdRxValue getNativePropertyValue(ulong dbHandle, OdRxProperty pProperty) {
    OdRxValue ret = new OdRxValue(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativePropertyValue__SWIG_2(swigCPtr, dbHandle, OdRxProperty.getCPtr(pProperty)), false);
    return ret;
  }

  /// <summary>
  /// Returns an iterator over the elements of a collection-valued property of the object named by
  /// dbHandle; rc carries the native result code.
  /// </summary>
  public virtual OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, OdRxCollectionProperty pCollectionProperty, bool bReadOnly, ref OdTvResult rc) {
    OdRxValueIterator ret = Helpers.GetRXObject<OdRxValueIterator>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativeCollectionPropertyIterator__SWIG_0(swigCPtr, dbHandle, OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly, ref rc), true, true); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collection iterator without a result code.
  /// </summary>
  public virtual OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, OdRxCollectionProperty pCollectionProperty, bool bReadOnly) {
    OdRxValueIterator ret = Helpers.GetRXObject<OdRxValueIterator>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativeCollectionPropertyIterator__SWIG_1(swigCPtr, dbHandle, OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly), true, true); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collection iterator that passes only the handle and property.
  /// </summary>
  public virtual OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, OdRxCollectionProperty pCollectionProperty) {
    OdRxValueIterator ret = Helpers.GetRXObject<OdRxValueIterator>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativeCollectionPropertyIterator__SWIG_2(swigCPtr, dbHandle, OdRxCollectionProperty.getCPtr(pCollectionProperty)), true, true); ;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pProperty travels to native code as a raw pointer by reference. In the finally block, which
  /// runs even when the pending exception is thrown, the caller's variable is set to null if the
  /// pointer came back zero. It gets a fresh wrapper if the pointer changed, and it keeps its
  /// original object if the pointer is unchanged. For example, a caller passing null sends a zero
  /// pointer, and if native code leaves it zero, pProperty stays null.
  /// </summary>
  public virtual OdTvResult setNativePropertyValue(ulong dbHandle, ref OdRxProperty pProperty, OdRxValue value) {
    // testptrref keeps the pointer as sent so that the finally block can tell whether native code
    // replaced it.
    IntPtr testptrref = (pProperty == null) ? IntPtr.Zero : OdRxProperty.getCPtr(pProperty).Handle;
    IntPtr testptr    = testptrref;try { 
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_setNativePropertyValue(swigCPtr, dbHandle, ref testptr, OdRxValue.getCPtr(value));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
     } finally {
          if (testptr == IntPtr.Zero) pProperty = null;
          else if (testptr != testptrref) pProperty = Helpers.GetRXObject<OdRxProperty>(testptr, true, true);
        }
  }

  /// <summary>
  /// Returns the native database object behind this filer; rc receives the result code.
  /// Helpers.GetRXObject is called here with false as its first flag, unlike the properties call.
  /// </summary>
  public virtual OdRxObject getNativeDatabase(ref OdTvResult rc) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativeDatabase__SWIG_0(swigCPtr, ref rc), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native database lookup without a result code.
  /// </summary>
  public virtual OdRxObject getNativeDatabase() {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getNativeDatabase__SWIG_1(swigCPtr), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that asks native code for the class name of an arbitrary native pointer;
  /// subclasses can use the name to decide which managed wrapper type fits that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFiler_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
