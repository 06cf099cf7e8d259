/*
 * Wraps a native block identifier so managed code can hold it, release it and open the block it
 * refers to. Each instance keeps its own native pointer next to the upcast pointer handed to
 * OdTvId. Every call goes through TV_Visualize_GlobalsPINVOKE, and any exception recorded on the
 * native side is rethrown before the result is returned.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvBlockId : OdTvId {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBlockId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvBlockId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBlockId obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of this
    // call throwing a NullReferenceException.
    if (obj != null)
        return obj.swigCPtr;
    else
        return new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
            // The ownership flag is cleared before the delete so a repeated Dispose cannot delete
            // the same native object twice; a borrowed pointer is only forgotten, and the base is
            // disposed after this class.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                TV_Visualize_GlobalsPINVOKE.delete_OdTvBlockId(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  public OdTvBlock openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    // rc receives the native result code, while the overloads below take fewer arguments and
    // discard it; the mode enum crosses the boundary as an int.
    OdTvBlock ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBlock>(TV_Visualize_GlobalsPINVOKE.OdTvBlockId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBlock openObject(OdTv_OpenMode mode) {
    OdTvBlock ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBlock>(TV_Visualize_GlobalsPINVOKE.OdTvBlockId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBlock openObject() {
    OdTvBlock ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBlock>(TV_Visualize_GlobalsPINVOKE.OdTvBlockId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so its Dispose deletes it.
  /// </summary>
  public OdTvBlockId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBlockId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
