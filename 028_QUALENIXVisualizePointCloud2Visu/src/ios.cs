/*
 * Wraps a native stream-state object behind a managed handle. Each call goes through
 * PointCloud2Visualize_GlobalsPINVOKE and then rethrows any exception the native call left
 * pending. The class keeps its own handle to the native object, while ios_base keeps a second
 * handle to the upcast pointer, and both levels share the swigCMemOwn ownership flag. Disposal
 * runs from this class down to ios_base, so an owned native object is deleted once, through
 * delete_ios. Returned streams and buffers are wrapped without ownership, while returned locales
 * are owned by the new wrapper.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class ios : ios_base {
  /// <summary>
  /// The base receives the pointer after ios_SWIGUpcast, while this class stores the unconverted
  /// cPtr, so each level passes its native entry points the pointer for its own view. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ios(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.ios_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a handle around IntPtr.Zero when obj is null, so a missing
  /// stream can be passed to native code without a separate null check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ios obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
 
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Example: for an owning wrapper with a live handle, the first call clears swigCMemOwn, calls
  /// delete_ios and zeroes the handle. base.Dispose then finds swigCMemOwn false and only zeroes
  /// its own handle, so delete_ios_base is not called as well. A second call finds the handle zero
  /// and deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later Dispose or finalizer run can
          // delete the same native object again.
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_ios(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This must run after the flag is cleared above, because calling the base first would delete
      // the object through delete_ios_base instead of delete_ios.
      base.Dispose(disposing);
    }
  }

  public int rdstate() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_rdstate(swigCPtr);
    // Every native call in this class is followed by this pending-exception check, so a failure
    // inside native code reaches the caller as a managed exception before any result is returned.
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given state mask. The parameterless overload below calls a separate native entry
  /// point that takes no state argument.
  /// </summary>
  public void clear(int __state) {
    PointCloud2Visualize_GlobalsPINVOKE.ios_clear__SWIG_0(swigCPtr, __state);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    PointCloud2Visualize_GlobalsPINVOKE.ios_clear__SWIG_1(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setstate(int __state) {
    PointCloud2Visualize_GlobalsPINVOKE.ios_setstate(swigCPtr, __state);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool good() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_good(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool eof() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_eof(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool fail() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_fail(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool bad() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.ios_bad(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter and setter overloads of the exception mask map to two separate native entry points.
  /// The setter returns nothing.
  /// </summary>
  public int exceptions() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.ios_exceptions__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void exceptions(int __except) {
    PointCloud2Visualize_GlobalsPINVOKE.ios_exceptions__SWIG_1(swigCPtr, __except);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object over the given buffer and owns it. The pending check runs only
  /// after the chained constructor has stored both handles.
  /// </summary>
  public ios(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) : this(PointCloud2Visualize_GlobalsPINVOKE.new_ios(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb)), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero, so disposing the result
  /// never deletes the tied stream.
  /// </summary>
  public ostream tie() {
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.ios_tie__SWIG_0(swigCPtr);
    ostream ret = (cPtr == global::System.IntPtr.Zero) ? null : new ostream(cPtr, false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the new stream's handle (a zero handle if __tiestr is null) and wraps the returned
  /// pointer the same way as the getter.
  /// </summary>
  public ostream tie(ostream __tiestr) {
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.ios_tie__SWIG_1(swigCPtr, ostream.getCPtr(__tiestr));
    ostream ret = (cPtr == global::System.IntPtr.Zero) ? null : new ostream(cPtr, false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same non-owning wrapping as tie: a zero pointer gives null, and disposing the result
  /// leaves the buffer alive.
  /// </summary>
  public SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t rdbuf() {
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.ios_rdbuf__SWIG_0(swigCPtr);
    SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t(cPtr, false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t rdbuf(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) {
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.ios_rdbuf__SWIG_1(swigCPtr, SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb));
    SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t(cPtr, false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps whatever pointer the native call returns, with ownership off, so disposing it
  /// leaves that native object alive.
  /// </summary>
  public ios copyfmt(ios __rhs) {
    ios ret = new ios(PointCloud2Visualize_GlobalsPINVOKE.ios_copyfmt(swigCPtr, ios.getCPtr(__rhs)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char fill() {
    char ret = PointCloud2Visualize_GlobalsPINVOKE.ios_fill__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char fill(char __ch) {
    char ret = PointCloud2Visualize_GlobalsPINVOKE.ios_fill__SWIG_1(swigCPtr, __ch);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike tie and rdbuf, the returned locale wrapper is created with ownership set. This method
  /// has the same signature as ios_base.imbue and hides it, so which native call runs depends on
  /// the compile-time type of the reference.
  /// </summary>
  public SWIGTYPE_p_std__locale imbue(SWIGTYPE_p_std__locale __loc) {
    SWIGTYPE_p_std__locale ret = new SWIGTYPE_p_std__locale(PointCloud2Visualize_GlobalsPINVOKE.ios_imbue(swigCPtr, SWIGTYPE_p_std__locale.getCPtr(__loc)), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char narrow(char __c, char __dfault) {
    char ret = PointCloud2Visualize_GlobalsPINVOKE.ios_narrow(swigCPtr, __c, __dfault);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char widen(char __c) {
    char ret = PointCloud2Visualize_GlobalsPINVOKE.ios_widen(swigCPtr, __c);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
