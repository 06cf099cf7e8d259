/*
 * Adds the combined input-output stream level on top of istream. It keeps a handle to its own
 * native view and passes the iostream_SWIGUpcast pointer to the base. Its Dispose deletes through
 * delete_iostream and clears the shared ownership flag first, so base overrides that test
 * swigCMemOwn, as ios and ios_base do, skip their own deleters.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class iostream : istream {
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public iostream(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.iostream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(iostream obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
 
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Follows the same order as ios: clear ownership, delete, zero the handle, then chain to the
  /// base while still holding the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_iostream(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object over the buffer through new_iostream and owns it, so Dispose or
  /// the finalizer deletes it.
  /// </summary>
  public iostream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t __sb) : this(PointCloud2Visualize_GlobalsPINVOKE.new_iostream(SWIGTYPE_p_std__basic_streambufT_char_std__char_traitsT_char_t_t.getCPtr(__sb)), true) {
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
