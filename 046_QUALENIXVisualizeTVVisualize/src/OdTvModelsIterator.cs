/*
 * Wraps a native iterator over models: getModel returns the identifier at the current position and
 * seek moves the iterator to a given model. Both methods pass swigCPtr to the native side and
 * rethrow any pending native exception. Dispose deletes the native iterator only when this wrapper
 * owns it.
 */
using System;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{
  using System;
  using System.Runtime.InteropServices;

  public class OdTvModelsIterator : OdTvIterator {
    private HandleRef swigCPtr;
    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdTvModelsIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvModelsIterator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvModelsIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // The flag is cleared before the delete and the handle is zeroed after it, so a second
        // Dispose deletes nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvModelsIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }


public virtual OdTvModelId getModel(ref OdTvResult rc) {
      // Each call builds a new owning OdTvModelId, so each returned identifier deletes its own
      // native object when it is disposed.
      OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvModelsIterator_getModel__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvModelId getModel() {
      OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvModelsIterator_getModel__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvResult seek(OdTvModelId modelId) {
      // A null modelId is passed on as a zero pointer through OdTvModelId.getCPtr, and the outcome
      // is reported through the returned OdTvResult or a pending exception.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModelsIterator_seek(swigCPtr, OdTvModelId.getCPtr(modelId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelsIterator_getRealClassName(ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
