/*
 * Wraps a native logical value behind a HandleRef so managed code can build, assign, compare,
 * combine and read it through sdai_GlobalsPINVOKE calls. The public constructors and the Not, Or
 * and XOr operators return wrappers that own their native value, which Dispose or the finalizer
 * frees at most once. The static constants and Assign results wrap native values without owning
 * them. Most members check for a pending native exception after their native call and rethrow it
 * as a managed one.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_Logical : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must delete its native value on disposal. Being protected, it can be
  /// read and cleared by derived classes.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Logical(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Logical obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false and then follows the same release path, so an owned native value is
  /// freed even if Dispose is never called.
  /// </summary>
  ~OdDAI_Logical() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native value has been released explicitly, the finalizer has nothing left to do, so
    // it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a second Dispose cannot free the same
          // native value again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Logical(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls do nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static OdDAI_Logical False {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Logical_False_get();
      // A zero pointer from the native getter yields null. Otherwise the shared constant is
      // wrapped with ownership false, so disposing the returned object never deletes it.
      OdDAI_Logical ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdDAI_Logical True {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Logical_True_get();
      OdDAI_Logical ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdDAI_Logical Unknown {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Logical_Unknown_get();
      OdDAI_Logical ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdDAI_Logical Unset {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Logical_Unset_get();
      // As with False, each read builds a fresh non-owning wrapper, so two reads give distinct
      // managed objects. Compare them with IsEqual, not reference equality.
      OdDAI_Logical ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each public constructor creates a native value owned by this wrapper, then checks for a native
  /// exception raised during construction.
  /// </summary>
  public OdDAI_Logical() : this(sdai_GlobalsPINVOKE.new_OdDAI_Logical__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int for the native call, so only its numeric value crosses the boundary.
  /// </summary>
  public OdDAI_Logical(OdDAI_Logical_ val) : this(sdai_GlobalsPINVOKE.new_OdDAI_Logical__SWIG_1((int)val), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle through getCPtr.
  /// </summary>
  public OdDAI_Logical(OdDAI_Logical other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Logical__SWIG_2(OdDAI_Logical.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Logical(int i) : this(sdai_GlobalsPINVOKE.new_OdDAI_Logical__SWIG_3(i), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Logical(OdDAI_Boolean boo) : this(sdai_GlobalsPINVOKE.new_OdDAI_Logical__SWIG_4(OdDAI_Boolean.getCPtr(boo)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int exists() {
    // The native int is returned as is and is not turned into a bool.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Logical_exists(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void nullify() {
    sdai_GlobalsPINVOKE.OdDAI_Logical_nullify(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Logical Assign(OdDAI_Logical_ val) {
    // This passes this object's handle with the new value and wraps the native result without
    // ownership, so disposing the returned object frees nothing.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_Assign__SWIG_0(swigCPtr, (int)val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical Assign(int val) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_Assign__SWIG_1(swigCPtr, val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes to native code unchanged, and no parsing happens on the managed side.
  /// </summary>
  public OdDAI_Logical Assign(string val) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_Assign__SWIG_2(swigCPtr, val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_Logical other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Logical_IsEqual(swigCPtr, OdDAI_Logical.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdDAI_Logical other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Logical_IsNotEqual(swigCPtr, OdDAI_Logical.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical logicalOperatorNot() {
    // Unlike Assign, the operators wrap their results with ownership true, so each result is freed
    // when its wrapper is disposed or finalized.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_logicalOperatorNot(swigCPtr), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical logicalOperatorOr(OdDAI_Logical other) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_logicalOperatorOr(swigCPtr, OdDAI_Logical.getCPtr(other)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical logicalOperatorXOr(OdDAI_Logical other) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Logical_logicalOperatorXOr(swigCPtr, OdDAI_Logical.getCPtr(other)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical_ getValue() {
    // The native int is cast straight to OdDAI_Logical_ without a range check, so a number outside
    // the enum yields a value with no name.
    OdDAI_Logical_ ret = (OdDAI_Logical_)sdai_GlobalsPINVOKE.OdDAI_Logical_getValue(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getStr() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Logical_getStr(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
