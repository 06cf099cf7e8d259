/*
 * Reads and writes the settings of a native brep object: facet resolution, caching, back-face
 * culling and use of poly edges with shaded modes. It also reports cache statistics and hands the
 * underlying brep to a caller-supplied OdBrBrep. Each method is one TV_Visualize_GlobalsPINVOKE
 * call followed by a check that rethrows any native-side exception. Enums travel as ints and are
 * cast back without range checks, and most getters come with and without a ref OdTvResult.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvBrepData : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBrepData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvBrepData_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCPtr keeps the pointer as given, while the base receives the OdTvBrepData_SWIGUpcast
    // conversion; cMemoryOwn decides whether Dispose deletes it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBrepData obj) {
    // A null wrapper yields a zero handle, so native code sees a null pointer instead of this
    // method throwing.
    if (obj != null)
        return obj.swigCPtr;
    else
        return new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        // The ownership flag is cleared before the delete so a second Dispose cannot delete twice;
        // the handle is zeroed whether or not it was owned, and the base is disposed afterwards.
        if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
                swigCMemOwn = false;
                TV_Visualize_GlobalsPINVOKE.delete_OdTvBrepData(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  public virtual OdTvResult setFacetRes(double dFacetRes) {
    // The double is passed through unchanged, with no range check on the managed side.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_setFacetRes(swigCPtr, dFacetRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getFacetRes(ref OdTvResult rc) {
    // The returned double has no status of its own; rc carries the result code, which the overload
    // below discards.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getFacetRes__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getFacetRes() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getFacetRes__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEnableCaching(bool bEnable) {
    // Only the native result code tells whether the setting was accepted.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_setEnableCaching(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getCachingEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getCachingEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getCachingEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getCachingEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGeometryStatistic getCacheStatistic(ref OdTvResult rc) {
    // The statistic wrapper is created with ownership, so its Dispose deletes the native object;
    // this is the only overload and always takes rc.
    OdTvGeometryStatistic ret = new OdTvGeometryStatistic(TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getCacheStatistic(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setBackFaceCulling(OdTvBrepData_FaceCulling val) {
    // The enum is cast to int, so a value outside the declared members still reaches native code.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_setBackFaceCulling(swigCPtr, (int)val);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvBrepData_FaceCulling getBackFaceCulling(ref OdTvResult rc) {
    // The native int is cast back to the enum without validation, so an unknown value gives an
    // undeclared enum value rather than an error.
    OdTvBrepData_FaceCulling ret = (OdTvBrepData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getBackFaceCulling__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvBrepData_FaceCulling getBackFaceCulling() {
    OdTvBrepData_FaceCulling ret = (OdTvBrepData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getBackFaceCulling__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getBrep(Kernel.TD_RootIntegrated.OdBrBrep brep) {
    // The brep goes by handle to a caller-created object, and a null one reaches native code as a
    // zero handle; only the returned code reports the outcome.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getBrep(swigCPtr, Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(brep));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setUsePolyEdgesWithShadedModes(bool bUsePolyedges) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBrepData_setUsePolyEdgesWithShadedModes(swigCPtr, bUsePolyedges);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUsePolyEdgesWithShadedModes(ref OdTvResult rc) {
    // rc receives the native result code, while the overload below returns only the bool.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getUsePolyEdgesWithShadedModes__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUsePolyEdgesWithShadedModes() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getUsePolyEdgesWithShadedModes__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so the native class name can be read from a raw pointer without
    // first building a wrapper.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBrepData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
