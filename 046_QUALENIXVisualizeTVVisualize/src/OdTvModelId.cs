/*
 * Wraps a native model identifier so managed code can read the model kind, open the model either
 * as a plain model or as a model reference, and read its world-space extents. Each public method
 * passes the native pointer held in swigCPtr to one TV_Visualize_GlobalsPINVOKE entry point. It
 * then rethrows any exception that the native call left pending before it returns. The OdTvId base
 * part is built on the upcast pointer while this class keeps the derived pointer. Dispose releases
 * the native object only when the wrapper owns it.
 */
using System;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{
  using System;
  using System.Runtime.InteropServices;

  public class OdTvModelId : OdTvId {
    private HandleRef swigCPtr;
    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdTvModelId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvModelId_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvModelId obj) {
      // A null wrapper maps to a zero handle, so passing null on to a native call hands it a null
      // pointer instead of failing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // The ownership flag is cleared before delete_OdTvModelId runs and the handle is zeroed
        // afterwards, so a second Dispose, or any Dispose on a non-owning wrapper, deletes
        // nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvModelId(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base wrapper is disposed on every call, even when this handle was already zero.
        base.Dispose(disposing);
      }
    }


public OdTvModelId_ModelKind getModelKind(ref OdTvResult rc) {
      // The native call writes its status into rc, and the pending-exception check still runs
      // afterwards, so a native failure can surface as a thrown exception as well as through rc.
      OdTvModelId_ModelKind ret = (OdTvModelId_ModelKind)TV_Visualize_GlobalsPINVOKE.OdTvModelId_getModelKind__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModelId_ModelKind getModelKind() {
      OdTvModelId_ModelKind ret = (OdTvModelId_ModelKind)TV_Visualize_GlobalsPINVOKE.OdTvModelId_getModelKind__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModel openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
      // The returned native pointer is turned into an OdTvModel by Helpers.GetObject; mode crosses
      // to the native side as its integer value.
      OdTvModel ret = Helpers.GetObject<OdTvModel>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModel openObject(OdTv_OpenMode mode) {
      OdTvModel ret = Helpers.GetObject<OdTvModel>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModel openObject() {
      OdTvModel ret = Helpers.GetObject<OdTvModel>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObject__SWIG_2(swigCPtr), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same opening path as openObject, but the result is wrapped as
    /// OdTvModelReference, the OdTvModel subclass that adds the referenced name, database path and
    /// selectability.
    /// </summary>
    public OdTvModelReference openObjectAsModelReference(OdTv_OpenMode mode, ref OdTvResult rc) {
      OdTvModelReference ret = Helpers.GetObject<OdTvModelReference>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObjectAsModelReference__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModelReference openObjectAsModelReference(OdTv_OpenMode mode) {
      OdTvModelReference ret = Helpers.GetObject<OdTvModelReference>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObjectAsModelReference__SWIG_1(swigCPtr, (int)mode), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdTvModelReference openObjectAsModelReference() {
      OdTvModelReference ret = Helpers.GetObject<OdTvModelReference>(TV_Visualize_GlobalsPINVOKE.OdTvModelId_openObjectAsModelReference__SWIG_2(swigCPtr), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdGeExtents3d getWCSExtents(ref OdTvResult rc) {
      // The extents come back as a native object and the wrapper is built with ownership true, so
      // disposing the returned value deletes that native object.
      OdGeExtents3d ret = new OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvModelId_getWCSExtents__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdGeExtents3d getWCSExtents() {
      OdGeExtents3d ret = new OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvModelId_getWCSExtents__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native identifier that this wrapper owns; the pending check runs only after
    /// the chained constructor has already built the wrapper.
    /// </summary>
    public OdTvModelId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvModelId(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
