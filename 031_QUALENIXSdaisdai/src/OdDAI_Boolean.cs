/*
 * Wraps a native boolean value object behind a managed class, forwarding each operation through
 * sdai_GlobalsPINVOKE calls on a native pointer held in a HandleRef. The ownership flag decides
 * whether disposal deletes the native object: the public constructors and logicalOperatorOr take
 * ownership, while the static True, False and Unset values and Assign results only borrow. After
 * every native call, an error that the native side flagged as pending is rethrown as a managed
 * exception.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_Boolean : System.IDisposable {
  /// <summary>
  /// Native pointer; it is reset to zero on disposal, so a later Dispose or the finalizer finds
  /// nothing to free.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object itself.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Boolean(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Boolean obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees owned native memory if Dispose was never called.
  /// </summary>
  ~OdDAI_Boolean() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing ownership before the delete and then zeroing the handle make a second call, such as
    // Dispose followed by the finalizer, do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Boolean(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it never deletes the shared native value; returns
  /// null if the native getter yields a zero pointer.
  /// </summary>
  public static OdDAI_Boolean False {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Boolean_False_get();
      OdDAI_Boolean ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Boolean(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdDAI_Boolean True {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Boolean_True_get();
      OdDAI_Boolean ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Boolean(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static OdDAI_Boolean Unset {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Boolean_Unset_get();
      OdDAI_Boolean ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Boolean(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is created and owned before the pending-error check, so a thrown error
  /// leaves it to the finalizer.
  /// </summary>
  public OdDAI_Boolean() : this(sdai_GlobalsPINVOKE.new_OdDAI_Boolean__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Boolean(OdDAI_Boolean other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Boolean__SWIG_1(OdDAI_Boolean.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Boolean(OdDAI_Boolean_ val) : this(sdai_GlobalsPINVOKE.new_OdDAI_Boolean__SWIG_2((int)val), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Boolean(OdDAI_Logical logical) : this(sdai_GlobalsPINVOKE.new_OdDAI_Boolean__SWIG_3(OdDAI_Logical.getCPtr(logical)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native int result through unchanged rather than converting it to bool.
  /// </summary>
  public int exists() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Boolean_exists(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void nullify() {
    sdai_GlobalsPINVOKE.OdDAI_Boolean_nullify(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this value in place and returns a non-owning wrapper over the pointer the native call
  /// returns, so disposing the result frees nothing.
  /// </summary>
  public OdDAI_Boolean Assign(OdDAI_Boolean_ val) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Boolean_Assign__SWIG_0(swigCPtr, (int)val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Boolean Assign(int val) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Boolean_Assign__SWIG_1(swigCPtr, val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Boolean Assign(string val) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Boolean_Assign__SWIG_2(swigCPtr, val), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new owned native object that the caller should dispose.
  /// </summary>
  public OdDAI_Boolean logicalOperatorOr(OdDAI_Boolean other) {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Boolean_logicalOperatorOr(swigCPtr, OdDAI_Boolean.getCPtr(other)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native text form of the current value.
  /// </summary>
  public string toStr() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Boolean_toStr(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
