/*
 * Wraps a native type-code object that has a kind of type OdTCKind and a list of OdRxValue
 * parameters, which can be appended, counted and read by index. The static kTC properties read and
 * write native type-code instances through paired get and set calls. Instances made by the
 * parameterless or kind constructor, or by createFromPath, own their native object, which Dispose
 * or the finalizer deletes. Every native call is followed by a check that rethrows a pending
 * native exception.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdTypeCode : IDisposable {
  /// <summary>
  /// Native pointer, zeroed by Dispose; HandleRef keeps the wrapper reachable during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before the native delete so a second Dispose cannot repeat it.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Public and without the EditorBrowsable attribute; cMemoryOwn decides whether Dispose deletes
  /// the native object, and the kTC getters pass false here.
  /// </summary>
  public OdTypeCode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is how a null kTC assignment reaches native code.
  /// </summary>
  public static HandleRef getCPtr(OdTypeCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~OdTypeCode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same steps on both paths: under the lock, delete the native object if owned, then zero the
  /// handle, so any later call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          sdai_GlobalsPINVOKE.delete_OdTypeCode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get builds a new non-owning wrapper, so two reads are never the same reference, and the
  /// result is null when native code returns a zero pointer. Set passes the value's handle, and
  /// null becomes a zero handle. The other kTC properties below follow the same rules.
  /// </summary>
  public static OdTypeCode kTCNull {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCNull_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The wrapper below is built with ownership false, so disposing a kTC result never deletes
      // the native object this getter reads.
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCNull_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      // The wrapper already exists when this check runs; on a pending exception it is simply
      // dropped, and since it does not own its object its finalizer deletes nothing.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCInteger {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCInteger_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCInteger_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCReal {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCReal_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCReal_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCBoolean {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCBoolean_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCBoolean_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCLogical {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCLogical_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCLogical_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCString {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCString_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCString_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCObjectId {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCObjectId_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCObjectId_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCTypeCode {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCTypeCode_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCTypeCode_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCSequence {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCSequence_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCSequence_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCUnion {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCUnion_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCUnion_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCOctet {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCOctet_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCOctet_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdTypeCode kTCAny {
    set {
      sdai_GlobalsPINVOKE.OdTypeCode_kTCAny_set(OdTypeCode.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_kTCAny_get();
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Owning wrapper around a native type code built without arguments; whatever kind native code
  /// assigns is what kind() then reports.
  /// </summary>
  public OdTypeCode() : this(sdai_GlobalsPINVOKE.new_OdTypeCode__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int, so its numeric value is what native code receives, and kind() casts
  /// it back.
  /// </summary>
  public OdTypeCode(OdTCKind kind) : this(sdai_GlobalsPINVOKE.new_OdTypeCode__SWIG_1((int)kind), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast does no range check: a native value that matches no named OdTCKind member still comes
  /// back as that number.
  /// </summary>
  public OdTCKind kind() {
    int ret = sdai_GlobalsPINVOKE.OdTypeCode_kind(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTCKind)ret;
  }

  /// <summary>
  /// Unsigned count taken from native code, read together with parameter(ind) to reach each stored
  /// parameter.
  /// </summary>
  public uint paramCount() {
    uint ret = sdai_GlobalsPINVOKE.OdTypeCode_paramCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue parameter(uint ind) {
    // The returned value is not owned by its wrapper. A pending native exception is thrown
    // right after this call.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdTypeCode_parameter(swigCPtr, ind), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the value's handle, so a null value reaches native code as a zero handle.
  /// </summary>
  public void appendParameter(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue any_var) {
    sdai_GlobalsPINVOKE.OdTypeCode_appendParameter(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(any_var));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the kTC getters, a non-null result owns its native object and disposing it deletes that
  /// object; a zero pointer from native code gives null. The path string is marshaled by the
  /// P/Invoke declaration.
  /// </summary>
  public static OdTypeCode createFromPath(OdTCKind tk, String path) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdTypeCode_createFromPath((int)tk, path);
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this wrapper's handle; after Dispose that handle is zero, and the zero is what native
  /// code receives.
  /// </summary>
  public void reset() {
    sdai_GlobalsPINVOKE.OdTypeCode_reset(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
