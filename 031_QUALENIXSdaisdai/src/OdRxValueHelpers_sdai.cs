/*
 * Bridges SDAI values to and from the kernel's OdRxValue container through calls into
 * sdai_GlobalsPINVOKE. Each supported type gets a set of private static helpers: one wraps a
 * managed value into a new OdRxValue, one casts an OdRxValue back to the managed type, and one
 * returns a native type name string. Every helper makes its native call, wraps any returned
 * pointer, and then checks SWIGPendingException, so an error recorded on the native side surfaces
 * as a managed exception. The instance side only holds a native pointer plus an ownership flag,
 * and Dispose or the finalizer releases it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public partial class OdRxValueHelpers_sdai : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef so this wrapper stays reachable for the duration of a
  /// platform-invoke call that uses it. It becomes IntPtr.Zero once disposed, and Dispose uses that
  /// zero value to recognise a wrapper that has already been released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before issuing the delete, so the delete is issued at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Takes an existing native pointer as is, with nothing copied or checked. A zero pointer gives a
  /// wrapper that Dispose treats as already released. cMemoryOwn decides whether Dispose later
  /// deletes the native object or only forgets it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxValueHelpers_sdai(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets binding code hand a wrapper to native calls. A null wrapper maps to a HandleRef holding
  /// IntPtr.Zero, so the native side receives a null pointer instead of the call failing with a
  /// NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxValueHelpers_sdai obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. It
  /// passes false, but the release path below takes the same steps either way.
  /// </summary>
  ~OdRxValueHelpers_sdai() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so suppressing it avoids a
    // second, empty pass through Dispose(false) on the finalizer thread.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls do nothing after the first because the handle is zeroed. Trace for an owned
  /// wrapper: first call sees a non-zero handle and the owned flag set, clears the flag, deletes,
  /// and zeroes the handle; a second call sees zero and returns. For a non-owned wrapper the first
  /// call only zeroes the handle and the native object stays alive.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same instance, so the check on the handle and the
    // delete cannot interleave between two threads.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that no later path through this method can issue the
          // native delete a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdRxValueHelpers_sdai(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so any later getCPtr call passes a
        // null pointer rather than one to a possibly deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum crosses to native code as its int value, so a member whose underlying value is 2
  /// arrives as 2. The returned pointer is wrapped with false as the ownership flag, and a zero
  /// pointer yields null instead of a wrapper.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdTCKind(OdTCKind from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdTCKind((int)from);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    // Checked after the wrapper is built: if native code recorded an error, the exception is
    // thrown here and the wrapper just built is never returned to the caller.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int that is cast back to OdTCKind. C# does not validate enum
  /// casts, so an int with no matching member, say 99, comes back as (OdTCKind)99 without any
  /// error.
  /// </summary>
  private static OdTCKind rxvalue_cast_sdai_OdTCKind(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    int ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdTCKind(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTCKind)ret;
  }

  /// <summary>
  /// Returns the type name string reported by the native side for this type; the same one-call
  /// pattern repeats for each type below.
  /// </summary>
  private static string getNativeTypeName_sdai_OdTCKind() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdTCKind();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the managed enum's native pointer via getCPtr. A null argument becomes a zero pointer,
  /// and how that is handled is left to the native side.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Enum(OdDAI_Enum from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Enum(OdDAI_Enum.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// By-value cast: the result is wrapped with ownership true and without a zero check, so this
  /// method never returns null, and disposing the returned OdDAI_Enum deletes the native object it
  /// wraps.
  /// </summary>
  private static OdDAI_Enum rxvalue_cast_sdai_OdDAI__Enum(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Enum ret = new OdDAI_Enum(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Enum(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Enum() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Enum();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the other creators: the id's native pointer goes in, and the returned OdRxValue
  /// is wrapped with false as the ownership flag, or null on a zero pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAIObjectId(OdDAIObjectId from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAIObjectId(OdDAIObjectId.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned by-value wrapper, like the enum cast above; disposing the returned id releases its
  /// native object.
  /// </summary>
  private static OdDAIObjectId rxvalue_cast_sdai_OdDAIObjectId(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAIObjectId(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAIObjectId() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAIObjectId();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer variant of the creator: the OdTypeCode wrapper's native pointer is passed, and the
  /// result follows the same zero-to-null rule.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdTypeCode__p(OdTypeCode from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdTypeCode__p(OdTypeCode.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdTypeCode rxvalue_cast_sdai_OdTypeCode__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdTypeCode__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    // Like the other __p casts, this pointer variant does not take ownership (false), so
    // disposing the result leaves the native type code alone. A zero pointer still yields null.
    OdTypeCode ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdTypeCode__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdTypeCode__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Number values follow the by-value creator pattern; a null OdDAI_Number reaches the native call
  /// as a zero pointer through getCPtr.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Number(OdDAI_Number from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Number(OdDAI_Number.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned number always owns its native object, so it should be disposed when no longer
  /// needed, unlike the results of the pointer-variant casts.
  /// </summary>
  private static OdDAI_Number rxvalue_cast_sdai_OdDAI__Number(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Number ret = new OdDAI_Number(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Number(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Number() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Number();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Binary values are handed over through getCPtr; the returned OdRxValue is wrapped with false as
  /// the ownership flag.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Binary(OdDAI_Binary from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Binary(OdDAI_Binary.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned by-value wrapper with no zero check, matching the number and enum casts.
  /// </summary>
  private static OdDAI_Binary rxvalue_cast_sdai_OdDAI__Binary(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Binary ret = new OdDAI_Binary(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Binary(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Binary() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Binary();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same managed OdDAI_Enum type as the by-value creator above; only the native entry
  /// point differs, so the choice between the two helpers decides which native routine receives the
  /// pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Enum__p(OdDAI_Enum from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Enum__p(OdDAI_Enum.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the by-value enum cast, this returns null for a zero pointer and wraps without
  /// ownership, so disposing the result leaves the native enum in place.
  /// </summary>
  private static OdDAI_Enum rxvalue_cast_sdai_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Enum__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    OdDAI_Enum ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Enum(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Enum__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Enum__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Aggregates are only handled through the pointer-variant entry points here; the OdRxValue
  /// result is null when the native call returns a zero pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Aggr__p(OdDAI_Aggr from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Aggr__p(OdDAI_Aggr.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the aggregate, or null on a zero pointer; whatever owns the native
  /// aggregate must keep it alive while this wrapper is in use.
  /// </summary>
  private static OdDAI_Aggr rxvalue_cast_sdai_OdDAI__Aggr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Aggr__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    OdDAI_Aggr ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Aggr__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Aggr__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean values follow the by-value creator pattern, with the native pointer obtained through
  /// getCPtr.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Boolean(OdDAI_Boolean from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Boolean(OdDAI_Boolean.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned by-value wrapper, never null from this method; disposing it releases the native boolean
  /// object.
  /// </summary>
  private static OdDAI_Boolean rxvalue_cast_sdai_OdDAI__Boolean(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Boolean(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Boolean() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Boolean();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole id collection is passed by its native pointer in one call; the result is an
  /// OdRxValue wrapper with false as the ownership flag, or null.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAIObjectIds(OdDAIObjectIds from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAIObjectIds(OdDAIObjectIds.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static OdDAIObjectIds rxvalue_cast_sdai_OdDAIObjectIds(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    // Like the other by-value casts, the id collection is wrapped with ownership. The
    // returned collection deletes the native copy it refers to.
    OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAIObjectIds(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAIObjectIds() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAIObjectIds();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// By-value select creator; a separate pointer variant further down takes the same OdDAI_Select
  /// type but calls a different native entry point.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Select(OdDAI_Select from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Select(OdDAI_Select.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned by-value wrapper with no zero check, unlike the Select__p cast further down, which can
  /// return null.
  /// </summary>
  private static OdDAI_Select rxvalue_cast_sdai_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Select ret = new OdDAI_Select(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Select(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Select() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Select();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity pointer passed through getCPtr; the OdRxValue result is null on a zero pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Entity__p(OdDAI_Entity from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Entity__p(OdDAI_Entity.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instead of calling a constructor, hands the returned pointer to the kernel's
  /// Helpers.GetRXObject with flags false and true, and that helper builds the OdDAI_Entity; the
  /// schema cast below uses the same call and flag order.
  /// </summary>
  private static OdDAI_Entity rxvalue_cast_sdai_OdDAI__Entity__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Entity ret = (OdDAI_Entity)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Entity__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Entity__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Entity__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Anchor passed through getCPtr; the OdRxValue result is null on a zero pointer, like the other
  /// creators.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__AnchorPtr(OdDAI_Anchor from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__AnchorPtr(OdDAI_Anchor.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses Helpers.GetObject rather than GetRXObject, with flags in the opposite order (true, false)
  /// from the entity and schema casts; their meaning lives in the kernel helpers, so each pair
  /// should stay matched to its helper when editing.
  /// </summary>
  private static OdDAI_Anchor rxvalue_cast_sdai_OdDAI__AnchorPtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Anchor ret = (OdDAI_Anchor)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Anchor>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__AnchorPtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__AnchorPtr() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__AnchorPtr();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Logical values follow the by-value creator pattern, with the OdRxValue result wrapped using
  /// false as the ownership flag.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Logical(OdDAI_Logical from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Logical(OdDAI_Logical.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned by-value wrapper, never null from this method, matching the boolean cast.
  /// </summary>
  private static OdDAI_Logical rxvalue_cast_sdai_OdDAI__Logical(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Logical(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Logical() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Logical();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Schema pointer passed through getCPtr; the OdRxValue result is null on a zero pointer.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Schema__p(OdDAI_Schema from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Schema__p(OdDAI_Schema.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built through Helpers.GetRXObject with flags false and true, the same call and flag order as
  /// the entity cast above.
  /// </summary>
  private static OdDAI_Schema rxvalue_cast_sdai_OdDAI__Schema__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    OdDAI_Schema ret = (OdDAI_Schema)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Schema__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Schema__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Schema__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer variant for selects, taking the same managed OdDAI_Select type as the by-value creator
  /// but calling a different native entry point.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Select__p(OdDAI_Select from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Select__p(OdDAI_Select.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// May return null on a zero pointer and wraps without ownership, so the caller must not rely on
  /// disposal to free the native select.
  /// </summary>
  private static OdDAI_Select rxvalue_cast_sdai_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Select__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    OdDAI_Select ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Select(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_sdai_OdDAI__Select__p() {
    string ret = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_getNativeTypeName_sdai_OdDAI__Select__p();
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer variant for binaries; apart from the native entry point it matches the by-value binary
  /// creator.
  /// </summary>
  private static QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue_create_sdai_OdDAI__Binary__p(OdDAI_Binary from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_create_sdai_OdDAI__Binary__p(OdDAI_Binary.getCPtr(from));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper or null, in contrast to the owned, never-null result of the by-value binary
  /// cast above.
  /// </summary>
  private static OdDAI_Binary rxvalue_cast_sdai_OdDAI__Binary__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdRxValueHelpers_sdai_rxvalue_cast_sdai_OdDAI__Binary__p(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from));
    OdDAI_Binary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Binary(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
