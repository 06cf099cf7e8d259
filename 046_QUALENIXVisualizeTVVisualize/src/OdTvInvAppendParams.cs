/*
 * Wraps native parameters for appending an .iv file, reusing the import parameter wrapper as its
 * base class. The public constructor creates a new native object and takes ownership of it.
 * Dispose deletes the native object only while it is owned, clears the handle, then disposes the
 * base.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Parameters for appending an <c>*.iv</c> file to the model.
/// </summary>
public class OdTvInvAppendParams : OdTvInvImportParams {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInvAppendParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInvAppendParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvInvAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, so a repeated call skips the native
      // delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInvAppendParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Constructor. See <see cref="QUALENIX.Visualize.TV_Visualize.OdTvInvAppendParams"/>.</para>
  /// </summary>
  public OdTvInvAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvInvAppendParams(), true) {
    // The native constructor may leave an error pending, so it is rethrown here, after both
    // constructors have stored the handle.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
