namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/** \details
  This class represents linetype dash elements
  This linetype element is used to build or modify linetypes.

  <group OdTv_Classes> 
  
  \sa
  TD_Visualize
*/
public class OdTvLinetypeDashElement : OdTvLinetypeElement {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the dash-element pointer used by the
  /// calls in this class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLinetypeDashElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLinetypeDashElement obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is released through the dash-element delete. The inherited flag is cleared
        // first, so base.Dispose runs with it already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLinetypeDashElement(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /**
  Creates object.
  
  \returns Returns created object.
  */
  public static OdTvLinetypeDashElement createObject() {
    // Helpers.GetObject wraps the new native object before the pending-exception check, so a
    // native failure is thrown only after wrapping.
    OdTvLinetypeDashElement ret = Helpers.GetObject<OdTvLinetypeDashElement>(TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_createObject__SWIG_0(), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
          
  /**
  Creates object.

  \param dSize [in]  Length of the dash.
  
  \returns Returns created object.
  */
  public static OdTvLinetypeDashElement createObject(double dSize) {
    // dSize is the dash length, handed to the native constructor unchanged.
    OdTvLinetypeDashElement ret = Helpers.GetObject<OdTvLinetypeDashElement>(TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_createObject__SWIG_1(dSize), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**Sets dash length for the linetype element.
  \param dSize [in]  Dash length to be set.*/
  public void setSize(double dSize) {
    // No result code is returned, so a native failure shows up only as the exception below.
    TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_setSize(swigCPtr, dSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**Gets dash length for the linetype element.
  
  \returns Returns dash length.
  */
  public double getSize() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_getSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it can name the native class from a raw pointer without a wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDashElement_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
