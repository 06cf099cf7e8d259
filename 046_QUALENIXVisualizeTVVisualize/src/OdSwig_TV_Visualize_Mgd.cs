/*
 * Exposes the native database receiver to managed code, along with its nested statistics helper.
 * Each member forwards its arguments to a native entry point in TV_Visualize_GlobalsPINVOKE, then
 * checks SWIGPendingException and rethrows any error the native side recorded before a value is
 * returned. The static members inspect or convert a source named by file path or held in an
 * OdStreamBuf, and need no receiver instance. The instance members act on the native object in
 * swigCPtr: bytes are fed through doReceive or doReceiveResponse, and the receiving state, object
 * counts, database id and statistics are read back. Returned native objects come back either as
 * owning wrappers or as borrowed views.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Wraps one native receiver. The base class holds the upcast pointer, and this class keeps the
/// receiver's own pointer so it can make its own native calls.
/// </summary>
public class OdTvDatabaseReceiver : OdTvIObject {
  /// <summary>
  /// The base is built from the pointer converted to the base type, because that address can differ
  /// from cPtr. The unconverted cPtr is then kept in swigCPtr for calls made through this class.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvDatabaseReceiver(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the native handle for a wrapper so it can be passed to native calls. A null wrapper
  /// yields a zero handle, which reaches the native side as a null pointer instead of causing a
  /// NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseReceiver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native receiver only when this wrapper owns it. The ownership flag is cleared before
  /// the delete call and the handle is zeroed afterwards, so a second Dispose, or a finalizer run
  /// after an explicit Dispose, skips the delete. base.Dispose runs on every path so the base can
  /// release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseReceiver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// File-path form that takes an explicit OdTvResult. The enum is converted to its integer value
  /// for the native call, and the boolean answer is returned once the pending-exception check has
  /// passed.
  /// </summary>
  public static bool isStreamingCompatible(string fileName, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingCompatible__SWIG_0(fileName, (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without the result argument. It maps to a separate native overload rather than to a
  /// default value supplied in managed code.
  /// </summary>
  public static bool isStreamingCompatible(string fileName) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingCompatible__SWIG_1(fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream form of the query. OdStreamBuf.getCPtr converts a null buffer into a zero handle, so
  /// null is passed on to the native side unchanged.
  /// </summary>
  public static bool isStreamingCompatible(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingCompatible__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isStreamingCompatible(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingCompatible__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four hasPartialIndex overloads follow the same pattern as isStreamingCompatible: a path or
  /// a stream, with or without an OdTvResult. Each overload calls its own numbered native entry
  /// point.
  /// </summary>
  public static bool hasPartialIndex(string fileName, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_hasPartialIndex__SWIG_0(fileName, (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasPartialIndex(string fileName) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_hasPartialIndex__SWIG_1(fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasPartialIndex(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_hasPartialIndex__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasPartialIndex(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_hasPartialIndex__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The isStreamingFriendly overloads are static checks on a source that has not been opened.
  /// isStreamingFriendlySource further down is the instance counterpart, asked of the receiver
  /// itself.
  /// </summary>
  public static bool isStreamingFriendly(string fileName, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingFriendly__SWIG_0(fileName, (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isStreamingFriendly(string fileName) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingFriendly__SWIG_1(fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isStreamingFriendly(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingFriendly__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isStreamingFriendly(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingFriendly__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer as a single byte. The byte is passed back as is, and no bit of it is
  /// interpreted in managed code.
  /// </summary>
  public static byte collectStreamingFlags(string fileName, OdTvResult pRes) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectStreamingFlags__SWIG_0(fileName, (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectStreamingFlags(string fileName) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectStreamingFlags__SWIG_1(fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectStreamingFlags(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, OdTvResult pRes) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectStreamingFlags__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectStreamingFlags(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectStreamingFlags__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads input and writes output, both given as paths, passing nMaxBufferSize through unchanged.
  /// The native integer status is cast to OdTvResult, so any value the native side returns comes
  /// back even if it has no named member.
  /// </summary>
  public static OdTvResult makeStreamingCompatible(string input, string output, uint nMaxBufferSize) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_makeStreamingCompatible__SWIG_0(input, output, nMaxBufferSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the buffer size. A separate native overload handles the missing argument.
  /// </summary>
  public static OdTvResult makeStreamingCompatible(string input, string output) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_makeStreamingCompatible__SWIG_1(input, output);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream version of the conversion. Both buffers go through OdStreamBuf.getCPtr, so either one
  /// may arrive at the native side as a null pointer.
  /// </summary>
  public static OdTvResult makeStreamingCompatible(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pInput, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pOutput, uint nMaxBufferSize) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_makeStreamingCompatible__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pInput), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pOutput), nMaxBufferSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvResult makeStreamingCompatible(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pInput, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pOutput) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_makeStreamingCompatible__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pInput), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pOutput));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native state comes back as an integer and is cast to the enum without range checking.
  /// </summary>
  public virtual OdTvDatabaseReceiver_DatabaseReceivingState state() {
    OdTvDatabaseReceiver_DatabaseReceivingState ret = (OdTvDatabaseReceiver_DatabaseReceivingState)TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_state(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTvDatabaseId is constructed as owning (true), so disposing or finalizing it
  /// frees that native id object.
  /// </summary>
  public virtual OdTvDatabaseId database() {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_database(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands a chunk of bytes to the receiver. The array is marshalled by
  /// Helpers.MarshalbyteFixedArray, and nSize is passed separately from the array. rc is passed by
  /// ref so that the native call can write a status code back into the caller's variable.
  /// </summary>
  public virtual bool doReceive(byte[] pData, uint nSize, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_doReceive__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), nSize, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but takes no status argument. Only the boolean result and any
  /// rethrown exception reach the caller.
  /// </summary>
  public virtual bool doReceive(byte[] pData, uint nSize) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_doReceive__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), nSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native reset on this receiver. The managed wrapper and its handle stay as they are.
  /// </summary>
  public virtual void reset() {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_reset(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// numExpectedObjects and numReceivedObjects both come straight from the native receiver, so
  /// comparing them shows how far reception has got. Neither value is cached here.
  /// </summary>
  public virtual ulong numExpectedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_numExpectedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong numReceivedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_numReceivedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isStreamingFriendlySource() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isStreamingFriendlySource(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native receiver whether its database can be rendered yet. The answer is fetched anew
  /// on every call.
  /// </summary>
  public virtual bool isDatabaseRenderable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isDatabaseRenderable(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the reactor by handle only. A null reactor becomes a zero handle, and the managed
  /// reactor object is not retained by this wrapper.
  /// </summary>
  public virtual void enablePartialMode(bool bEnable, OdTvDatabaseReceiverReactor pReactor) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_enablePartialMode(swigCPtr, bEnable, OdTvDatabaseReceiverReactor.getCPtr(pReactor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isPartialMode() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_isPartialMode(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the reactor is wrapped as non-owning (false), so
  /// disposing the returned wrapper leaves the native reactor alive.
  /// </summary>
  public virtual OdTvDatabaseReceiverReactor partialModeReactor() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_partialModeReactor(swigCPtr);
    OdTvDatabaseReceiverReactor ret = (cPtr == IntPtr.Zero) ? null : new OdTvDatabaseReceiverReactor(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like doReceive, but tagged with requestID so the data is passed to the native call as the
  /// response to that request. rc is passed by ref and receives the native status.
  /// </summary>
  public virtual bool doReceiveResponse(uint requestID, byte[] pData, uint nSize, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_doReceiveResponse__SWIG_0(swigCPtr, requestID, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), nSize, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a status argument.
  /// </summary>
  public virtual bool doReceiveResponse(uint requestID, byte[] pData, uint nSize) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_doReceiveResponse__SWIG_1(swigCPtr, requestID, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(pData), nSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends requestID to the native receiver after the response data for it has been passed in, and
  /// returns the native boolean.
  /// </summary>
  public virtual bool onRequestResponseComplete(uint requestID) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_onRequestResponseComplete(swigCPtr, requestID);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the options object by handle. OdTvDatabaseReceiverManagementOptions.getCPtr turns a
  /// null argument into a zero handle.
  /// </summary>
  public virtual void setManagementOptions(OdTvDatabaseReceiverManagementOptions options) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_setManagementOptions(swigCPtr, OdTvDatabaseReceiverManagementOptions.getCPtr(options));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native options as non-owning, and without a zero-pointer check, so the result is
  /// never null here. Its native memory stays with the receiver.
  /// </summary>
  public virtual OdTvDatabaseReceiverManagementOptions managementOptions() {
    OdTvDatabaseReceiverManagementOptions ret = new OdTvDatabaseReceiverManagementOptions(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_managementOptions(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise a non-owning StatisticTool is returned, whose counters
  /// belong to the native receiver.
  /// </summary>
  public virtual OdTvDatabaseReceiver.StatisticTool statisticTool() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_statisticTool__SWIG_0(swigCPtr);
    OdTvDatabaseReceiver.StatisticTool ret = (cPtr == IntPtr.Zero) ? null : new OdTvDatabaseReceiver.StatisticTool(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four collectGsCacheStoringFlags overloads mirror collectStreamingFlags: a path or a
  /// stream, with or without an OdTvResult, returning a raw byte.
  /// </summary>
  public static byte collectGsCacheStoringFlags(string fileName, OdTvResult pRes) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectGsCacheStoringFlags__SWIG_0(fileName, (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectGsCacheStoringFlags(string fileName) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectGsCacheStoringFlags__SWIG_1(fileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectGsCacheStoringFlags(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, OdTvResult pRes) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectGsCacheStoringFlags__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte collectGsCacheStoringFlags(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_collectGsCacheStoringFlags__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native string vector of input files and the reactor by handle. pRes is converted to
  /// its integer value, and the native boolean result is returned.
  /// </summary>
  public virtual bool createAssembly(OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager inputFiles, OdTvAssemblyCreationReactor pReactor, OdTvResult pRes) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_createAssembly__SWIG_0(swigCPtr, OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager.getCPtr(inputFiles), OdTvAssemblyCreationReactor.getCPtr(pReactor), (int)pRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a result argument. It goes to a separate native entry point.
  /// </summary>
  public virtual bool createAssembly(OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager inputFiles, OdTvAssemblyCreationReactor pReactor) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_createAssembly__SWIG_1(swigCPtr, OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager.getCPtr(inputFiles), OdTvAssemblyCreationReactor.getCPtr(pReactor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected, and given a raw pointer rather than a wrapper, so it can return a native
  /// class name for a pointer before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Managed view of the receiver's statistics counters. Unlike its enclosing class it has no base
/// wrapper, so it implements IDisposable and a finalizer itself.
/// </summary>
public class StatisticTool : IDisposable {
  /// <summary>
  /// Stores the ownership flag before the handle. Instances made by statisticTool pass false, so
  /// disposing them leaves the native object alone.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public StatisticTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same null-to-zero-handle rule as the outer getCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseReceiver.StatisticTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It only frees the native object if this wrapper owns it and Dispose has not
  /// already run.
  /// </summary>
  ~StatisticTool() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after Dispose(true) stops the finalizer from running Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle afterwards, so repeated calls do
  /// nothing. The lock on this keeps concurrent Dispose calls from racing between the check and the
  /// reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseReceiver_StatisticTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// numParsedObjects and numUnloadedObjects give counts, while lengthParsedObjects and
  /// lengthUnloadedObjects give lengths. All four are read live from the native tool on every call.
  /// </summary>
  public virtual ulong numParsedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_numParsedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong numUnloadedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_numUnloadedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong lengthParsedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_lengthParsedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong lengthUnloadedObjects() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_lengthUnloadedObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resets the native statistics. This is separate from the receiver's own reset, which is a
  /// different native call.
  /// </summary>
  public virtual void reset() {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_reset(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isOnlyRequestedItems and setOnlyRequestedItems read and write one flag on the native tool, and
  /// nothing is cached in managed code.
  /// </summary>
  public virtual bool isOnlyRequestedItems() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_isOnlyRequestedItems(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOnlyRequestedItems(bool b) {
    TV_Visualize_GlobalsPINVOKE.OdTvDatabaseReceiver_StatisticTool_setOnlyRequestedItems(swigCPtr, b);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Handle to the native statistics object. It is set to zero in Dispose, and calls made after
  /// that pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose sets it to false before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

}

  /// <summary>
  /// Pointer to the receiver as its own native type, kept apart from the upcast pointer held by the
  /// base. Every instance call in this class uses it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
