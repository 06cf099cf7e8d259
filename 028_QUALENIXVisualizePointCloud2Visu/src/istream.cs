/*
 * Wraps a native C++ input stream behind a handle so managed code can call its read, peek, seek
 * and put-back operations. Each method passes the stored pointer to a static interop class, then
 * checks a pending-exception flag and rethrows, so a native error reaches the caller as a managed
 * exception after the call. Methods that return a stream wrap the returned pointer without
 * ownership, so disposing that wrapper never frees the native object. Only the constructor that
 * takes a stream buffer creates an owning wrapper, and Dispose frees owned memory once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.PointCloud2Visualize {

public class istream : ios {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public istream(IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.istream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(istream obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before delete_istream runs, so a second Dispose call finds swigCMemOwn
    // false and never deletes twice; the handle is zeroed even for non-owning wrappers, and
    // base.Dispose runs in every case.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_istream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native stream reading from the given buffer and owns it (true), so disposing
  /// this wrapper deletes it; the pending check runs after construction so a failed native
  /// constructor throws here.
  /// </summary>
  public istream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) : this(PointCloud2Visualize_GlobalsPINVOKE.new_istream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb)), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports how many characters the last unformatted input call extracted, following
  /// std::istream::gcount.
  /// </summary>
  public uint gcount() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.istream_gcount(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns int rather than char so the end-of-file value can be told apart from every character
  /// value.
  /// </summary>
  public int get() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_0(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream get(SWIGTYPE_p_char __c) {
    // The result is wrapped with ownership false, so disposing it leaves the native stream alive;
    // the same pattern holds for every stream-returning method below.
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_1(swigCPtr, SWIGTYPE_p_char.getCPtr(__c)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream get(string __s, uint __n, char __delim) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_2(swigCPtr, __s, __n, __delim), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream get(string __s, uint __n) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_3(swigCPtr, __s, __n), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream get(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb, char __delim) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_4(swigCPtr, SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb), __delim), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream get(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_get__SWIG_5(swigCPtr, SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The length and delimiter go to native code unchanged; the two-argument overload leaves the
  /// delimiter to the native default.
  /// </summary>
  public istream getline(string __s, uint __n, char __delim) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_getline__SWIG_0(swigCPtr, __s, __n, __delim), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream getline(string __s, uint __n) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_getline__SWIG_1(swigCPtr, __s, __n), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Skips up to __n characters, stopping early at __delim; the shorter overloads leave the
  /// delimiter, or both arguments, to the native defaults.
  /// </summary>
  public istream ignore(uint __n, int __delim) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_ignore__SWIG_0(swigCPtr, __n, __delim), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream ignore(uint __n) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_ignore__SWIG_1(swigCPtr, __n), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream ignore() {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_ignore__SWIG_2(swigCPtr), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get(), returns int so the end-of-file value stays distinct from a character.
  /// </summary>
  public int peek() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.istream_peek(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream read(string __s, uint __n) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_read(swigCPtr, __s, __n), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike read, returns the count of characters taken rather than the stream, so the caller
  /// learns how much was available.
  /// </summary>
  public uint readsome(string __s, uint __n) {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.istream_readsome(swigCPtr, __s, __n);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning stream wrapper like the other stream-returning calls; failure to push
  /// back shows in the native stream state, not in an exception.
  /// </summary>
  public istream putback(char __c) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_putback(swigCPtr, __c), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream unget() {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_unget(swigCPtr), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int sync() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.istream_sync(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public streampos tellg() {
    // The position is wrapped with ownership true, unlike stream results, so disposing the
    // streampos frees its native copy.
    streampos ret = new streampos(PointCloud2Visualize_GlobalsPINVOKE.istream_tellg(swigCPtr), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public istream seekg(streampos arg0) {
    // Seeks to an absolute position taken from a streampos handle; a null streampos becomes a zero
    // pointer through getCPtr.
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_seekg__SWIG_0(swigCPtr, streampos.getCPtr(arg0)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seeks by a signed offset relative to the direction given in arg1, which is passed as a plain
  /// int to native code.
  /// </summary>
  public istream seekg(long arg0, int arg1) {
    istream ret = new istream(PointCloud2Visualize_GlobalsPINVOKE.istream_seekg__SWIG_1(swigCPtr, arg0, arg1), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
