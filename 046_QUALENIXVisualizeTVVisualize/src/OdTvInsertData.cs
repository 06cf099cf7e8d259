/*
 * Wraps a native insert entity behind a handle reference and forwards block lookup and assignment
 * to the P/Invoke layer. After each native call it rethrows any exception the native side left
 * pending. The constructor passes the upcast pointer to the base class and keeps the raw pointer
 * for its own calls. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Insert entity
/// </summary>
public class OdTvInsertData : OdTvIObject {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInsertData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInsertData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvInsertData obj) {
    // A null wrapper yields a zero handle instead of throwing, so callers can pass null straight
    // through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete call means the native object is freed at most once,
        // even if Dispose runs again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInsertData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, so its own upcast handle is released too.
      base.Dispose(disposing);
    }
  }

  public virtual OdTvBlockId getBlock(ref OdTvResult rc) {
    // The returned block id is created as owning its native memory; rc receives the native status
    // code.
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvInsertData_getBlock__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvBlockId getBlock() {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvInsertData_getBlock__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setBlock(OdTvBlockId blockId) {
    // Passing a null blockId sends a zero handle to native code, through getCPtr.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsertData_setBlock(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvInsertData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
