using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

/**
    <remarks>Wrapper around an iterator of textStyles</remarks>
    <group OdTv_Classes>
*/
public class OdTvTextStylesIterator : OdTvIterator {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTextStylesIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTextStylesIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextStylesIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;

  private object locker = new object();

  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Native memory is deleted only when owned. The flag is cleared first, so a repeated
            // Dispose is harmless.
            TV_Visualize_GlobalsPINVOKE.delete_OdTvTextStylesIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  /**
    <returns> the id of the current textStyle of the iterator</returns>
    <exception cref="eNotApplicable">the iterator is not pointed to any TextStyle</exception>
  */
  public virtual OdTvTextStyleId getTextStyle(ref OdTvResult rc) {
    // The returned id owns its native copy, so the caller should dispose it.
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvTextStylesIterator_getTextStyle__SWIG_0(swigCPtr, ref rc), true);
    // A pending native error is thrown here, and the id already built is not returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    <remarks>This is an overloaded function. It differs only on the last rc parameter</remarks>
  */
  public virtual OdTvTextStyleId getTextStyle() {
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvTextStylesIterator_getTextStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    <returns> tvOk in case of success</returns>
    <exception cref="eNotApplicable">passed textStyleId is not applicable or the iterator is a by-name iterator, or is not pointed to any entity</exception>    
  */
  public virtual OdTvResult seek(OdTvTextStyleId textStyleId) {
    // A null id is sent as a zero pointer. Failure comes back as a result code unless native code
    // raised an exception.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextStylesIterator_seek(swigCPtr, OdTvTextStyleId.getCPtr(textStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    <returns>the actual class name of the C++ object wrapped by the ptr parameter</returns>
  */
  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer without an instance, so it can be called before a wrapper exists.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStylesIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
