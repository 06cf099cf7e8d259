/*
 * Wraps a native output stream. The wrapper keeps its own handle while the ios base gets an upcast
 * pointer, so each level tracks the pointer of its own type. Write and seek methods forward to
 * native code and rewrap the returned stream reference as a non-owning wrapper, so chained results
 * never delete the stream. The streambuf constructor creates an owning wrapper, which deletes the
 * native stream when disposed.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class ostream : ios {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public ostream(IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.ostream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ostream obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_ostream, so a repeated Dispose cannot delete twice.
        // The handle is zeroed even for non-owning wrappers, so they stop referring to the stream.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_ostream(swigCPtr);
        }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposes its own upcast pointer after this level has released its handle.
      base.Dispose(disposing);

    }
  }

  /// <summary>
  /// The new native stream is owned by this wrapper (true), so disposing it deletes the stream, but
  /// not the buffer passed in.
  /// </summary>
  public ostream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) : this(PointCloud2Visualize_GlobalsPINVOKE.new_ostream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb)), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ostream put(char __c) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ostream_put(swigCPtr, __c), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ostream write(string __s, uint __n) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ostream_write(swigCPtr, __s, __n), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ostream flush() {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ostream_flush(swigCPtr), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public streampos tellp() {
    // tellp returns a new position value owned by the wrapper (true), so disposing the streampos
    // frees its native copy.
    streampos ret = new streampos(PointCloud2Visualize_GlobalsPINVOKE.ostream_tellp(swigCPtr), true);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ostream seekp(streampos arg0) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ostream_seekp__SWIG_0(swigCPtr, streampos.getCPtr(arg0)), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The offset and direction integers are passed to native code unchanged; the managed side does
  /// no range checking.
  /// </summary>
  public ostream seekp(long arg0, int arg1) {
    ostream ret = new ostream(PointCloud2Visualize_GlobalsPINVOKE.ostream_seekp__SWIG_1(swigCPtr, arg0, arg1), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
