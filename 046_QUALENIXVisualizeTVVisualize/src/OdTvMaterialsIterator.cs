/*
 * Wraps a native materials iterator behind a managed handle. The constructor gives the base class
 * an upcast pointer and keeps the original pointer for this class's own native calls. Each query
 * forwards that handle to a native entry point, then rethrows any exception the native side left
 * pending. Dispose deletes the native object at most once, and only while this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/**
 * <summary>
 * Corresponds to C++ <c>OdTvMaterialsIterator</c> class.
 * </summary>
 */
public class OdTvMaterialsIterator : OdTvIterator {
  /// <summary>
  /// Pointer to this exact class, kept apart from the upcast pointer the base receives; Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMaterialsIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvMaterialsIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMaterialsIterator obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // raising a managed NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // With ownership, the first call deletes the native object and zeroes the handle; a second
      // call finds IntPtr.Zero and goes straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvMaterialsIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvMaterialId getMaterial(ref OdTvResult rc) {
    // The returned native id is wrapped with ownership true, so the new OdTvMaterialId owns that
    // native value.
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvMaterialsIterator_getMaterial__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMaterialId getMaterial() {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvMaterialsIterator_getMaterial__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult seek(OdTvMaterialId materialId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterialsIterator_seek(swigCPtr, OdTvMaterialId.getCPtr(materialId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native status comes back as an int and is cast straight to OdTvResult.
    return (OdTvResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterialsIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
