/*
 * Wraps a native model reference and exposes the name and database path of the model it refers to,
 * a selectability flag and its CDA tree storage. Every method passes swigCPtr to one native entry
 * point and then rethrows any exception that call left pending. Most queries come in pairs: one
 * overload fills a caller-supplied OdTvResult and the other takes none. Dispose deletes the native
 * object at most once, and only when cMemoryOwn was true.
 */
using System;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{
  using System;
  using System.Runtime.InteropServices;

  public class OdTvModelReference : OdTvModel {
    private HandleRef swigCPtr;
    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdTvModelReference(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvModelReference_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvModelReference obj) {
      // A null wrapper yields a zero handle, so the native side receives a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // Clearing swigCMemOwn before the delete and zeroing the handle after it keeps repeated
        // Dispose calls from deleting the native object twice.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvModelReference(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }


public virtual string referencedModelName(ref OdTvResult rc) {
      // The string is produced on the native side and marshalled back, and rc receives the native
      // status code.
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_referencedModelName__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string referencedModelName() {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_referencedModelName__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string referencedDatabasePath(ref OdTvResult rc) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_referencedDatabasePath__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string referencedDatabasePath() {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_referencedDatabasePath__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvResult setSelectable(bool bSelectable) {
      // The native status comes back as an integer cast to OdTvResult, so the caller checks the
      // return value instead of a ref parameter.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvModelReference_setSelectable(swigCPtr, bSelectable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool getSelectable(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_getSelectable__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool getSelectable() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_getSelectable__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvCDATreeStorageId getCDATreeStorage(ref OdTvResult rc) {
      // The returned storage identifier is wrapped with ownership true, so each call yields a
      // separate wrapper that deletes its own native object on Dispose.
      OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvModelReference_getCDATreeStorage__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This parameterless overload overrides the OdTvModel version, so calling getCDATreeStorage()
    /// through an OdTvModel variable that holds an OdTvModelReference reaches
    /// OdTvModelReference_getCDATreeStorage__SWIG_1.
    /// </summary>
    public override OdTvCDATreeStorageId getCDATreeStorage() {
      OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvModelReference_getCDATreeStorage__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw native pointer instead of an instance, so it can ask the native side for a class
    /// name before any wrapper exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvModelReference_getRealClassName(ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
