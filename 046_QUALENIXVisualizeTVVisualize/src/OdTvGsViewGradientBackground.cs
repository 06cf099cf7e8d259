/*
 * Wraps a native gradient-background object behind a managed class and forwards every setter and
 * getter to it through P/Invoke calls on the held native pointer. Setters return the native int
 * status cast to OdTvResult. Each getter has two overloads: one reports status through a ref
 * OdTvResult, and one does not. After every native call, an exception left pending by the native
 * side is rethrown as a managed exception before any result is returned. Dispose frees the native
 * object at most once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvGsViewGradientBackground : OdTvHandledIObject {
  /// <summary>
  /// Native pointer typed for this class, kept apart from the base's pointer, which the constructor
  /// builds from the upcast address.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsViewGradientBackground(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsViewGradientBackground obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or re-entered
          // Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewGradientBackground(swigCPtr);
        }
        // Zeroing the handle means any later call on this wrapper passes a null pointer to native
        // code; base.Dispose still runs either way so the base releases its own pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult setColorTop(OdTvColorDef color) {
    // The color travels by native pointer via getCPtr, so a null color reaches native code as a
    // zero pointer.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setColorTop(swigCPtr, OdTvColorDef.getCPtr(color));
    // The native side cannot throw across the boundary, so it records an exception that is
    // rethrown here before the status is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// rc is written by the native call, so callers can check the status without catching exceptions.
  /// </summary>
  public virtual OdTvColorDef getColorTop(ref OdTvResult rc) {
    // The returned pointer is wrapped with ownership true, so disposing the new OdTvColorDef frees
    // the native color.
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorTop__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getColorTop() {
    // Same as the ref overload, but with no status output; only a pending native exception signals
    // failure.
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorTop__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setColorMiddle(OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setColorMiddle(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvColorDef getColorMiddle(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorMiddle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getColorMiddle() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorMiddle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setColorBottom(OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setColorBottom(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvColorDef getColorBottom(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorBottom__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getColorBottom() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getColorBottom__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setHorizon(double dHorizon) {
    // The double is passed unchanged, with no managed range check; any validation shows up only in
    // the returned OdTvResult.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setHorizon(swigCPtr, dHorizon);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getHorizon(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getHorizon__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizon() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getHorizon__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setHeight(double dHeight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setHeight(swigCPtr, dHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getHeight(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getHeight__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHeight() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getHeight__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setRotation(double dRotation) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setRotation(swigCPtr, dRotation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getRotation(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getRotation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRotation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getRotation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setName(string sName) {
    // The string is marshalled by the P/Invoke declaration; no conversion or null check happens
    // here.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base's static version; it takes a raw IntPtr, so it can query a
  /// native object before any wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewGradientBackground_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
