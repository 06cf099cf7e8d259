/*
 * Wraps a native pointer so managed code can pass it around as a typed object and unwrap it with
 * getCPtr.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__stackT_OdTvLayerDef_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__stackT_OdTvLayerDef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__stackT_OdTvLayerDef_t() {
    // Subclasses that call this start with a zero pointer, which is the same value getCPtr returns
    // for null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__stackT_OdTvLayerDef_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
