/*
 * Wraps a native text-style id so .NET code can hold it and open the text style it refers to. The
 * constructor passes an upcast pointer to the base class and keeps the original pointer in
 * swigCPtr for this type's own native calls. Dispose deletes the native id only when this wrapper
 * owns it, then clears the pointer. Each openObject overload wraps the native result and rethrows
 * any pending native exception before returning it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

/**
    <remarks>Wrapper around a TextStyle id</remarks>
    <group OdTv_Classes>
*/
public class OdTvTextStyleId : OdTvId {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTextStyleId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleId_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class holds the upcast pointer, while this field keeps the pointer this type's
    // native calls need.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextStyleId obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;

  private object locker = new object();

  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call.
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvTextStyleId(swigCPtr);
          }
          // With the handle zeroed, a later Dispose skips the delete and only disposes the base.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  /**
    <exception cref="eNotApplicable">the id is not valid</exception>
  */
  public OdTvTextStyle openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    // rc is passed by reference so the native call can write its result code into it.
    OdTvTextStyle ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTextStyle>(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextStyle openObject(OdTv_OpenMode mode) {
    OdTvTextStyle ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTextStyle>(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextStyle openObject() {
    OdTvTextStyle ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTextStyle>(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native id, so Dispose deletes it.
  /// </summary>
  public OdTvTextStyleId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTextStyleId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
