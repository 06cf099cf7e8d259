/*
 * Exposes a native file stream to managed code as a subclass of iostream. The parameterless
 * constructor asks the native layer for a new stream and takes ownership of it. After that, open,
 * is_open and close forward to the stream by handle, and each checks SWIGPendingException
 * afterwards. Dispose deletes the native stream only while owned and zeroes the handle before
 * disposing the base.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class std_fstream : iostream {
  private HandleRef swigCPtr;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_fstream(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.std_fstream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_fstream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so a second Dispose cannot delete the stream again.
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_std_fstream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner that Dispose deletes. The pending check runs only
  /// after the chained constructor has stored the handle.
  /// </summary>
  public std_fstream() : this(PointCloud2Visualize_GlobalsPINVOKE.new_std_fstream(), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_open() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.std_fstream_is_open(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void open(string _Filename) {
    PointCloud2Visualize_GlobalsPINVOKE.std_fstream_open(swigCPtr, _Filename);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void close() {
    PointCloud2Visualize_GlobalsPINVOKE.std_fstream_close(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
