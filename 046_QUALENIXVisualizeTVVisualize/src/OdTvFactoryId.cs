/*
 * Wraps a native factory id that creates, loads, imports and removes native databases and manages
 * the factory-wide font table and limit manager. Every method forwards swigCPtr and its arguments
 * to a distinct native entry point, then throws if the native side left a pending exception.
 * Overload families differ only in how many trailing arguments they pass, and each arity has its
 * own entry point. Database results come back as owning OdTvDatabaseId wrappers, while the limit
 * manager comes back as a non-owning wrapper.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvFactoryId : OdTvId {
  /// <summary>
  /// Hides the inherited pointer. The base was built from the upcast pointer, while this field
  /// addresses the native object as a factory id, and the P/Invoke calls here pass it.
  /// </summary>
  internal new HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFactoryId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvFactoryId obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed even for
        // non-owning wrappers. A later Dispose then finds a zero handle and skips the native
        // delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvFactoryId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// The result is wrapped unconditionally with ownership, so this never returns null. rc is passed
  /// by reference and the native side writes its result code into it.
  /// </summary>
  public OdTvDatabaseId createDatabase(ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabase__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the ref rc overload but calls an entry point that takes no result code. The caller
  /// only learns of failure through a pending exception.
  /// </summary>
  public OdTvDatabaseId createDatabase() {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabase__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The code page enum is handed to native code as its int value.
  /// </summary>
  public OdTvDatabaseId createDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdCodePageId cp, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabase__SWIG_2(swigCPtr, (int)cp, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId createDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdCodePageId cp) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabase__SWIG_3(swigCPtr, (int)cp), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of id rather than the wrapper. The id wrapper is left untouched here, so its
  /// own Dispose still follows its ownership flag.
  /// </summary>
  public OdTvResult removeDatabase(OdTvDatabaseId id) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_removeDatabase(swigCPtr, OdTvDatabaseId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result code directly instead of through a ref argument.
  /// </summary>
  public OdTvResult clearDatabases() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_clearDatabases(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads a database from a path. The filename string and both flags are marshalled unchanged, and
  /// the returned id is an owning wrapper.
  /// </summary>
  public OdTvDatabaseId readFile(string filename, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readFile__SWIG_0(swigCPtr, filename, bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter readFile overload drops trailing arguments and calls its own native entry point.
  /// With the filename alone, for example, readFile__SWIG_3 receives only the pointer and the path.
  /// </summary>
  public OdTvDatabaseId readFile(string filename, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readFile__SWIG_1(swigCPtr, filename, bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readFile(string filename, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readFile__SWIG_2(swigCPtr, filename, bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readFile(string filename) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readFile__SWIG_3(swigCPtr, filename), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path-based readVSFX overloads number their entry points 0 to 4. The stream-based ones
  /// continue from 5 to 9, so matching a managed overload to its native call means reading the
  /// entry point name, not the position.
  /// </summary>
  public OdTvDatabaseId readVSFX(string filename, bool bMtMode, bool bPartialMode, ref OdTvResult rc, OdTvVSFXReadOptions options) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_0(swigCPtr, filename, bMtMode, bPartialMode, ref rc, OdTvVSFXReadOptions.getCPtr(options)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above minus the options argument, so options are never sent to native
  /// code here.
  /// </summary>
  public OdTvDatabaseId readVSFX(string filename, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_1(swigCPtr, filename, bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readVSFX(string filename, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_2(swigCPtr, filename, bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readVSFX(string filename, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_3(swigCPtr, filename, bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shortest path-based form passes only the filename.
  /// </summary>
  public OdTvDatabaseId readVSFX(string filename) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_4(swigCPtr, filename), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads from a stream wrapper. Only its handle crosses to native code, and the wrapper stays
  /// with the caller.
  /// </summary>
  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff), bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff), bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff), bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With only the stream, read__SWIG_3 receives just the two pointers.
  /// </summary>
  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-based counterpart of the path readVSFX with options. Both the stream and the options
  /// are passed as handles.
  /// </summary>
  public OdTvDatabaseId readVSFX(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, bool bMtMode, bool bPartialMode, ref OdTvResult rc, OdTvVSFXReadOptions options) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), bMtMode, bPartialMode, ref rc, OdTvVSFXReadOptions.getCPtr(options)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readVSFX(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, bool bMtMode, bool bPartialMode, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), bMtMode, bPartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readVSFX(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, bool bMtMode, bool bPartialMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_7(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), bMtMode, bPartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId readVSFX(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream, bool bMtMode) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_8(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream), bMtMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shortest stream-based form passes only the stream handle.
  /// </summary>
  public OdTvDatabaseId readVSFX(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStream) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_readVSFX__SWIG_9(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStream)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Imports from whatever the parameter object describes and returns an owning id for the
  /// resulting database.
  /// </summary>
  public OdTvDatabaseId importFile(OdTvBaseImportParams pParams, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_importFile__SWIG_0(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId importFile(OdTvBaseImportParams pParams) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_importFile__SWIG_1(swigCPtr, OdTvBaseImportParams.getCPtr(pParams)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike importFile, this returns only a result code and no database id. The import, low-memory
  /// and export option objects are all passed as handles.
  /// </summary>
  public OdTvResult lowMemoryImportFile(OdTvBaseImportParams pParams, OdTvLowMemoryImportParams lowMemoryImportParams, OdTvVSFExportOptions pOptions) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_lowMemoryImportFile__SWIG_0(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), OdTvLowMemoryImportParams.getCPtr(lowMemoryImportParams), OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without export options, using its own entry point.
  /// </summary>
  public OdTvResult lowMemoryImportFile(OdTvBaseImportParams pParams, OdTvLowMemoryImportParams lowMemoryImportParams) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_lowMemoryImportFile__SWIG_1(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), OdTvLowMemoryImportParams.getCPtr(lowMemoryImportParams));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads through a controller object together with a stream. closeInput is passed through
  /// unchanged.
  /// </summary>
  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject controller, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff, bool closeInput, ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_4(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(controller), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff), closeInput, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject controller, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff, bool closeInput) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(controller), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff), closeInput), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId read(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject controller, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf buff) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_read__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(controller), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(buff)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result code.
  /// </summary>
  public OdTvResult clearFontTable() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_clearFontTable(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of the limit manager is passed. This wrapper keeps no reference to the managed
  /// object.
  /// </summary>
  public OdTvResult setLimitManager(OdTvLimitManager pLimitManager) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_setLimitManager(swigCPtr, OdTvLimitManager.getCPtr(pLimitManager));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the database methods, this returns null for a zero native pointer and wraps a non-null
  /// one without ownership.
  /// </summary>
  public OdTvLimitManager limitManager(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_limitManager__SWIG_0(swigCPtr, ref rc);
    OdTvLimitManager ret = (cPtr == IntPtr.Zero) ? null : new OdTvLimitManager(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLimitManager limitManager() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_limitManager__SWIG_1(swigCPtr);
    OdTvLimitManager ret = (cPtr == IntPtr.Zero) ? null : new OdTvLimitManager(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the receiver through Helpers.GetObject from the raw pointer returned with the result
  /// code.
  /// </summary>
  public OdTvDatabaseReceiver createDatabaseReceiver(ref OdTvResult rc) {
    OdTvDatabaseReceiver ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDatabaseReceiver>(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabaseReceiver__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseReceiver createDatabaseReceiver() {
    OdTvDatabaseReceiver ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDatabaseReceiver>(TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_createDatabaseReceiver__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a path to a path. Both strings and the parameter handle go straight to native code.
  /// </summary>
  public OdTvResult lowMemoryGenerateGsCache(string inputVSFX, string outputVSFX, OdTvLowMemoryGsCacheGenerationParams params_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvFactoryId_lowMemoryGenerateGsCache(swigCPtr, inputVSFX, outputVSFX, OdTvLowMemoryGsCacheGenerationParams.getCPtr(params_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native factory id owned by this wrapper.
  /// </summary>
  public OdTvFactoryId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFactoryId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
